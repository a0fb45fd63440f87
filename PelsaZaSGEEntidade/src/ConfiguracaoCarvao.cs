/*
 * Per-company charcoal receiving settings. They include the warehouse, material, payment condition
 * and NF operation type used for entry invoices, plus flags for what tickets and vehicles must
 * carry, a moisture tolerance, a timeout and a withholding tax for contribution. Scalar fields go
 * through the base typed getters and SetSProperty, and references go through GetObject/SetObject.
 * CustosPadroes is the one property that queries the database on every read.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração de carvão de uma empresa (tabela configuracoescarvao).</summary>
	public class ConfiguracaoCarvao : BrabevexPersistentObject
	{
		public const string EmpresaConfigurada_Name = "EmpresaConfigurada";
		public const string AlmoxarifadoNFE_Name = "AlmoxarifadoNFE";
		public const string CarvaoVolume_Name = "CarvaoVolume";
		public const string CondicaoPagamentoNFE_Name = "CondicaoPagamentoNFE";
		public const string AutoReferenciaPrecoDensidade_Name = "AutoReferenciaPrecoDensidade";
		public const string ControleMetragemRestrito_Name = "ControleMetragemRestrito";
		public const string CotistaObrigatorioTicket_Name = "CotistaObrigatorioTicket";
		public const string NFFornecedorGeraNFEntrada_Name = "NFFornecedorGeraNFEntrada";
		public const string NotaFornecedorObrigatoria_Name = "NotaFornecedorObrigatoria";
		public const string ToleranciaUmidade_Name = "ToleranciaUmidade";
		public const string UsaCotista_Name = "UsaCotista";
		public const string SempreReterImpostoPessoaFisica_Name = "SempreReterImpostoPessoaFisica";
		public const string TimeOut_Name = "TimeOut";
		public const string DadosMedidasVeiculoObrigatorio_Name = "DadosMedidasVeiculoObrigatorio";
		public const string MunicipioObrigatorioEntrada_Name = "MunicipioObrigatorioEntrada";
		public const string AvisoCaminhaoSemMunicipio_Name = "AvisoCaminhaoSemMunicipio";
		public const string ContribuicaoSocial_Name = "ContribuicaoSocial";
		public const string MetragemAutomatica_Name = "MetragemAutomatica";
		public const string TipoOperacaoCEPF_Name = "TipoOperacaoCEPF";

		/// <summary>
		/// Built without a Reference call, unlike the other company configurations in this
		/// namespace, even though EmpresaConfigurada is present.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesCarvao");

		public ConfiguracaoCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfigurada { get { return GetObject<Empresa>(EmpresaConfigurada_Name); } set { SetObject(EmpresaConfigurada_Name, value); } }
		public Almoxarifado AlmoxarifadoNFE { get { return GetObject<Almoxarifado>(AlmoxarifadoNFE_Name); } set { SetObject(AlmoxarifadoNFE_Name, value); } }
		public Material CarvaoVolume { get { return GetObject<Material>(CarvaoVolume_Name); } set { SetObject(CarvaoVolume_Name, value); } }
		/// <summary>
		/// Points to a CondicaoPagamento, whose instalment list is loaded lazily by that class.
		/// </summary>
		public CondicaoPagamento CondicaoPagamentoNFE { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoNFE_Name); } set { SetObject(CondicaoPagamentoNFE_Name, value); } }
		public bool AutoReferenciaPrecoDensidade { get { return GetBool(AutoReferenciaPrecoDensidade_Name); } set { SetSProperty(AutoReferenciaPrecoDensidade_Name, value); } }
		public bool ControleMetragemRestrito { get { return GetBool(ControleMetragemRestrito_Name); } set { SetSProperty(ControleMetragemRestrito_Name, value); } }
		public bool CotistaObrigatorioTicket { get { return GetBool(CotistaObrigatorioTicket_Name); } set { SetSProperty(CotistaObrigatorioTicket_Name, value); } }
		public bool NFFornecedorGeraNFEntrada { get { return GetBool(NFFornecedorGeraNFEntrada_Name); } set { SetSProperty(NFFornecedorGeraNFEntrada_Name, value); } }
		public bool NotaFornecedorObrigatoria { get { return GetBool(NotaFornecedorObrigatoria_Name); } set { SetSProperty(NotaFornecedorObrigatoria_Name, value); } }
		/// <summary>
		/// Stored as decimal. The unit and scale of the tolerance are not fixed here.
		/// </summary>
		public decimal ToleranciaUmidade { get { return GetDecimal(ToleranciaUmidade_Name); } set { SetSProperty(ToleranciaUmidade_Name, value); } }
		public bool UsaCotista { get { return GetBool(UsaCotista_Name); } set { SetSProperty(UsaCotista_Name, value); } }
		/// <summary>
		/// A flag only. The tax it applies to is the ContribuicaoSocial reference below.
		/// </summary>
		public bool SempreReterImpostoPessoaFisica { get { return GetBool(SempreReterImpostoPessoaFisica_Name); } set { SetSProperty(SempreReterImpostoPessoaFisica_Name, value); } }
		/// <summary>
		/// Stored as int. The unit of the timeout is not defined in this class.
		/// </summary>
		public int TimeOut { get { return GetInt(TimeOut_Name); } set { SetSProperty(TimeOut_Name, value); } }
		public bool DadosMedidasVeiculoObrigatorio { get { return GetBool(DadosMedidasVeiculoObrigatorio_Name); } set { SetSProperty(DadosMedidasVeiculoObrigatorio_Name, value); } }
		/// <summary>
		/// MunicipioObrigatorioEntrada and AvisoCaminhaoSemMunicipio are separate flags. Which one
		/// wins when both are set is decided elsewhere.
		/// </summary>
		public bool MunicipioObrigatorioEntrada { get { return GetBool(MunicipioObrigatorioEntrada_Name); } set { SetSProperty(MunicipioObrigatorioEntrada_Name, value); } }
		public bool AvisoCaminhaoSemMunicipio { get { return GetBool(AvisoCaminhaoSemMunicipio_Name); } set { SetSProperty(AvisoCaminhaoSemMunicipio_Name, value); } }
		/// <summary>Custos adicionais padrões desta configuração (carregados).</summary>
		public PadronizacoesCustosAdicionais CustosPadroes
		{
			// Unlike ListaPacelas in CondicaoPagamento, nothing is cached. Every read builds a new
			// PadronizacoesCustosAdicionais filtered by this configuration and calls LoadSet
			// again, so callers that loop over it should keep the result in a local variable.
			get
			{
				PadronizacoesCustosAdicionais custos = new PadronizacoesCustosAdicionais(brabevexPb);
				custos.FilterByConfiguracaoCarvao(this);
				custos.LoadSet();
				return custos;
			}
		}
		/// <summary>
		/// The ImpostoNaFonte withheld as contribution. It pairs with
		/// SempreReterImpostoPessoaFisica.
		/// </summary>
		public ImpostoNaFonte ContribuicaoSocial { get { return GetObject<ImpostoNaFonte>(ContribuicaoSocial_Name); } set { SetObject(ContribuicaoSocial_Name, value); } }
		/// <summary>The unloading voucher takes the load's volume from the vehicle's registered measures (FrmValeDescarga).</summary>
		public bool MetragemAutomatica { get { return GetBool(MetragemAutomatica_Name); } set { SetSProperty(MetragemAutomatica_Name, value); } }
		/// <summary>Operation type of the entry invoices made from the suppliers' invoices of charcoal tickets.</summary>
		public TipoOperacaoNF TipoOperacaoCEPF { get { return GetObject<TipoOperacaoNF>(TipoOperacaoCEPF_Name); } set { SetObject(TipoOperacaoCEPF_Name, value); } }
	}
}
