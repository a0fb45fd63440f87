/*
 * Stores the receivables settings of one company as typed properties over the base persistent
 * object. Settings fall into three kinds: bool switches, decimal percentages and references to
 * other entities, namely two TipoRecebimento defaults, six TipoCDComplementar entries and one
 * TipoDocumento. References go through GetObject and SetObject and the rest through SetSProperty,
 * all keyed by the _Name constants, with one static def shared by all instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Parâmetros do contas a receber de uma empresa (tabela utilitarioscontasreceber).</summary>
	public class UtilitariosContasReceber : BrabevexPersistentObject
	{
		/// <summary>
		/// FiltroEmpresa is a plain string, held as text rather than as an Empresa reference.
		/// </summary>
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string SugerirNaturezaContasReceber_Name = "SugerirNaturezaContasReceber";
		/// <summary>
		/// This key keeps the lowercase 'de' exactly as written; the getter, the setter and any
		/// caller passing this constant all use the same text.
		/// </summary>
		public const string TipodeRecebimentoPadrao_Name = "TipodeRecebimentoPadrao";
		public const string CobrancaEscrituralPadrao_Name = "CobrancaEscrituralPadrao";
		/// <summary>
		/// CobrancaDataLiqComoCredito, GerarJMIndependente and SugerirNaturezaContasReceber are
		/// bool switches read with GetBool.
		/// </summary>
		public const string CobrancaDataLiqComoCredito_Name = "CobrancaDataLiqComoCredito";
		public const string GerarJMIndependente_Name = "GerarJMIndependente";
		public const string PercentualJurosAtraso_Name = "PercentualJurosAtraso";
		public const string PercentualMultaAtraso_Name = "PercentualMultaAtraso";
		public const string JurosCobrancaEscritural_Name = "JurosCobrancaEscritural";
		public const string MultaCobrancaEscritural_Name = "MultaCobrancaEscritural";
		public const string DescontoCobrancaEscritural_Name = "DescontoCobrancaEscritural";
		public const string CreditoRecebimentoMaior_Name = "CreditoRecebimentoMaior";
		public const string DebitoRecebimentoValorMenor_Name = "DebitoRecebimentoValorMenor";
		public const string TipoDSubstituicao_Name = "TipoDSubstituicao";
		public const string TipoDocChequeDevolvido_Name = "TipoDocChequeDevolvido";
		public const string AP_DataDocumento_Name = "AP_DataDocumento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("UtilitariosContasReceber");

		public UtilitariosContasReceber(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public bool SugerirNaturezaContasReceber { get { return GetBool(SugerirNaturezaContasReceber_Name); } set { SetSProperty(SugerirNaturezaContasReceber_Name, value); } }
		/// <summary>
		/// TipodeRecebimentoPadrao and CobrancaEscrituralPadrao both point to TipoRecebimento
		/// records and may name the same record.
		/// </summary>
		public TipoRecebimento TipodeRecebimentoPadrao { get { return GetObject<TipoRecebimento>(TipodeRecebimentoPadrao_Name); } set { SetObject(TipodeRecebimentoPadrao_Name, value); } }
		public TipoRecebimento CobrancaEscrituralPadrao { get { return GetObject<TipoRecebimento>(CobrancaEscrituralPadrao_Name); } set { SetObject(CobrancaEscrituralPadrao_Name, value); } }
		public bool CobrancaDataLiqComoCredito { get { return GetBool(CobrancaDataLiqComoCredito_Name); } set { SetSProperty(CobrancaDataLiqComoCredito_Name, value); } }
		public bool GerarJMIndependente { get { return GetBool(GerarJMIndependente_Name); } set { SetSProperty(GerarJMIndependente_Name, value); } }
		/// <summary>
		/// Both percentages are stored as plain decimals; this class applies no range check and
		/// does not scale them.
		/// </summary>
		public decimal PercentualJurosAtraso { get { return GetDecimal(PercentualJurosAtraso_Name); } set { SetSProperty(PercentualJurosAtraso_Name, value); } }
		public decimal PercentualMultaAtraso { get { return GetDecimal(PercentualMultaAtraso_Name); } set { SetSProperty(PercentualMultaAtraso_Name, value); } }
		/// <summary>
		/// These six properties all point to TipoCDComplementar records, so each setting picks a
		/// row of the same type and one row may serve several settings.
		/// </summary>
		public TipoCDComplementar JurosCobrancaEscritural { get { return GetObject<TipoCDComplementar>(JurosCobrancaEscritural_Name); } set { SetObject(JurosCobrancaEscritural_Name, value); } }
		public TipoCDComplementar MultaCobrancaEscritural { get { return GetObject<TipoCDComplementar>(MultaCobrancaEscritural_Name); } set { SetObject(MultaCobrancaEscritural_Name, value); } }
		public TipoCDComplementar DescontoCobrancaEscritural { get { return GetObject<TipoCDComplementar>(DescontoCobrancaEscritural_Name); } set { SetObject(DescontoCobrancaEscritural_Name, value); } }
		public TipoCDComplementar CreditoRecebimentoMaior { get { return GetObject<TipoCDComplementar>(CreditoRecebimentoMaior_Name); } set { SetObject(CreditoRecebimentoMaior_Name, value); } }
		public TipoCDComplementar DebitoRecebimentoValorMenor { get { return GetObject<TipoCDComplementar>(DebitoRecebimentoValorMenor_Name); } set { SetObject(DebitoRecebimentoValorMenor_Name, value); } }
		public TipoCDComplementar TipoDSubstituicao { get { return GetObject<TipoCDComplementar>(TipoDSubstituicao_Name); } set { SetObject(TipoDSubstituicao_Name, value); } }
		/// <summary>
		/// TipoDocChequeDevolvido is the only setting typed as TipoDocumento.
		/// </summary>
		public TipoDocumento TipoDocChequeDevolvido { get { return GetObject<TipoDocumento>(TipoDocChequeDevolvido_Name); } set { SetObject(TipoDocChequeDevolvido_Name, value); } }
		/// <summary>
		/// AP_DataDocumento is held as a string, not a DateTime, and is stored as given.
		/// </summary>
		public string AP_DataDocumento { get { return GetString(AP_DataDocumento_Name); } set { SetSProperty(AP_DataDocumento_Name, value); } }
	}
}
