/*
 * Lets the interop TypeManager map Java class names in one package to managed types.
 * RegisterPackages pairs the package prefix with a lookup delegate, which fills its table of
 * "javaName:managedName" entries on first use and then resolves through Lookup.
 */
using System;
using Java.Interop;


namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_com_mintegral_msdk_base_common_net_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new []{ "com/mintegral/msdk/base/common/net" },
					new Converter<string, Type> [] {
						lookup_com_mintegral_msdk_base_common_net_package,
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var sourceType = TypeManager.LookupTypeMapping (mappings, javaType);
			// Unmapped Java names yield null rather than throwing.
			if (sourceType == null)
				return null;
			return global::System.Type.GetType (sourceType);
		}

		static Type lookup_com_mintegral_msdk_base_common_net_package (string klass)
		{
			// The table is built lazily, so it is only allocated once the package is first
			// queried.
			if (package_com_mintegral_msdk_base_common_net_mappings == null) {
				package_com_mintegral_msdk_base_common_net_mappings = new string[] {
					"com/mintegral/msdk/base/common/net/Aa:Com.Mintegral.Msdk.Base.Common.Net.Aa",
				};
			}
			return Lookup (package_com_mintegral_msdk_base_common_net_mappings, klass);
		}
	}
}
