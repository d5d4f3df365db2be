/*
 * Registers package-to-type mappings with TypeManager, passing two empty arrays, and resolves a
 * Java type name to a .NET type.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {
		
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{}, new Converter <string, Type> [] {} );
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var type  = TypeManager.LookupTypeMapping (mappings, javaType);
			// A name with no mapping returns null instead of being passed on to Type.GetType.
			return type == null ? null : Type.GetType (type);
		}
	}
}
