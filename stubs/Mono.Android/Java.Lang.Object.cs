// Stand-in for the Android runtime's Java.Lang.Object: the base of every managed peer of a Java object.
// Not the real runtime; ../../README.md says what stubs/ is.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
    public class Object : IJavaObject, IJavaPeerable {
        /// <summary>
        /// A managed object with no binding above it (an Android type, an owner, a listener) is its own Java
        /// object: this constructor gives it its handle.
        /// </summary>
        public Object() {
            Handle = JavaHost.HandleOf(this);
        }

        /// <summary>
        /// Makes the peer of an existing Java object; a zero handle leaves it to the binding's constructor to
        /// create one.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer) {
            if (handle != IntPtr.Zero) {
                SetHandle(handle, transfer);
            }
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference {
            get { return new JniObjectReference(Handle); }
        }

        public virtual JniPeerMembers JniPeerMembers {
            get { return null; }
        }

        protected virtual IntPtr ThresholdClass {
            get { return IntPtr.Zero; }
        }

        protected virtual Type ThresholdType {
            get { return GetType(); }
        }

        /// <summary>
        /// Records this object as the managed peer of the Java object.
        /// </summary>
        protected void SetHandle(IntPtr handle, JniHandleOwnership transfer) {
            Handle = handle;
            JavaHost.SetPeer(handle, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject {
            return JavaHost.GetObject<T>(handle);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject {
            return JavaHost.GetObject<T>(handle);
        }
    }
}
