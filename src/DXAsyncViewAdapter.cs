/*
 * Wraps the Java DXAsyncViewAdapter class as a managed peer that a layout can hold. The static
 * member table resolves the Java type, and the parameterless constructor creates the Java instance
 * and binds it to this object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
    /// <summary>
    /// The adapter handed to ComplexItemsLayout.Adapter; the layout keeps it and gives the same
    /// managed object back.
    /// </summary>
    [Register("com/devexpress/dxlistview/core/DXAsyncViewAdapter", DoNotGenerateAcw = true)]
    public class DXAsyncViewAdapter : Java.Lang.Object {
        /// <summary>
        /// Member lookups go through this table, keyed by the JNI name and signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxlistview/core/DXAsyncViewAdapter", typeof(DXAsyncViewAdapter));

        /// <summary>
        /// Handle of the Java class itself, the same for every instance.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java adapter that already exists; transfer says whether the wrapper takes over
        /// javaReference.
        /// </summary>
        protected DXAsyncViewAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe DXAsyncViewAdapter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A handle that is already set means a Java object exists for this peer, so a second
            // one is not created.
            if (Handle != IntPtr.Zero) {
                return;
            }
            // GetType() is passed so that a managed subclass gets an instance created for its own
            // type. The handle is bound before FinishCreateInstance, so that step sees this object
            // as the instance's peer.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
