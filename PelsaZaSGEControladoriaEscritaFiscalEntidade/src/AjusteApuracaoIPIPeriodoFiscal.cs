/*
 * Records one IPI adjustment tied to a PeriodoFiscal, with a description, a usage indicator and a
 * decimal amount, each mapped through a name constant to the base object's fields.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Ajuste da apuração do IPI num período (tabela ajustesapuracaoipiperiodofiscal).</summary>
	public class AjusteApuracaoIPIPeriodoFiscal : BrabevexPersistentObject
	{
		public const string PeriodoFiscal_Name = "PeriodoFiscal";
		public const string Descricao_Name = "Descricao";
		/// <summary>
		/// The ICMS adjustment points at an AjusteSaldoApuracaoICMS row, but this indicator is
		/// stored here as a string, so its codes are compared as text.
		/// </summary>
		public const string IndicadorUtilizacao_Name = "IndicadorUtilizacao";
		public const string Valor_Name = "Valor";

		/// <summary>
		/// The storage name is fixed here, and MetaDef ignores its thread argument and returns this
		/// shared instance.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AjustesApuracaoIPIPeriodoFiscal");

		public AjusteApuracaoIPIPeriodoFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoFiscal { get { return GetObject<PeriodoFiscal>(PeriodoFiscal_Name); } set { SetObject(PeriodoFiscal_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string IndicadorUtilizacao { get { return GetString(IndicadorUtilizacao_Name); } set { SetSProperty(IndicadorUtilizacao_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
