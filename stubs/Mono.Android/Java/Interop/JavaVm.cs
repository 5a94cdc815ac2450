// Java VM stand-in (plumbing of the Android platform stand-in, no Android type): a handle table for Java
// objects, strings, arrays and lists; a registry of Java classes written in C# ([JavaClass]); calls dispatched
// by class name and "name.signature", with arguments decoded from the JNI signature; calls from "Java" into a
// managed peer routed to the method whose [Register] name and signature match; peers made for handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using Android.Runtime;

namespace Java.Interop
{
    // Marks a C# class as the Java side of a Java class; its members carry [Register(name, signature, "")]
    // (methods, "<init>" constructors) or [Register(name)] (fields).
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name) { Name = name; }

        public string Name { get; }

        // Java interfaces the class implements, by JNI name.
        public string[] Implements { get; set; } = new string[0];
    }

    // A java.lang.Class in the VM.
    public sealed class JavaClass
    {
        internal JavaClass(string name) { Name = name; }

        public string Name { get; }

        // The C# class written as this class's Java side; null for classes only named (e.g. managed interfaces).
        public Type SideType { get; internal set; }

        /// <summary>
        /// Gives the JNI name with slashes, such as java/lang/String, unlike Java's Class.toString,
        /// which gives class java.lang.String.
        /// </summary>
        public override string ToString() => Name;
    }

    public static class JavaVm
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        static readonly object sync = new object();
        static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
        static long lastRef = 0x10000;
        static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static readonly Dictionary<string, IntPtr> classRefs = new Dictionary<string, IntPtr>();
        static readonly Dictionary<(JavaClass, string, string), IntPtr> memberIds = new Dictionary<(JavaClass, string, string), IntPtr>();
        static readonly Dictionary<IntPtr, (JavaClass cls, string name, string signature)> members = new Dictionary<IntPtr, (JavaClass, string, string)>();
        static readonly Dictionary<(Type, string, string), MemberInfo> memberCache = new Dictionary<(Type, string, string), MemberInfo>();
        static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static bool started;

        // What the Android runtime does at start: loads the app's assemblies that use Mono.Android, registers the
        // Java classes written in C#, and calls each binding assembly's __TypeRegistrations.RegisterPackages.
        public static void Start()
        {
            lock (sync)
            {
                if (started)
                    return;
                started = true;
                AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => Scan(e.LoadedAssembly);
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                    Scan(assembly);
                foreach (var path in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                    if (UsesMonoAndroid(path))
                        Assembly.Load(AssemblyName.GetAssemblyName(path));
            }
        }

        static bool UsesMonoAndroid(string path)
        {
            try
            {
                using var stream = File.OpenRead(path);
                using var pe = new PEReader(stream);
                if (!pe.HasMetadata)
                    return false;
                var md = pe.GetMetadataReader();
                return md.IsAssembly && md.AssemblyReferences.Any(h => md.GetString(md.GetAssemblyReference(h).Name) == "Mono.Android");
            }
            catch (BadImageFormatException)
            {
                return false;
            }
        }

        static void Scan(Assembly assembly)
        {
            lock (sync)
            {
                bool own = assembly == typeof(JavaVm).Assembly;
                if (!scanned.Add(assembly) || !(own || assembly.GetReferencedAssemblies().Any(n => n.Name == "Mono.Android")))
                    return;
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var type in types)
                {
                    if (type.GetCustomAttribute<JavaClassAttribute>() != null)
                        RegisterClass(type);
                    var register = type.GetCustomAttribute<RegisterAttribute>(false);
                    if (register != null && !type.IsGenericTypeDefinition)
                    {
                        if (!registered.TryGetValue(register.Name, out var list))
                            registered[register.Name] = list = new List<Type>();
                        list.Add(type);
                    }
                }
                assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);
            }
        }

        // Registers a C# class marked [JavaClass] as the Java side of that class.
        public static void RegisterClass(Type sideType)
        {
            lock (sync)
                ClassFor(sideType.GetCustomAttribute<JavaClassAttribute>().Name).SideType = sideType;
        }

        // Managed types bound to a Java name: the registered package lookups (type mappings), then [Register].
        internal static IEnumerable<Type> ManagedTypesFor(string javaName)
        {
            foreach (var type in TypeManager.LookupPackages(javaName))
                yield return type;
            List<Type> list;
            lock (sync)
                list = registered.TryGetValue(javaName, out var found) ? found.ToList() : new List<Type>();
            foreach (var type in list)
                yield return type;
        }

        // ---- references

        public static IntPtr NewRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (sync)
            {
                var handle = new IntPtr(++lastRef);
                refs[handle] = target;
                return handle;
            }
        }

        public static object Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (sync)
                return refs.TryGetValue(handle, out var target) ? target : throw new InvalidOperationException($"JNI ERROR: invalid reference 0x{handle.ToInt64():x}");
        }

        public static void DeleteRef(IntPtr handle)
        {
            lock (sync)
                refs.Remove(handle);
        }

        // Gives a peer its own reference to what handle refers to, releasing handle when ownership is transferred.
        internal static IntPtr AttachPeer(IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return IntPtr.Zero;
            var target = Deref(handle);
            var own = NewRef(target);
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                DeleteRef(handle);
            lock (sync)
                if (!ReferenceEquals(target, peer) && !peers.ContainsKey(target))
                    peers[target] = peer;
            return own;
        }

        internal static void DetachPeer(IJavaObject peer, IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (sync)
            {
                if (refs.TryGetValue(handle, out var target) && peers.TryGetValue(target, out var p) && ReferenceEquals(p, peer))
                    peers.Remove(target);
                refs.Remove(handle);
            }
        }

        // The managed peer for a handle: the managed object itself when it was made in managed code, the peer
        // already made for that Java object, or a new one of the type the mappings give (an Invoker for an
        // interface or abstract class).
        public static IJavaObject GetPeer(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = Deref(handle);
            IJavaObject peer = null;
            lock (sync)
            {
                if (target is IJavaObject self && type.IsInstanceOfType(self))
                    peer = self;
                else if (peers.TryGetValue(target, out var existing) && type.IsInstanceOfType(existing))
                    peer = existing;
            }
            if (peer == null)
            {
                var peerType = PeerTypeFor(target, type);
                peer = (IJavaObject)Activator.CreateInstance(peerType, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            }
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
                DeleteRef(handle);
            return peer;
        }

        static Type PeerTypeFor(object target, Type wanted)
        {
            foreach (var name in JavaNames(target))
                foreach (var type in ManagedTypesFor(name))
                    if (wanted.IsAssignableFrom(type) && Concrete(type) is Type concrete)
                        return concrete;
            return Concrete(wanted) ?? throw new InvalidCastException($"No managed peer type of {wanted.FullName} for Java class {ClassNameOf(target)}.");
        }

        static Type Concrete(Type type)
        {
            if (!type.IsAbstract && !type.IsInterface)
                return type;
            return type.Assembly.GetType(type.FullName + "Invoker");
        }

        // ---- classes

        static JavaClass ClassFor(string name)
        {
            lock (sync)
            {
                if (!classes.TryGetValue(name, out var cls))
                    classes[name] = cls = new JavaClass(name);
                return cls;
            }
        }

        // A class is only a name until it has a Java side, so every name resolves (as interfaces implemented in
        // managed code need); calling into a class without a Java side fails.
        public static IntPtr FindClass(string name)
        {
            lock (sync)
            {
                // The same handle is returned on every call for a name, whereas JNI's FindClass
                // returns a new local reference each time.
                if (!classRefs.TryGetValue(name, out var handle))
                    classRefs[name] = handle = NewRef(ClassFor(name));
                return handle;
            }
        }

        public static JavaClass GetClass(object target) => ClassFor(ClassNameOf(target));

        public static string ClassNameOf(object target)
        {
            switch (target)
            {
                case null: return null;
                case string _: return "java/lang/String";
                case JavaClass _: return "java/lang/Class";
                case bool _: return "java/lang/Boolean";
                case int _: return "java/lang/Integer";
                case long _: return "java/lang/Long";
                case double _: return "java/lang/Double";
                case IJavaObject _: return JavaNames(target).First();
                // Every array, primitive ones included, is named as an Object array here, whereas
                // in Java an int array's class is [I.
                case Array _: return "[Ljava/lang/Object;";
                case IDictionary _: return "java/util/HashMap";
                case IList _: return "java/util/ArrayList";
            }
            // Other boxed primitives, such as float, short, byte or char, fall through to
            // java/lang/Object here, unlike Java, where they are Float, Short, Byte and Character.
            return JavaNames(target).First();
        }

        // The Java names target is an instance of, its own class first.
        static IEnumerable<string> JavaNames(object target)
        {
            // A string counts only as String and Object here, whereas a Java String is also a
            // CharSequence, Comparable and Serializable.
            if (target is string)
                yield return "java/lang/String";
            // A list counts only as ArrayList, List and Object here; in Java an ArrayList is also
            // a Collection and an Iterable, so IsInstanceOf answers false for those.
            if (target is IList && !(target is Array))
            {
                yield return "java/util/ArrayList";
                yield return "java/util/List";
            }
            if (target is IJavaObject)
            {
                var type = target.GetType();
                if (type.GetCustomAttribute<RegisterAttribute>(false) == null)
                    yield return type.FullName.Replace('.', '/');
                for (var t = type; t != null; t = t.BaseType)
                    if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute register)
                        yield return register.Name;
                foreach (var i in type.GetInterfaces())
                    if (i.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute register)
                        yield return register.Name;
            }
            for (var t = target.GetType(); t != null; t = t.BaseType)
                if (t.GetCustomAttribute<JavaClassAttribute>() is JavaClassAttribute java)
                {
                    yield return java.Name;
                    foreach (var name in java.Implements)
                        yield return name;
                }
            yield return "java/lang/Object";
        }

        /// <summary>
        /// A null target gives false here, unlike JNI's IsInstanceOf, which answers true for null
        /// because null can be cast to any class.
        /// </summary>
        public static bool IsInstanceOf(object target, string className) => target != null && JavaNames(target).Contains(className);

        // ---- member ids (JNIEnv's GetMethodID and friends)

        internal static IntPtr MemberId(IntPtr klass, string name, string signature)
        {
            var cls = (JavaClass)Deref(klass);
            lock (sync)
            {
                // An id is made for any name and signature without checking that the class has
                // that member, unlike JNI's GetMethodID and GetFieldID, which fail at once with
                // NoSuchMethodError or NoSuchFieldError.
                if (!memberIds.TryGetValue((cls, name, signature), out var id))
                {
                    id = new IntPtr(++lastRef);
                    memberIds[(cls, name, signature)] = id;
                    members[id] = (cls, name, signature);
                }
                return id;
            }
        }

        internal static (JavaClass cls, string name, string signature) Member(IntPtr id)
        {
            lock (sync)
                return members[id];
        }

        // ---- signatures and arguments

        // "(Landroid/app/Activity;I)V" -> ["Landroid/app/Activity;", "I"], returns "V".
        public static string[] ParseSignature(string signature, out string returnType)
        {
            var parameters = new List<string>();
            int i = 1;
            while (signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                parameters.Add(signature.Substring(start, i - start));
            }
            returnType = signature.Substring(i + 1);
            return parameters.ToArray();
        }

        // Reads the arguments as the JNI signature types them: primitives by value, references from the table.
        public static unsafe object[] DecodeArguments(string signature, JniArgumentValue* args)
        {
            var parameters = ParseSignature(signature, out _);
            var values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                var a = args[i];
                values[i] = parameters[i][0] switch
                {
                    'Z' => a.z != 0,
                    'B' => a.b,
                    'C' => a.c,
                    'S' => a.s,
                    'I' => a.i,
                    'J' => a.j,
                    'F' => a.f,
                    'D' => a.d,
                    _ => Deref(a.l),
                };
            }
            return values;
        }

        // ---- calls

        // Creates an instance of a Java class through its "<init>" constructor.
        public static object New(string className, string signature, params object[] args)
        {
            var side = SideType(className);
            foreach (var ctor in side.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                if (ctor.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r && r.Name == "<init>" && r.Signature == signature)
                    return Invoke(ctor, null, args, false);
            throw new MissingMethodException($"java.lang.NoSuchMethodError: {className}.<init>{signature}");
        }

        public static object CallStatic(string className, string name, string signature, params object[] args)
        {
            var side = SideType(className);
            if (typeof(JavaSideEnum).IsAssignableFrom(side) && (name == "values" || name == "valueOf"))
            {
                var values = JavaSideEnum.Values(side);
                if (name == "values")
                    return values;
                // A null name gives this IllegalArgumentException here, whereas Java's valueOf
                // throws NullPointerException for a null name.
                return values.FirstOrDefault(v => v.Name == (string)args[0]) ?? throw new ArgumentException($"java.lang.IllegalArgumentException: No enum constant {className}.{args[0]}");
            }
            var method = FindMethod(side, name, signature) ?? throw new MissingMethodException($"java.lang.NoSuchMethodError: {className}.{name}{signature}");
            return Invoke(method, null, args, false);
        }

        // Calls an instance method on a Java object: a Java side object's own method, or, when target is a managed
        // peer made in managed code (a callback the app implements), the managed method whose [Register] matches.
        public static object Call(object target, string name, string signature, params object[] args)
        {
            if (target == null)
                throw new NullReferenceException($"java.lang.NullPointerException: {name}{signature} on a null object");
            bool managed = target is IJavaObject peer && ReferenceEquals(Deref(peer.Handle), target);
            var method = FindMethod(target.GetType(), name, signature);
            if (method != null)
                return Invoke(method, target, args, managed);
            switch (name + "." + signature)
            {
                // A boxed bool prints as True or False here, where Java prints true or false.
                case "toString.()Ljava/lang/String;": return target.ToString();
                // Gives the .NET hash, which for a string differs from Java's String.hashCode and
                // can change from one run to the next.
                case "hashCode.()I": return target.GetHashCode();
                case "equals.(Ljava/lang/Object;)Z": return Equals(target, args[0]);
            }
            throw new MissingMethodException($"java.lang.NoSuchMethodError: {ClassNameOf(target)}.{name}{signature}");
        }

        public static object GetStaticField(string className, string name) => ReadField(FindField(SideType(className), name), null);

        public static void SetStaticField(string className, string name, object value) => WriteField(FindField(SideType(className), name), null, value);

        public static object GetField(object target, string name) => ReadField(FindField(target.GetType(), name), target);

        public static void SetField(object target, string name, object value) => WriteField(FindField(target.GetType(), name), target, value);

        // The first call into Java starts the VM when nobody has (as the Android runtime is always up).
        static Type SideType(string className)
        {
            if (!started)
                Start();
            lock (sync)
                if (classes.TryGetValue(className, out var cls) && cls.SideType != null)
                    return cls.SideType;
            throw new TypeLoadException($"java.lang.NoClassDefFoundError: {className} (no Java side registered)");
        }

        static object ReadField(MemberInfo field, object target) => field is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)field).GetValue(target);

        static void WriteField(MemberInfo field, object target, object value)
        {
            if (field is FieldInfo f)
                f.SetValue(target, value);
            else
                ((PropertyInfo)field).SetValue(target, value);
        }

        static MemberInfo FindField(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
                foreach (var m in t.GetMembers(All))
                    if ((m is FieldInfo || m is PropertyInfo) && m.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r && r.Name == name && r.Signature == null)
                        return m;
            throw new MissingFieldException($"java.lang.NoSuchFieldError: {name} in {type.FullName}");
        }

        // The method (or property accessor) carrying [Register(name, signature)] in type, its bases or interfaces.
        static MethodInfo FindMethod(Type type, string name, string signature)
        {
            lock (sync)
                if (memberCache.TryGetValue((type, name, signature), out var cached))
                    return (MethodInfo)cached;
            MethodInfo found = null;
            var types = new List<Type>();
            for (var t = type; t != null; t = t.BaseType)
                types.Add(t);
            types.AddRange(type.GetInterfaces());
            foreach (var t in types)
            {
                foreach (var m in t.GetMethods(All))
                    if (m.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r && r.Name == name && r.Signature == signature)
                        found ??= m;
                foreach (var p in t.GetProperties(All))
                    if (p.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r && r.Name == name && r.Signature == signature)
                        found ??= signature.EndsWith(")V") ? p.SetMethod : p.GetMethod;
                if (found != null)
                    break;
            }
            lock (sync)
                memberCache[(type, name, signature)] = found;
            return found;
        }

        static object Invoke(MethodBase method, object target, object[] args, bool managed)
        {
            var parameters = method.GetParameters();
            var values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
                values[i] = managed ? ToManaged(args[i], parameters[i].ParameterType) : Coerce(args[i], parameters[i].ParameterType);
            try
            {
                var result = method is ConstructorInfo ctor ? ctor.Invoke(values) : method.Invoke(target, values);
                return managed ? ToJava(result) : result;
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static object Coerce(object value, Type type)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            if (type.IsPrimitive && value is IConvertible)
                return Convert.ChangeType(value, type);
            throw new InvalidCastException($"java.lang.ClassCastException: {ClassNameOf(value)} cannot be passed as {type.FullName}");
        }

        // ---- values crossing between Java and managed code

        // A managed value as Java holds it: a peer becomes the Java object it stands for.
        public static object ToJava(object value)
        {
            switch (value)
            {
                case null: return null;
                case string _: return value;
                case IJavaObject peer: return Deref(peer.Handle);
                case Array array when !array.GetType().GetElementType().IsPrimitive:
                    return array.Cast<object>().Select(ToJava).ToArray();
                case IList list when !(value is Array):
                    return list.Cast<object>().Select(ToJava).ToList();
            }
            return value;
        }

        // A Java value as a managed parameter of the given type: strings and primitives as they are, lists and
        // arrays element by element, Java objects as their managed peers.
        public static object ToManaged(object value, Type type)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(string))
                return value as string ?? value.ToString();
            if (type.IsPrimitive)
                return Convert.ChangeType(value, type);
            if (type.IsArray && value is IList items)
            {
                var element = type.GetElementType();
                var array = Array.CreateInstance(element, items.Count);
                for (int i = 0; i < items.Count; i++)
                    array.SetValue(ToManaged(items[i], element), i);
                return array;
            }
            if (type.IsGenericType && value is IList list && type.GetGenericArguments().Length == 1 && !typeof(IJavaObject).IsAssignableFrom(type))
            {
                var element = type.GetGenericArguments()[0];
                var result = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                foreach (var item in list)
                    result.Add(ToManaged(item, element));
                return result;
            }
            if (typeof(IJavaObject).IsAssignableFrom(type))
                return GetPeer(NewRef(value), JniHandleOwnership.TransferLocalRef, type);
            if (type.IsInstanceOfType(value))
                return value;
            throw new InvalidCastException($"java.lang.ClassCastException: {ClassNameOf(value)} cannot be seen as {type.FullName}");
        }
    }

    // The Java side of a Java enum: constants are the class's static fields of its own type marked [Register(name)];
    // values() and valueOf(String) are answered from them.
    public abstract class JavaSideEnum
    {
        protected JavaSideEnum(string name, int ordinal)
        {
            Name = name;
            Ordinal = ordinal;
        }

        public string Name { get; }

        public int Ordinal { get; }

        [Register("name", "()Ljava/lang/String;", "")]
        public string GetName() => Name;

        [Register("ordinal", "()I", "")]
        public int GetOrdinal() => Ordinal;

        public override string ToString() => Name;

        internal static JavaSideEnum[] Values(Type type)
        {
            var values = type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .Where(f => f.FieldType == type && f.GetCustomAttribute<RegisterAttribute>() != null)
                .Select(f => (JavaSideEnum)f.GetValue(null)).OrderBy(v => v.Ordinal).ToArray();
            var array = (JavaSideEnum[])Array.CreateInstance(type, values.Length);
            values.CopyTo(array, 0);
            return array;
        }
    }
}
