using System;
using System.Linq;
using System.Reflection;
using System.Security;

namespace Zalrelio.RALVEREL.Security
{
	/// <summary>Checks that a caller of the hardware-access paths is one of the product's own assemblies.</summary>
	public static class Authentication
	{
		private static readonly String[] ProductAssemblyNames = {"Zalrelio.RALVEREL", "Zalrelio.RALVEREL.Core", "Zalrelio.RALVEREL.Security"};

		/// <summary>
		/// Accepts an assembly of the product: its simple name is one of the product's assemblies and it
		/// carries the same public key token as this assembly (none while the build is unsigned).
		/// </summary>
		/// <exception cref="ArgumentNullException"><paramref name="assembly"/> is null.</exception>
		/// <exception cref="SecurityException">The assembly is not one of the product's.</exception>
		public static void AuthenticateAssembly(Assembly assembly)
		{
			if (assembly == null) throw new ArgumentNullException("assembly");
			var name = assembly.GetName();
			var token = name.GetPublicKeyToken() ?? new Byte[0];
			var ownToken = typeof (Authentication).Assembly.GetName().GetPublicKeyToken() ?? new Byte[0];
			if (!ProductAssemblyNames.Contains(name.Name, StringComparer.Ordinal) || !token.SequenceEqual(ownToken))
				throw new SecurityException($"The assembly '{name.FullName}' is not authorized to access the hardware.");
		}
	}
}
