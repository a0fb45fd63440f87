/*
 * Maps a company record to a persistent object. It holds a Filial flag, an EmpresaPai reference to
 * another Empresa, the person record, accounting and tax settings, and NFe backup locations. The
 * shared static definition names the table with no Key call. Most members pass a named field
 * through the base class. SociedadeContaParticipacao tests the stored legal-nature code.
 * CarregarEmpresaCorrenteComTratamentoHoldingMatrizFilial asks ControleEmpresa which company
 * applies to the session and reloads this instance from it.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Empresa do grupo; Filial com EmpresaPai = matriz (tabela empresas).</summary>
	public class Empresa : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Filial_Name = "Filial";
		public const string EmpresaPai_Name = "EmpresaPai";
		public const string Pessoa_Name = "Pessoa";
		public const string PadraoEstruturaSetores_Name = "PadraoEstruturaSetores";
		public const string PlanoCentrosResultadosEmpresa_Name = "PlanoCentrosResultadosEmpresa";
		public const string EmpresaContabil_Name = "EmpresaContabil";
		public const string NaturezaPessoaJuridica_Name = "NaturezaPessoaJuridica";
		public const string TipoAtividadePreponderante_Name = "TipoAtividadePreponderante";
		public const string CodigoReceitaPisPadrao_Name = "CodigoReceitaPisPadrao";
		public const string CodigoReceitaCofinsPadrao_Name = "CodigoReceitaCofinsPadrao";
		public const string CNAE_Name = "CNAE";
		public const string ConfiguracaoEmailNFe_Name = "ConfiguracaoEmailNFe";
		public const string NFeCaminhoBackupEntrada_Name = "NFeCaminhoBackupEntrada";
		public const string NFeCaminhoBackupSaida_Name = "NFeCaminhoBackupSaida";
		public const string NFeURLBackup_Name = "NFeURLBackup";
		public const string PlanoApuracaoResultados_Name = "PlanoApuracaoResultados";

		/// <summary>
		/// Created once and shared; Def and MetaDef both return it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Empresas");

		public Empresa(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores its thread argument.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// Filial and EmpresaPai are independent fields; setting one does not change the other.
		/// </summary>
		public bool Filial { get { return GetBool(Filial_Name); } set { SetSProperty(Filial_Name, value); } }
		public Empresa EmpresaPai { get { return GetObject<Empresa>(EmpresaPai_Name); } set { SetObject(EmpresaPai_Name, value); } }
		public Pessoa Pessoa { get { return GetObject<Pessoa>(Pessoa_Name); } set { SetObject(Pessoa_Name, value); } }
		public string PadraoEstruturaSetores { get { return GetString(PadraoEstruturaSetores_Name); } set { SetSProperty(PadraoEstruturaSetores_Name, value); } }
		public PlanoCentrosResultados PlanoCentrosResultadosEmpresa { get { return GetObject<PlanoCentrosResultados>(PlanoCentrosResultadosEmpresa_Name); } set { SetObject(PlanoCentrosResultadosEmpresa_Name, value); } }
		public EmpresaContabil EmpresaContabil { get { return GetObject<EmpresaContabil>(EmpresaContabil_Name); } set { SetObject(EmpresaContabil_Name, value); } }
		public string NaturezaPessoaJuridica { get { return GetString(NaturezaPessoaJuridica_Name); } set { SetSProperty(NaturezaPessoaJuridica_Name, value); } }
		/// <summary>
		/// Held as a short code; its allowed values are not defined here.
		/// </summary>
		public short TipoAtividadePreponderante { get { return GetShort(TipoAtividadePreponderante_Name); } set { SetSProperty(TipoAtividadePreponderante_Name, value); } }
		/// <summary>
		/// The PIS and COFINS defaults are separate references of the same type and can point to
		/// different records.
		/// </summary>
		public CodigoReceitaPISCOFINS CodigoReceitaPisPadrao { get { return GetObject<CodigoReceitaPISCOFINS>(CodigoReceitaPisPadrao_Name); } set { SetObject(CodigoReceitaPisPadrao_Name, value); } }
		public CodigoReceitaPISCOFINS CodigoReceitaCofinsPadrao { get { return GetObject<CodigoReceitaPISCOFINS>(CodigoReceitaCofinsPadrao_Name); } set { SetObject(CodigoReceitaCofinsPadrao_Name, value); } }
		/// <summary>
		/// Exact string comparison that is sensitive to case and whitespace: "05" returns true,
		/// while "5" or "05 " returns false, and a null value also returns false.
		/// </summary>
		public bool SociedadeContaParticipacao() { return NaturezaPessoaJuridica == "05"; }
		public string CNAE { get { return GetString(CNAE_Name); } set { SetSProperty(CNAE_Name, value); } }
		public ConfiguracaoEmailNFe ConfiguracaoEmailNFe { get { return GetObject<ConfiguracaoEmailNFe>(ConfiguracaoEmailNFe_Name); } set { SetObject(ConfiguracaoEmailNFe_Name, value); } }
		/// <summary>
		/// The backup paths and the URL are stored strings; nothing here checks or uses them.
		/// </summary>
		public string NFeCaminhoBackupEntrada { get { return GetString(NFeCaminhoBackupEntrada_Name); } set { SetSProperty(NFeCaminhoBackupEntrada_Name, value); } }
		public string NFeCaminhoBackupSaida { get { return GetString(NFeCaminhoBackupSaida_Name); } set { SetSProperty(NFeCaminhoBackupSaida_Name, value); } }
		public string NFeURLBackup { get { return GetString(NFeURLBackup_Name); } set { SetSProperty(NFeURLBackup_Name, value); } }
		public PlanoContasApuracao PlanoApuracaoResultados { get { return GetObject<PlanoContasApuracao>(PlanoApuracaoResultados_Name); } set { SetObject(PlanoApuracaoResultados_Name, value); } }
		/// <summary>Loads the current company, or its head office when it is a branch.</summary>
		public void CarregarEmpresaCorrenteComTratamentoHoldingMatrizFilial()
		{
			// Only the AutoId of the returned object is used; this instance is then filled through
			// Load rather than by copying fields from that object.
			Empresa empresa = new PelsaZa.SGE.ControleSv.ControleEmpresa(brabevexPb).ObterEmpresaComTratamentoFilial();
			// A null result means the session has no current company. Throwing here stops Load
			// from being called without an id.
			if (empresa == null)
				throw new InvalidOperationException("A sessão não tem empresa corrente.");
			Load(empresa.AutoId);
		}
	}
}
