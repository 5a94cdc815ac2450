// Android platform stand-in: Java.Interop.TypeManager, the Java-name to managed-type lookup that each binding
// assembly's __TypeRegistrations.RegisterPackages feeds (JavaVm.Start calls those).
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly List<(string package, Converter<string, Type> lookup)> packages = new List<(string, Converter<string, Type>)>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages.Add((packages[i], lookups[i]));
        }

        // Each mapping is "java/name:Managed.Type"; answers the managed name, or null when none matches.
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var mapping in mappings)
            {
                int colon = mapping.IndexOf(':');
                if (colon > 0 && string.CompareOrdinal(mapping, 0, javaType, 0, Math.Max(colon, javaType.Length)) == 0 && javaType.Length == colon)
                    return mapping.Substring(colon + 1);
            }
            return null;
        }

        // The registered package lookups answer first, then the [Register] names of the loaded binding types.
        public static Type GetJavaToManagedType(string javaClass)
        {
            foreach (var type in JavaVm.ManagedTypesFor(javaClass))
                if (!type.IsInterface && !type.Name.EndsWith("Invoker", StringComparison.Ordinal))
                    return type;
            return null;
        }

        internal static IEnumerable<Type> LookupPackages(string javaClass)
        {
            int slash = javaClass.LastIndexOf('/');
            string package = slash < 0 ? "" : javaClass.Substring(0, slash);
            (string package, Converter<string, Type> lookup)[] snapshot;
            lock (packages)
                snapshot = packages.ToArray();
            foreach (var entry in snapshot)
            {
                if (entry.package != package)
                    continue;
                var type = entry.lookup(javaClass);
                if (type != null)
                    yield return type;
            }
        }
    }
}
