/*
 * Registers a resolver for the "retrofit2" Java package with TypeManager; each lookup builds the
 * mapping table once, asks TypeManager for the CLR type name and loads that type with
 * Type.GetType.
 */
using System;

namespace Java.Interop {
    internal class __TypeRegistrations {
        private static string[] package_retrofit2_mappings;

        public static void RegisterPackages ()
        {
            TypeManager.RegisterPackages(new[]{ "retrofit2" },new Converter<string,Type>[] { lookup_retrofit2_package });
        }

        private static Type Lookup (string[] mappings, string javaType)
        {
            string cliType = TypeManager.LookupTypeMapping(mappings, javaType);
            
            // When TypeManager finds no mapping, null is returned without calling Type.GetType.
            if (cliType == null)
                return null;
            else
                return Type.GetType (cliType);
        }

        static Type lookup_retrofit2_package (string klass)
        {
            if (package_retrofit2_mappings == null) {
                // Built on the first lookup; each entry pairs a slash-separated Java class name
                // with a CLR type name after the colon.
                package_retrofit2_mappings = new string[] {
                    "retrofit2/Converter$Factory:Retrofit2.ConverterFactory",
                };
            }

            return Lookup (package_retrofit2_mappings, klass);
        }
    }
}
