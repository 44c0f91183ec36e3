// Stand-in for the Java.Interop types that the binding uses: only the members it calls. Each forwards to
// JavaHost, the stand-in's Java VM. Not the real library; ../../README.md says what stubs/ is.
using System;

namespace Java.Interop {
    public interface IJavaPeerable {
        JniObjectReference PeerReference { get; }
    }

    public readonly struct JniObjectReference {
        public JniObjectReference(IntPtr handle) {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// One argument of a call into Java: an int, a boolean (1 or 0) or an object handle.
    /// </summary>
    public readonly struct JniArgumentValue {
        internal readonly IntPtr Value;

        public JniArgumentValue(IntPtr value) {
            Value = value;
        }

        public JniArgumentValue(int value) {
            Value = value;
        }

        public JniArgumentValue(bool value) {
            Value = value ? 1 : 0;
        }
    }

    public sealed class JniType {
        internal JniType(IntPtr handle) {
            PeerReference = new JniObjectReference(handle);
        }

        public JniObjectReference PeerReference { get; }
    }

    /// <summary>
    /// The Java class of a binding type and the lookups of its members by "name.signature".
    /// </summary>
    public class JniPeerMembers {
        readonly string jniPeerTypeName;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            InstanceFields = new JniInstanceFields();
        }

        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniInstanceFields InstanceFields { get; }

        public JniType JniPeerType {
            get { return new JniType(JavaHost.HandleOf(JavaHost.JavaClass(jniPeerTypeName))); }
        }

        public sealed unsafe class JniInstanceMethods {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) {
                this.members = members;
            }

            /// <summary>
            /// Makes the Java object; a managed subclass (not the binding type itself) also has its natives
            /// registered for it, so Java reaches its overrides.
            /// </summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) {
                object instance = Activator.CreateInstance(JavaHost.JavaClass(members.jniPeerTypeName), JavaHost.Arguments(constructorSignature, parameters));
                IntPtr handle = JavaHost.HandleOf(instance);
                if (declaringType != members.ManagedPeerType) {
                    JavaHost.RegisterNatives(handle, declaringType);
                }
                return new JniObjectReference(handle);
            }

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) {
            }

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {
                JavaHost.Invoke(self, encodedMember, parameters);
            }

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {
                return (int)JavaHost.Invoke(self, encodedMember, parameters);
            }

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {
                return (bool)JavaHost.Invoke(self, encodedMember, parameters);
            }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {
                return new JniObjectReference(JavaHost.HandleOf(JavaHost.Invoke(self, encodedMember, parameters)));
            }
        }

        /// <summary>
        /// Reads and writes the Java object's field named by "name.descriptor"; objects go by handle.
        /// </summary>
        public sealed class JniInstanceFields {
            internal JniInstanceFields() { }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) {
                return new JniObjectReference(JavaHost.HandleOf(JavaHost.GetField(self, encodedMember)));
            }

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) {
                return (bool)JavaHost.GetField(self, encodedMember);
            }

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) {
                JavaHost.SetField(self, encodedMember, JavaHost.ObjectOf(value.Handle));
            }

            public void SetValue(string encodedMember, IJavaPeerable self, bool value) {
                JavaHost.SetField(self, encodedMember, value);
            }
        }
    }

    /// <summary>
    /// Keeps one implementor per event source: the first handler creates it and registers it as the Java
    /// listener, later handlers join it, and once the last one is gone the listener is cleared.
    /// </summary>
    public static class EventHelper {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : class, TInterface {
            TImplementor current = implementor?.Target as TImplementor;
            if (current == null) {
                current = creator();
                implementor = new WeakReference(current, true);
                setListener(current);
            }
            add(current);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : class, TInterface {
            TImplementor current = implementor?.Target as TImplementor;
            if (current == null) {
                return;
            }
            remove(current);
            if (empty(current)) {
                unsetListener(current);
                implementor = null;
            }
        }
    }
}
