/*
 * Maps one stored record holding a day's values for one evaluated item. The record has a link to
 * the daily entry and a link to the item, two text fields and four decimal readings. Each property
 * reads and writes through the base class's keyed accessors using its matching _Name constant.
 * ComponentesTermoeletrica passes these same constants to its filter and select calls.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Valor de um item avaliado num lançamento diário (tabela componentestermoeletrica).</summary>
	public class ComponenteTermoeletrica : BrabevexPersistentObject
	{
		/// <summary>
		/// These are the key strings for the properties below. A property's getter, its setter and
		/// the collection's helpers all use the same constant, so changing one value changes the
		/// key in every one of those places.
		/// </summary>
		public const string LancamentoDiario_Name = "LancamentoDiario";
		public const string ItemAvaliacao_Name = "ItemAvaliacao";
		public const string OrigemAvaliacao_Name = "OrigemAvaliacao";
		public const string TipoAvaliacao_Name = "TipoAvaliacao";
		public const string MediaDia_Name = "MediaDia";
		public const string ValorDia_Name = "ValorDia";
		public const string ValorMinimoDia_Name = "ValorMinimoDia";
		public const string ValorMaximoDia_Name = "ValorMaximoDia";

		/// <summary>
		/// One definition is shared by every instance, and both MetaDef and Def return this object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ComponentesTermoeletrica");

		public ComponenteTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is ignored, and the same static definition is returned for any
		/// caller.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Reference properties use GetObject and SetObject. The text and decimal values below use
		/// GetString or GetDecimal to read and SetSProperty to write.
		/// </summary>
		public LancamentoDiarioTermoeletrica LancamentoDiario { get { return GetObject<LancamentoDiarioTermoeletrica>(LancamentoDiario_Name); } set { SetObject(LancamentoDiario_Name, value); } }
		public ItemAvaliacaoTermoeletrica ItemAvaliacao { get { return GetObject<ItemAvaliacaoTermoeletrica>(ItemAvaliacao_Name); } set { SetObject(ItemAvaliacao_Name, value); } }
		public string OrigemAvaliacao { get { return GetString(OrigemAvaliacao_Name); } set { SetSProperty(OrigemAvaliacao_Name, value); } }
		public string TipoAvaliacao { get { return GetString(TipoAvaliacao_Name); } set { SetSProperty(TipoAvaliacao_Name, value); } }
		public decimal MediaDia { get { return GetDecimal(MediaDia_Name); } set { SetSProperty(MediaDia_Name, value); } }
		public decimal ValorDia { get { return GetDecimal(ValorDia_Name); } set { SetSProperty(ValorDia_Name, value); } }
		public decimal ValorMinimoDia { get { return GetDecimal(ValorMinimoDia_Name); } set { SetSProperty(ValorMinimoDia_Name, value); } }
		public decimal ValorMaximoDia { get { return GetDecimal(ValorMaximoDia_Name); } set { SetSProperty(ValorMaximoDia_Name, value); } }
	}
}
