/*
 * Registers an empty package list with the type manager and resolves Java type names to .NET types
 * through mapping tables.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [] {}, new Converter<string, Type>[] {});
		}

		static Type? Lookup (string[] mappings, string javaType)
		{
			string? assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped name yields null.
			if (assemblyQualifiedName is null) {
				return null;
			}

			return Type.GetType (assemblyQualifiedName);
		}
	}
}
