// Stand-in for Java.Interop.TypeManager (Mono.Android.dll): where a binding registers which
// managed types stand for the Java classes of its packages.
using System;
using System.Collections.Concurrent;

namespace Java.Interop
{
	public static partial class TypeManager
	{
		static readonly ConcurrentDictionary<string, Converter<string, Type>> packages = new ConcurrentDictionary<string, Converter<string, Type>> ();

		/// <summary>Keeps, per Java package, the converter that names the managed type of a Java class.</summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		/// <summary>The managed type name that a "javaType:managedType" entry gives for the Java type, or null.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var mapping in mappings) {
				if (mapping.Length > javaType.Length && mapping [javaType.Length] == ':' && mapping.StartsWith (javaType, StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			}
			return null;
		}
	}
}
