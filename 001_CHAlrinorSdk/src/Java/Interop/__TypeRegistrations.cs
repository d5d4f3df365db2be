/*
 * Registers an empty list of Java package names and converters with the type manager, and provides
 * a lookup that maps a Java type name to a managed type through a mapping table.
 */
using Java.Lang;

namespace Java.Interop
{

	class __TypeRegistrations
	{
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(
				new string [] { }, // Package Names
				new System.Converter<string, System.Type> [] {}); // CT -> Type Converters
		}

		static System.Type Lookup (string [] mappings, string javaType)
		{
			var match = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java type missing from the table gives null, and Type.GetType can also return null
			// when the mapped name does not resolve.
			if (match == null)
				return null;
			return System.Type.GetType (match);
		}
	}
}
