// Stand-in for Xamarin.Android's Java.Interop.TypeManager: maps a Java class name (JNI form) to the C# class
// bound to it. The map is made from each loaded assembly's [Register (..., DoNotGenerateAcw = true)] classes and
// from the packages that its __TypeRegistrations registers, as the runtime does when an assembly loads.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public static class TypeManager {

		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();
		static readonly List<(string package, Converter<string, Type> lookup)> packages = new List<(string, Converter<string, Type>)> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (types)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (string mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}

		public static Type GetJavaToManagedType (string className)
		{
			lock (types) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (scanned.Add (assembly))
						Scan (assembly);
				foreach (var (package, lookup) in packages)
					if (className.StartsWith (package + "/", StringComparison.Ordinal) && lookup (className) is Type t)
						return t;
				return types.TryGetValue (className, out var type) ? type : null;
			}
		}

		static void Scan (Assembly assembly)
		{
			if (assembly.IsDynamic || (assembly != typeof (TypeManager).Assembly && !Array.Exists (assembly.GetReferencedAssemblies (), a => a.Name == "Mono.Android")))
				return;
			foreach (var type in assembly.GetTypes ()) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null && register.DoNotGenerateAcw && !type.IsInterface && !types.ContainsKey (register.Name))
					types [register.Name] = type;
			}
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public)?.Invoke (null, null);
		}
	}
}
