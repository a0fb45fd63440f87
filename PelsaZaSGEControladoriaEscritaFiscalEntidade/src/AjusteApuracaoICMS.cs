/*
 * Records one ICMS adjustment of a period. It links a PeriodoFiscal and an AjusteSaldoApuracaoICMS
 * row that types the adjustment, and it carries the amount and two free-text detail fields, one
 * for other credits and one for other debits. Fields are read and written through the base object
 * using the name constants, and AjustesApuracaoICMS uses the same constants for its filters and
 * selects.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Ajuste da apuração do ICMS num período; detalhamento da DAPI (tabela ajustesapuracaoicms).</summary>
	public class AjusteApuracaoICMS : BrabevexPersistentObject
	{
		public const string PeriodoFiscal_Name = "PeriodoFiscal";
		/// <summary>
		/// The adjustment's type is a reference to another row, not a code stored here; the usage
		/// indicator lives on AjusteSaldoApuracaoICMS.
		/// </summary>
		public const string AjusteSaldoApuracaoICMS_Name = "AjusteSaldoApuracaoICMS";
		public const string DetalhamentoOutrosCreditos_Name = "DetalhamentoOutrosCreditos";
		public const string DetalhamentoOutrosDebitos_Name = "DetalhamentoOutrosDebitos";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AjustesApuracaoICMS");

		public AjusteApuracaoICMS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoFiscal { get { return GetObject<PeriodoFiscal>(PeriodoFiscal_Name); } set { SetObject(PeriodoFiscal_Name, value); } }
		public AjusteSaldoApuracaoICMS AjusteSaldoApuracaoICMS { get { return GetObject<AjusteSaldoApuracaoICMS>(AjusteSaldoApuracaoICMS_Name); } set { SetObject(AjusteSaldoApuracaoICMS_Name, value); } }
		public string DetalhamentoOutrosCreditos { get { return GetString(DetalhamentoOutrosCreditos_Name); } set { SetSProperty(DetalhamentoOutrosCreditos_Name, value); } }
		public string DetalhamentoOutrosDebitos { get { return GetString(DetalhamentoOutrosDebitos_Name); } set { SetSProperty(DetalhamentoOutrosDebitos_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
