using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Brabevex.Reflection
{
	/// <summary>
	/// Builds instances of the provider classes the type loader finds.
	/// </summary>
	public class BrabevexInstanceLoader
	{
		private Brabevex.Context.BrabevexThreadContext brabevexThread;

		public BrabevexInstanceLoader(Brabevex.Context.BrabevexThreadContext thread)
		{
			brabevexThread = thread;
		}

		/// <summary>
		/// A new value provider of class nameSpace.className built with classCompl (e.g. "V,50");
		/// null when the class is not found or is no value provider. What the constructor throws (a
		/// complement the kind refuses) comes out as it is.
		/// </summary>
		public IBrabevexSintaticProvider GetSintaticProvider(string assemblyName, string nameSpace, string className, string classCompl, BrabevexTypeEnum type)
		{
			Type providerType = brabevexThread.TypeLoader.GetProviderType(assemblyName, nameSpace, className, type);
			if (providerType == null || !typeof(IBrabevexSintaticProvider).IsAssignableFrom(providerType))
				return null;
			try
			{
				return (IBrabevexSintaticProvider)Activator.CreateInstance(providerType, new object[] { classCompl ?? "", true, brabevexThread });
			}
			catch (TargetInvocationException e) when (e.InnerException != null)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		public IBrabevexSintaticProvider GetSintaticProvider(string assemblyName, string nameSpace, string className, string classCompl, int type)
		{
			return GetSintaticProvider(assemblyName, nameSpace, className, classCompl, (BrabevexTypeEnum)type);
		}
	}
}
