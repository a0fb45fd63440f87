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

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesNotasFiscais");

		public ConfiguracaoNotasFiscais(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfiguracao { get { return GetObject<Empresa>(EmpresaConfiguracao_Name); } set { SetObject(EmpresaConfiguracao_Name, value); } }
		public ImpostoNaFonte PIS { get { return GetObject<ImpostoNaFonte>(PIS_Name); } set { SetObject(PIS_Name, value); } }
		public ImpostoNaFonte COFINS { get { return GetObject<ImpostoNaFonte>(COFINS_Name); } set { SetObject(COFINS_Name, value); } }
		public short FormatoImpressaoDANFE { get { return GetShort(FormatoImpressaoDANFE_Name); } set { SetSProperty(FormatoImpressaoDANFE_Name, value); } }
		public string VerificarCreditoFaturamento { get { return GetString(VerificarCreditoFaturamento_Name); } set { SetSProperty(VerificarCreditoFaturamento_Name, value); } }
		public string ObservacaoPadraoNFS { get { return GetString(ObservacaoPadraoNFS_Name); } set { SetSProperty(ObservacaoPadraoNFS_Name, value); } }
		public string AlteracaoQuantidadeItensNF { get { return GetString(AlteracaoQuantidadeItensNF_Name); } set { SetSProperty(AlteracaoQuantidadeItensNF_Name, value); } }
	}
}
