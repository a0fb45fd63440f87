/*
 * Maps one row of TabelasIRRF with a start date, an upper limit, a percentage and an amount to
 * deduct; TabelasIRRF filters or sorts by the date and sorts by the limit, but no tax is worked
 * out in this class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Faixa da tabela de IRRF vigente desde uma data (tabela tabelasirrf).</summary>
	public class TabelaIRRF : BrabevexPersistentObject
	{
		public const string DataInicioVigencia_Name = "DataInicioVigencia";
		public const string LimiteMaximo_Name = "LimiteMaximo";
		public const string Percentual_Name = "Percentual";
		public const string ValorADeduzir_Name = "ValorADeduzir";

		/// <summary>
		/// Shared static definition with no Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TabelasIRRF");

		public TabelaIRRF(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the one definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Read with GetDate, written with the SetSProperty used for the decimal fields.
		/// </summary>
		public DateTime DataInicioVigencia { get { return GetDate(DataInicioVigencia_Name); } set { SetSProperty(DataInicioVigencia_Name, value); } }
		/// <summary>
		/// The field TabelasIRRF sorts on with SortByLimiteMaximo.
		/// </summary>
		public decimal LimiteMaximo { get { return GetDecimal(LimiteMaximo_Name); } set { SetSProperty(LimiteMaximo_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
		/// <summary>
		/// Stored as given; nothing here combines it with Percentual.
		/// </summary>
		public decimal ValorADeduzir { get { return GetDecimal(ValorADeduzir_Name); } set { SetSProperty(ValorADeduzir_Name, value); } }
	}
}
