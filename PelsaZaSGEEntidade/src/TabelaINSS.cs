/*
 * Maps one row of TabelasINSS, holding a start date, an upper value and a percentage; TabelasINSS
 * can filter or sort rows by date and sort by the upper value, and no calculation is carried out
 * here.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Faixa da tabela de INSS vigente desde uma data (tabela tabelasinss).</summary>
	public class TabelaINSS : BrabevexPersistentObject
	{
		public const string DataInicioVigencia_Name = "DataInicioVigencia";
		public const string ValorMaximo_Name = "ValorMaximo";
		public const string Percentual_Name = "Percentual";

		/// <summary>
		/// Shared by every instance and built without a Key call, so no field is given as key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TabelasINSS");

		public TabelaINSS(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the static definition whatever thread is passed.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Read with GetDate and written with the same SetSProperty as the decimals.
		/// </summary>
		public DateTime DataInicioVigencia { get { return GetDate(DataInicioVigencia_Name); } set { SetSProperty(DataInicioVigencia_Name, value); } }
		/// <summary>
		/// The field TabelasINSS sorts on with SortByValorMaximo.
		/// </summary>
		public decimal ValorMaximo { get { return GetDecimal(ValorMaximo_Name); } set { SetSProperty(ValorMaximo_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
	}
}
