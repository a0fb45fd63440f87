/*
 * Describes the sender of used received credits, as a child of a DetalhamentoUtilizacaoCreditos
 * record. It holds the sender's InscricaoEstadual, the invoice number, series, issue and visa
 * dates, and the amount. Together these classes form a three-level chain: deduction record, then
 * utilisation line, then sender rows. Each level is linked by a reference field that the matching
 * collection filters on.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>DAPI linha 34: remetente dos créditos utilizados (tabela detalhamentosremetentecreditos).</summary>
	public class DetalhamentoRemetenteCreditos : BrabevexPersistentObject
	{
		public const string DetalhamentoUtilizacaoCreditos_Name = "DetalhamentoUtilizacaoCreditos";
		public const string InscricaoEstadual_Name = "InscricaoEstadual";
		public const string NotaFiscal_Name = "NotaFiscal";
		public const string Serie_Name = "Serie";
		public const string DataEmissao_Name = "DataEmissao";
		public const string DataVisto_Name = "DataVisto";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DetalhamentosRemetenteCreditos");

		public DetalhamentoRemetenteCreditos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Parent reference to the utilisation line. DetalhamentosRemetenteCreditos filters on this
		/// constant, so changing its value changes both the mapping and the filter.
		/// </summary>
		public DetalhamentoUtilizacaoCreditos DetalhamentoUtilizacaoCreditos { get { return GetObject<DetalhamentoUtilizacaoCreditos>(DetalhamentoUtilizacaoCreditos_Name); } set { SetObject(DetalhamentoUtilizacaoCreditos_Name, value); } }
		/// <summary>
		/// InscricaoEstadual is a string, so punctuation or leading zeros are kept as entered.
		/// </summary>
		public string InscricaoEstadual { get { return GetString(InscricaoEstadual_Name); } set { SetSProperty(InscricaoEstadual_Name, value); } }
		public int NotaFiscal { get { return GetInt(NotaFiscal_Name); } set { SetSProperty(NotaFiscal_Name, value); } }
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public DateTime DataVisto { get { return GetDate(DataVisto_Name); } set { SetSProperty(DataVisto_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
