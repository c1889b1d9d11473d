// Stand-in for Java.Interop.TypeManager (Mono.Android.dll): the table from Java package names to the
// binding's lookups of managed types, which a binding fills at load time.
using System;
using System.Collections.Concurrent;

namespace Java.Interop
{
	public static partial class TypeManager
	{
		static readonly ConcurrentDictionary<string, Converter<string, Type>> packageLookups = new ConcurrentDictionary<string, Converter<string, Type>> ();

		/// <summary>Registers, index by index, each Java package's lookup of managed types.</summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				packageLookups [packages [i]] = lookups [i];
		}

		/// <summary>
		/// The managed type name mapped to a Java type, from "javaType:managedType" entries; null
		/// when there is none.
		/// </summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var mapping in mappings)
				if (mapping.StartsWith (prefix, StringComparison.Ordinal))
					return mapping.Substring (prefix.Length);
			return null;
		}
	}
}
