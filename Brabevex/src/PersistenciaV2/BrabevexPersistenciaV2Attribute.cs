using System;

namespace Brabevex.PersistenciaV2
{
	/// <summary>Names the column a property is stored in.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class BrabevexPersistenciaV2Attribute : Attribute
	{
		public string Nome { get; set; }
	}
}
