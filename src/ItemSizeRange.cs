using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Layouts {
    /// <summary>
    /// The smallest and largest size an item of one view type may take; GetSizeMeasureSpec builds
    /// its measure spec from it.
    /// </summary>
    [Register("com/devexpress/dxlistview/layouts/ItemSizeRange", DoNotGenerateAcw = true)]
    public class ItemSizeRange : Java.Lang.Object {
        /// <summary>
        /// Member lookups go through this table, keyed by the JNI name and signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxlistview/layouts/ItemSizeRange", typeof(ItemSizeRange));

        /// <summary>
        /// JNI handle of the Java class shared by every instance of this type.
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
        /// Used when the runtime wraps a Java object that already exists; this constructor never
        /// creates a new Java instance.
        /// </summary>
        protected ItemSizeRange(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// min and max pass unchanged to the Java constructor; this wrapper adds no range check.
        /// </summary>
        [Register(".ctor", "(II)V", "")]
        public unsafe ItemSizeRange(int min, int max) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            if (Handle != IntPtr.Zero) {
                return;
            }
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(min);
            args[1] = new JniArgumentValue(max);
            // The handle must be set before FinishCreateInstance runs, as in the other constructors.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(II)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(II)V", this, args);
        }
    }
}
