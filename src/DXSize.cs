using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
    /// <summary>
    /// The extent size that Java keeps in the ExtentSize field. Java creates it; managed code
    /// reads it or clears it.
    /// </summary>
    [Register("com/devexpress/dxlistview/core/DXSize", DoNotGenerateAcw = true)]
    public class DXSize : Java.Lang.Object {
        /// <summary>
        /// Member lookups go through this table, keyed by the JNI name and signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxlistview/core/DXSize", typeof(DXSize));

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
        protected DXSize(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
