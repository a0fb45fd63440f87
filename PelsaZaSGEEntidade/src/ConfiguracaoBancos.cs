/*
 * Per-company bank module settings. Each field points to the TipoDocumentoBancario a banking
 * process should use: transfers, IOF, investment, IR on investment, yield and redemption. There is
 * also one FaixaPorcentagemAplicacao for IRRF deduction. Every property is a thin accessor keyed
 * by its _Name constant. The definition is shared and linked to Empresa by code.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração do módulo de bancos de uma empresa: tipos de documento usados pelos processos (tabela configuracoesbancos).</summary>
	public class ConfiguracaoBancos : BrabevexPersistentObject
	{
		public const string EmpresaConfiguracao_Name = "EmpresaConfiguracao";
		public const string TipoTransferencia_Name = "TipoTransferencia";
		public const string TipoDocumentoIOF_Name = "TipoDocumentoIOF";
		public const string TipoDocumentoBancarioAplicacao_Name = "TipoDocumentoBancarioAplicacao";
		public const string TipoDocumentoIRAplicacao_Name = "TipoDocumentoIRAplicacao";
		public const string TipoDocumentoRendimento_Name = "TipoDocumentoRendimento";
		public const string TipoDocumentoBancarioResgate_Name = "TipoDocumentoBancarioResgate";
		public const string FaixaDeducaoIRRF_Name = "FaixaDeducaoIRRF";

		/// <summary>
		/// Reference pairs EmpresaConfiguracao_Name with Empresa.Codigo_Name. It is the same
		/// pattern as ConfiguracaoAutorizantes, with a different field name.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesBancos").Reference(EmpresaConfiguracao_Name, Empresa.Codigo_Name);

		public ConfiguracaoBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfiguracao { get { return GetObject<Empresa>(EmpresaConfiguracao_Name); } set { SetObject(EmpresaConfiguracao_Name, value); } }
		/// <summary>
		/// All six document-type fields share the type TipoDocumentoBancario. Since nothing here
		/// checks them, one type can be assigned to several processes.
		/// </summary>
		public TipoDocumentoBancario TipoTransferencia { get { return GetObject<TipoDocumentoBancario>(TipoTransferencia_Name); } set { SetObject(TipoTransferencia_Name, value); } }
		public TipoDocumentoBancario TipoDocumentoIOF { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoIOF_Name); } set { SetObject(TipoDocumentoIOF_Name, value); } }
		public TipoDocumentoBancario TipoDocumentoBancarioAplicacao { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoBancarioAplicacao_Name); } set { SetObject(TipoDocumentoBancarioAplicacao_Name, value); } }
		public TipoDocumentoBancario TipoDocumentoIRAplicacao { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoIRAplicacao_Name); } set { SetObject(TipoDocumentoIRAplicacao_Name, value); } }
		public TipoDocumentoBancario TipoDocumentoRendimento { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoRendimento_Name); } set { SetObject(TipoDocumentoRendimento_Name, value); } }
		public TipoDocumentoBancario TipoDocumentoBancarioResgate { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoBancarioResgate_Name); } set { SetObject(TipoDocumentoBancarioResgate_Name, value); } }
		/// <summary>
		/// This is the only field typed FaixaPorcentagemAplicacao, not a document type. It selects
		/// the percentage range used for IRRF deduction.
		/// </summary>
		public FaixaPorcentagemAplicacao FaixaDeducaoIRRF { get { return GetObject<FaixaPorcentagemAplicacao>(FaixaDeducaoIRRF_Name); } set { SetObject(FaixaDeducaoIRRF_Name, value); } }
	}
}
