// Stand-in for the Android runtime's Android.Runtime types that the binding uses: only the members it calls.
// Not the real runtime; ../../README.md says what stubs/ is.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {
    /// <summary>
    /// Names the Java class or member that a managed type or member stands for. The binding gives a member its
    /// name, JNI signature and connector; a Java-side class of this stand-in gives one string, its JNI class name
    /// or the "name.signature" of a member, as the binding sends it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute {
        public RegisterAttribute(string name) {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>
    /// The stand-in does not tell local references from global ones, so the ownership flags change nothing.
    /// </summary>
    public enum JniHandleOwnership {
        DoNotTransfer,
        TransferLocalRef,
    }

    public interface IJavaObject {
        IntPtr Handle { get; }
    }

    public static class JNIEnv {
        public static IntPtr ToLocalJniHandle(IJavaObject value) {
            return value == null ? IntPtr.Zero : value.Handle;
        }

        public static void DeleteLocalRef(IntPtr handle) {
        }
    }

    public static class JNINativeWrapper {
        public static Delegate CreateDelegate(Delegate dlg) {
            return dlg;
        }
    }

    public class XAPeerMembers : JniPeerMembers {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    /// <summary>
    /// Copies between Java arrays and managed lists: a copy is never the Java array itself.
    /// </summary>
    public static class JavaArray<T> {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) {
            return handle == IntPtr.Zero ? null : new List<T>((T[])JavaHost.ObjectOf(handle));
        }

        public static IntPtr ToLocalJniHandle(IList<T> value) {
            return value == null ? IntPtr.Zero : JavaHost.HandleOf(value.ToArray());
        }
    }
}
