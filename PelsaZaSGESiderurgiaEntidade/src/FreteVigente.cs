/*
 * Persistent record for the FretesVigentes table: a TabelaFrete reference, the date from which a
 * value applies and the decimal value itself, read and written through the base object by the
 * field name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Valor por tonelada de uma tabela de frete a partir de uma data (tabela fretesvigentes).</summary>
	public class FreteVigente : BrabevexPersistentObject
	{
		public const string Frete_Name = "Frete";
		public const string DataVigencia_Name = "DataVigencia";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FretesVigentes");

		public FreteVigente(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Frete is the TabelaFrete object, not an amount; the amount per tonne is Valor.
		/// </summary>
		public TabelaFrete Frete { get { return GetObject<TabelaFrete>(Frete_Name); } set { SetObject(Frete_Name, value); } }
		/// <summary>
		/// Read as a DateTime through GetDate; FretesVigentes can both filter and sort on this
		/// field.
		/// </summary>
		public DateTime DataVigencia { get { return GetDate(DataVigencia_Name); } set { SetSProperty(DataVigencia_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
