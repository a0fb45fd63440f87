/*
 * Per-company invoice settings. They include the withheld PIS and COFINS taxes, the DANFE print
 * format, a default sale operation type, a default payment method and NFS text, plus options for
 * how PIS/COFINS and the tax base are computed. Several options are stored as strings rather than
 * bool, so their accepted values are set by the code that reads them. Every property is a
 * base-class accessor keyed by its _Name constant, and the definition is shared by all instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração das notas fiscais de uma empresa; PIS/COFINS = impostos retidos correspondentes.</summary>
	public class ConfiguracaoNotasFiscais : BrabevexPersistentObject
	{
		public const string EmpresaConfiguracao_Name = "EmpresaConfiguracao";
		public const string PIS_Name = "PIS";
		public const string COFINS_Name = "COFINS";
		public const string FormatoImpressaoDANFE_Name = "FormatoImpressaoDANFE";
		public const string VerificarCreditoFaturamento_Name = "VerificarCreditoFaturamento";
		public const string ObservacaoPadraoNFS_Name = "ObservacaoPadraoNFS";
		public const string AlteracaoQuantidadeItensNF_Name = "AlteracaoQuantidadeItensNF";
		public const string TipoOperacaoVenda_Name = "TipoOperacaoVenda";
		public const string ConfiguracaoAbasNFS_Name = "ConfiguracaoAbasNFS";
		public const string AbaterDescontoBaseCalculo_Name = "AbaterDescontoBaseCalculo";
		public const string AbaterICMSBaseCalculoPISCOFINS_Name = "AbaterICMSBaseCalculoPISCOFINS";
		public const string SelecionarLoteSemRestricoes_Name = "SelecionarLoteSemRestricoes";
		public const string AbaterIPIBaseCalculoPISCOFINS_Name = "AbaterIPIBaseCalculoPISCOFINS";
		public const string IPIReduzReceita_Name = "IPIReduzReceita";
		public const string MeioPagamentoPadrao_Name = "MeioPagamentoPadrao";

		/// <summary>
		/// Built without a Reference call, although EmpresaConfiguracao is present.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesNotasFiscais");

		public ConfiguracaoNotasFiscais(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfiguracao { get { return GetObject<Empresa>(EmpresaConfiguracao_Name); } set { SetObject(EmpresaConfiguracao_Name, value); } }
		public ImpostoNaFonte PIS { get { return GetObject<ImpostoNaFonte>(PIS_Name); } set { SetObject(PIS_Name, value); } }
		/// <summary>
		/// PIS and COFINS are separate ImpostoNaFonte references of the same type.
		/// </summary>
		public ImpostoNaFonte COFINS { get { return GetObject<ImpostoNaFonte>(COFINS_Name); } set { SetObject(COFINS_Name, value); } }
		/// <summary>
		/// A short code. The values that pick each DANFE layout are not listed in this class.
		/// </summary>
		public short FormatoImpressaoDANFE { get { return GetShort(FormatoImpressaoDANFE_Name); } set { SetSProperty(FormatoImpressaoDANFE_Name, value); } }
		/// <summary>
		/// Stored as a string, not a bool like the Abater flags. This also applies to
		/// AlteracaoQuantidadeItensNF and SelecionarLoteSemRestricoes.
		/// </summary>
		public string VerificarCreditoFaturamento { get { return GetString(VerificarCreditoFaturamento_Name); } set { SetSProperty(VerificarCreditoFaturamento_Name, value); } }
		public string ObservacaoPadraoNFS { get { return GetString(ObservacaoPadraoNFS_Name); } set { SetSProperty(ObservacaoPadraoNFS_Name, value); } }
		public string AlteracaoQuantidadeItensNF { get { return GetString(AlteracaoQuantidadeItensNF_Name); } set { SetSProperty(AlteracaoQuantidadeItensNF_Name, value); } }
		public TipoOperacaoNF TipoOperacaoVenda { get { return GetObject<TipoOperacaoNF>(TipoOperacaoVenda_Name); } set { SetObject(TipoOperacaoVenda_Name, value); } }
		/// <summary>
		/// Free-form string. Its format is not parsed here.
		/// </summary>
		public string ConfiguracaoAbasNFS { get { return GetString(ConfiguracaoAbasNFS_Name); } set { SetSProperty(ConfiguracaoAbasNFS_Name, value); } }
		public bool AbaterDescontoBaseCalculo { get { return GetBool(AbaterDescontoBaseCalculo_Name); } set { SetSProperty(AbaterDescontoBaseCalculo_Name, value); } }
		/// <summary>
		/// Separate switches for removing ICMS and IPI from the PIS/COFINS base.
		/// AbaterDescontoBaseCalculo is a third, independent switch.
		/// </summary>
		public bool AbaterICMSBaseCalculoPISCOFINS { get { return GetBool(AbaterICMSBaseCalculoPISCOFINS_Name); } set { SetSProperty(AbaterICMSBaseCalculoPISCOFINS_Name, value); } }
		public string SelecionarLoteSemRestricoes { get { return GetString(SelecionarLoteSemRestricoes_Name); } set { SetSProperty(SelecionarLoteSemRestricoes_Name, value); } }
		public bool AbaterIPIBaseCalculoPISCOFINS { get { return GetBool(AbaterIPIBaseCalculoPISCOFINS_Name); } set { SetSProperty(AbaterIPIBaseCalculoPISCOFINS_Name, value); } }
		/// <summary>
		/// Independent of the IPI base switch above. Both can be set at once.
		/// </summary>
		public bool IPIReduzReceita { get { return GetBool(IPIReduzReceita_Name); } set { SetSProperty(IPIReduzReceita_Name, value); } }
		/// <summary>
		/// Typed as TipoDocumento even though it is named as a payment method.
		/// </summary>
		public TipoDocumento MeioPagamentoPadrao { get { return GetObject<TipoDocumento>(MeioPagamentoPadrao_Name); } set { SetObject(MeioPagamentoPadrao_Name, value); } }
	}
}
