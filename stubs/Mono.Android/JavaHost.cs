// Stand-in for the Java VM behind the Android runtime, in process: handles, peers, natives, fields, and the calls
// from managed code into the Java side and back. Not the real runtime; ../../README.md says what stubs/ is.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {
    /// <summary>
    /// A Java object here is an instance of a Java-side class of this stand-in, an int[], or a managed
    /// Java.Lang.Object that is its own Java object. Each gets one handle from a counter, for the life of the process.
    /// </summary>
    public static class JavaHost {
        const BindingFlags Everything = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object>();
        static readonly Dictionary<IntPtr, Dictionary<string, Delegate>> registeredNatives = new Dictionary<IntPtr, Dictionary<string, Delegate>>();
        static readonly Dictionary<Type, Dictionary<string, Delegate>> nativesByType = new Dictionary<Type, Dictionary<string, Delegate>>();
        static readonly Dictionary<(string, Type), Type> bindings = new Dictionary<(string, Type), Type>();
        static readonly Dictionary<Type, Dictionary<string, MemberInfo>> javaMembers = new Dictionary<Type, Dictionary<string, MemberInfo>>();
        static readonly Dictionary<string, Type> javaClasses = typeof(JavaHost).Assembly.GetTypes()
            .Where(type => !typeof(Java.Lang.Object).IsAssignableFrom(type) && type.IsDefined(typeof(RegisterAttribute), false))
            .ToDictionary(type => type.GetCustomAttribute<RegisterAttribute>().Name);
        static long lastHandle;

        public static IntPtr HandleOf(object javaObject) {
            if (javaObject == null) {
                return IntPtr.Zero;
            }
            lock (gate) {
                if (!handles.TryGetValue(javaObject, out IntPtr handle)) {
                    handle = new IntPtr(++lastHandle);
                    handles[javaObject] = handle;
                    objects[handle] = javaObject;
                }
                return handle;
            }
        }

        public static object ObjectOf(IntPtr handle) {
            if (handle == IntPtr.Zero) {
                return null;
            }
            lock (gate) {
                return objects.TryGetValue(handle, out object javaObject) ? javaObject : throw new ArgumentException($"No Java object has the handle {handle}.");
            }
        }

        internal static Type JavaClass(string jniName) {
            return javaClasses.TryGetValue(jniName, out Type type) ? type : throw new TypeLoadException($"No Java class {jniName}.");
        }

        internal static void SetPeer(IntPtr handle, Java.Lang.Object peer) {
            lock (gate) {
                peers[handle] = peer;
            }
        }

        /// <summary>
        /// Zero gives null; a managed Java object, or one with a peer, gives that object; otherwise the peer is made
        /// from the binding type that names the object's Java class and fits T.
        /// </summary>
        internal static T GetObject<T>(IntPtr handle) where T : class, IJavaObject {
            object javaObject = ObjectOf(handle);
            if (javaObject == null || javaObject is Java.Lang.Object) {
                return (T)javaObject;
            }
            lock (gate) {
                if (peers.TryGetValue(handle, out Java.Lang.Object peer)) {
                    return (T)(object)peer;
                }
            }
            (string, Type) key = (javaObject.GetType().GetCustomAttribute<RegisterAttribute>().Name, typeof(T));
            Type binding;
            lock (gate) {
                bindings.TryGetValue(key, out binding);
            }
            if (binding == null) {
                binding = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(assembly => assembly.GetReferencedAssemblies().Any(name => name.Name == typeof(JavaHost).Assembly.GetName().Name))
                    .SelectMany(assembly => assembly.GetTypes())
                    .First(type => typeof(Java.Lang.Object).IsAssignableFrom(type) && typeof(T).IsAssignableFrom(type) && !type.IsAbstract
                        && type.GetCustomAttribute<RegisterAttribute>(false)?.Name == key.Item1);
                lock (gate) {
                    bindings[key] = binding;
                }
            }
            return (T)Activator.CreateInstance(binding, Everything, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        internal static void RegisterNatives(IntPtr handle, Type managedType) {
            lock (gate) {
                registeredNatives[handle] = NativesOf(managedType);
            }
        }

        /// <summary>
        /// The natives of a managed type, by "name.signature": each method it overrides whose base declaration has
        /// a connector, and each method of its interfaces that has one. The connector gives the delegate. A method
        /// declared in a binding type (DoNotGenerateAcw) is the Java class's own, not a native; a subclass that
        /// names its own Java class with [Register] still gets its overrides.
        /// </summary>
        static Dictionary<string, Delegate> NativesOf(Type managedType) {
            lock (gate) {
                if (nativesByType.TryGetValue(managedType, out Dictionary<string, Delegate> known)) {
                    return known;
                }
            }
            var natives = new Dictionary<string, Delegate>();
            void Add(MethodInfo declaration) {
                RegisterAttribute register = declaration.GetCustomAttribute<RegisterAttribute>(false);
                if (string.IsNullOrEmpty(register?.Connector)) {
                    return;
                }
                string[] connector = register.Connector.Split(':', 2);
                Type owner = connector.Length == 2 ? Type.GetType(connector[1], true) : declaration.DeclaringType;
                MethodInfo getHandler = owner.GetMethod(connector[0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                natives[register.Name + "." + register.Signature] = (Delegate)getHandler.Invoke(null, null);
            }
            foreach (MethodInfo method in managedType.GetMethods(Everything)) {
                if (method.DeclaringType.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw != true && method.GetBaseDefinition() != method) {
                    Add(method.GetBaseDefinition());
                }
            }
            foreach (MethodInfo method in managedType.GetInterfaces().SelectMany(type => type.GetMethods())) {
                Add(method);
            }
            lock (gate) {
                nativesByType[managedType] = natives;
            }
            return natives;
        }

        /// <summary>
        /// Managed to Java: runs the Java class's own member of exactly that "name.signature", never a native, so an
        /// override that calls its base does not loop back.
        /// </summary>
        internal static unsafe object Invoke(IJavaPeerable self, string encodedMember, JniArgumentValue* parameters) {
            object target = ObjectOf(self.PeerReference.Handle);
            MethodInfo method = JavaMember(target, encodedMember) as MethodInfo ?? throw new MissingMethodException($"No Java method {encodedMember} in {target.GetType()}.");
            return method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, Arguments(encodedMember, parameters), null);
        }

        /// <summary>
        /// Java to Java: a call to an overridable member goes to the object's native for it if it has one, else to
        /// its Java member; an abstract member with neither throws.
        /// </summary>
        public static object Call(object target, string encodedMember, params object[] arguments) {
            IntPtr handle = HandleOf(target);
            Dictionary<string, Delegate> natives = null;
            if (target is Java.Lang.Object) {
                natives = NativesOf(target.GetType());
            } else {
                lock (gate) {
                    registeredNatives.TryGetValue(handle, out natives);
                }
            }
            if (natives == null || !natives.TryGetValue(encodedMember, out Delegate native)) {
                MethodInfo method = JavaMember(target, encodedMember) as MethodInfo ?? throw new MissingMethodException($"Abstract Java method {encodedMember} has no implementation in {target.GetType()}.");
                return method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }
            (char[] parameters, char result) = Kinds(encodedMember);
            object[] values = new object[arguments.Length + 2];
            values[0] = IntPtr.Zero;
            values[1] = handle;
            for (int i = 0; i < arguments.Length; i++) {
                values[i + 2] = parameters[i] == 'L' ? HandleOf(arguments[i]) : arguments[i];
            }
            object value = native.Method.Invoke(native.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
            return result == 'L' ? ObjectOf((IntPtr)value) : value;
        }

        internal static object GetField(IJavaPeerable self, string encodedMember) {
            object target = ObjectOf(self.PeerReference.Handle);
            return Field(target, encodedMember).GetValue(target);
        }

        internal static void SetField(IJavaPeerable self, string encodedMember, object value) {
            object target = ObjectOf(self.PeerReference.Handle);
            Field(target, encodedMember).SetValue(target, value);
        }

        static FieldInfo Field(object target, string encodedMember) {
            return JavaMember(target, encodedMember) as FieldInfo ?? throw new MissingFieldException($"No Java field {encodedMember} in {target.GetType()}.");
        }

        static MemberInfo JavaMember(object target, string encodedMember) {
            Type type = target.GetType();
            Dictionary<string, MemberInfo> members;
            lock (gate) {
                if (!javaMembers.TryGetValue(type, out members)) {
                    members = javaClasses.ContainsValue(type)
                        ? type.GetMembers(Everything).Where(member => member.IsDefined(typeof(RegisterAttribute))).ToDictionary(member => member.GetCustomAttribute<RegisterAttribute>().Name)
                        : new Dictionary<string, MemberInfo>();
                    javaMembers[type] = members;
                }
            }
            return members.GetValueOrDefault(encodedMember);
        }

        /// <summary>
        /// Turns the arguments of a call into Java values, by the kinds that the signature gives them.
        /// </summary>
        internal static unsafe object[] Arguments(string signature, JniArgumentValue* parameters) {
            char[] kinds = Kinds(signature).parameters;
            object[] values = new object[kinds.Length];
            for (int i = 0; i < kinds.Length; i++) {
                values[i] = kinds[i] switch {
                    'I' => (int)parameters[i].Value,
                    'Z' => parameters[i].Value != IntPtr.Zero,
                    _ => ObjectOf(parameters[i].Value),
                };
            }
            return values;
        }

        /// <summary>
        /// The kinds of a JNI signature's parameters and result: I int, Z boolean, V void, L any object or array.
        /// </summary>
        static (char[] parameters, char result) Kinds(string signature) {
            var parameters = new List<char>();
            int i = signature.IndexOf('(') + 1;
            while (signature[i] != ')') {
                parameters.Add(NextKind(signature, ref i));
            }
            i++;
            return (parameters.ToArray(), NextKind(signature, ref i));
        }

        static char NextKind(string signature, ref int i) {
            char kind = signature[i];
            while (signature[i] == '[') {
                i++;
            }
            if (signature[i] == 'L') {
                i = signature.IndexOf(';', i);
            }
            i++;
            return kind == '[' ? 'L' : kind;
        }
    }
}
