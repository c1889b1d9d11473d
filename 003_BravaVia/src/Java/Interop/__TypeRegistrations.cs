/*
 * Registers Java-package-to-managed-type mappings with TypeManager, here with empty lists, so no
 * package is added. Lookup turns a mapped type name into a Type, or returns null when none maps.
 */
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string []{
				},
				new global::System.Converter <string, global::System.Type> []{
				});
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return t is null ? null : global::System.Type.GetType (t);
		}
	}
}
