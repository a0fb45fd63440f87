using System;
using System.Collections;
using System.Reflection;

namespace Brabevex.Reflection
{
	/// <summary>
	/// Finds a provider class by namespace and class name in the loaded assemblies, looking
	/// first in the assembly named for it. Found types are remembered.
	/// </summary>
	public class BrabevexTypeLoader
	{
		private static readonly Hashtable brabevexTypes = Hashtable.Synchronized(new Hashtable());

		private Brabevex.Context.BrabevexThreadContext brabevexThread;

		public BrabevexTypeLoader(Brabevex.Context.BrabevexThreadContext thread)
		{
			brabevexThread = thread;
		}

		/// <summary>The type nameSpace.className; null when no loaded assembly has it.</summary>
		public Type GetProviderType(string assemblyName, string nameSpace, string className, BrabevexTypeEnum type)
		{
			string fullName = string.IsNullOrEmpty(nameSpace) ? className : nameSpace + "." + className;
			Type found = brabevexTypes[fullName] as Type;
			if (found != null)
				return found;

			Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
			foreach (Assembly asm in assemblies)
				if (string.Equals(asm.GetName().Name, assemblyName, StringComparison.OrdinalIgnoreCase))
					found = asm.GetType(fullName, false);
			if (found == null)
				foreach (Assembly asm in assemblies)
				{
					found = asm.GetType(fullName, false);
					if (found != null)
						break;
				}
			if (found != null)
				brabevexTypes[fullName] = found;
			return found;
		}

		public Type GetProviderType(string assemblyName, string nameSpace, string className, int type)
		{
			return GetProviderType(assemblyName, nameSpace, className, (BrabevexTypeEnum)type);
		}
	}
}
