/*
 * Stores one tax-substitution refund line for a fiscal period: invoice number, series, issue and
 * visa dates, a reason text and the amount. Each value is mapped to the stored field named by its
 * constant. DetalhamentosRessarcimentoST.FilterByPeriodoFiscal selects one period's lines through
 * the PeriodoFiscal constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>DAPI linha 27: ressarcimento de substituição tributária (tabela detalhamentosressarcimentost).</summary>
	public class DetalhamentoRessarcimentoST : BrabevexPersistentObject
	{
		public const string PeriodoFiscal_Name = "PeriodoFiscal";
		public const string NotaFiscal_Name = "NotaFiscal";
		public const string Serie_Name = "Serie";
		public const string DataEmissao_Name = "DataEmissao";
		public const string DataVisto_Name = "DataVisto";
		/// <summary>
		/// The constant is MotivoRessarcimentoTributario, not MotivoRessarcimentoST, so the stored
		/// key follows that longer name.
		/// </summary>
		public const string MotivoRessarcimentoTributario_Name = "MotivoRessarcimentoTributario";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DetalhamentosRessarcimentoST");

		public DetalhamentoRessarcimentoST(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoFiscal { get { return GetObject<PeriodoFiscal>(PeriodoFiscal_Name); } set { SetObject(PeriodoFiscal_Name, value); } }
		public int NotaFiscal { get { return GetInt(NotaFiscal_Name); } set { SetSProperty(NotaFiscal_Name, value); } }
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		/// <summary>
		/// DataVisto is a second DateTime beside DataEmissao, also read through GetDate.
		/// </summary>
		public DateTime DataVisto { get { return GetDate(DataVisto_Name); } set { SetSProperty(DataVisto_Name, value); } }
		public string MotivoRessarcimentoTributario { get { return GetString(MotivoRessarcimentoTributario_Name); } set { SetSProperty(MotivoRessarcimentoTributario_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
