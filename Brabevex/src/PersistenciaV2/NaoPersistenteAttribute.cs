using System;

namespace Brabevex.PersistenciaV2
{
	/// <summary>Marks a property that the persistence layer does not store.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class NaoPersistenteAttribute : Attribute
	{
	}
}
