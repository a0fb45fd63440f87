using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Funil de venda de um interessado num empreendimento (tabela funisvendasempreendimentos).</summary>
	public class FunilVendaEmpreendimento : BrabevexPersistentObject
	{
		public const string Loja_Name = "Loja";
		public const string Numero_Name = "Numero";
		public const string Observacao_Name = "Observacao";
		public const string Correspondente_Name = "Correspondente";
		public const string ResponsavelConferencia_Name = "ResponsavelConferencia";
		public const string DataConferencia_Name = "DataConferencia";
		public const string DocumentacaoConferida_Name = "DocumentacaoConferida";
		public const string DataRegistroPortalCEF_Name = "DataRegistroPortalCEF";
		public const string DataAnaliseDefinitiva_Name = "DataAnaliseDefinitiva";
		public const string ResultadoAnaliseDefinitiva_Name = "ResultadoAnaliseDefinitiva";
		public const string ResponsavelAnaliseDefinitiva_Name = "ResponsavelAnaliseDefinitiva";
		public const string DataEnvioCEHOP_Name = "DataEnvioCEHOP";
		public const string DataAssinaturaFormulario_Name = "DataAssinaturaFormulario";
		public const string HoraAssinaturaFormulario_Name = "HoraAssinaturaFormulario";
		public const string DataDebitoFGTS_Name = "DataDebitoFGTS";
		public const string HistoricoReanaliseCredito_Name = "HistoricoReanaliseCredito";
		public const string DataAssinatura_Name = "DataAssinatura";
		public const string DataCertidaoMatricula_Name = "DataCertidaoMatricula";
		public const string Distratar_Name = "Distratar";
		public const string DataEmissaoContratoBanco_Name = "DataEmissaoContratoBanco";
		public const string NumeroContratoBanco_Name = "NumeroContratoBanco";
		public const string DataPagamentoGuiaITBI_Name = "DataPagamentoGuiaITBI";
		public const string DataSolicitacaoGuiaITBI_Name = "DataSolicitacaoGuiaITBI";
		public const string DataRegistroContratoCartor_Name = "DataRegistroContratoCartor";
		public const string FinanciamentoBancario_Name = "FinanciamentoBancario";
		public const string RepresentanteAssinatura_Name = "RepresentanteAssinatura";
		public const string ValorPreCalculoRegistro_Name = "ValorPreCalculoRegistro";
		public const string FaseAtualFunil_Name = "FaseAtualFunil";
		public const string Empreendimento_Name = "Empreendimento";
		public const string ProspeccaoFunil_Name = "ProspeccaoFunil";
		public const string Proposta_Name = "Proposta";
		public const string Canal_Name = "Canal";
		public const string Midia_Name = "Midia";
		public const string Atendente_Name = "Atendente";
		public const string Corretor_Name = "Corretor";
		public const string MotivoDesistencia_Name = "MotivoDesistencia";
		public const string NivelNegociacao_Name = "NivelNegociacao";
		public const string ResultadoAnalise_Name = "ResultadoAnalise";
		public const string ResultadoAnaliseFinProposta_Name = "ResultadoAnaliseFinProposta";
		public const string ResultadoConsultaFinanceira_Name = "ResultadoConsultaFinanceira";
		public const string PassivelRenegociacao_Name = "PassivelRenegociacao";
		public const string DocumentosAnalisados_Name = "DocumentosAnalisados";
		public const string DataAnalise_Name = "DataAnalise";
		public const string ResponsavelAnalise_Name = "ResponsavelAnalise";
		public const string ValorAvaliacao_Name = "ValorAvaliacao";
		public const string RendaComprovadaCEFCliente_Name = "RendaComprovadaCEFCliente";
		public const string RendaClienteApurada_Name = "RendaClienteApurada";
		public const string SaldoFGTS_Name = "SaldoFGTS";
		public const string ValorSubsidio_Name = "ValorSubsidio";
		public const string ValorFinanciamento_Name = "ValorFinanciamento";
		public const string ValorParcela_Name = "ValorParcela";
		public const string ProcessoDiferenciado_Name = "ProcessoDiferenciado";
		public const string DataCancelamento_Name = "DataCancelamento";
		public const string DataDesistencia_Name = "DataDesistencia";
		public const string DemonstrouInteresse_Name = "DemonstrouInteresse";
		public const string DataVisitaApresentacao_Name = "DataVisitaApresentacao";
		public const string ContratoAditivado_Name = "ContratoAditivado";
		public const string UtilizaFGTS_Name = "UtilizaFGTS";
		public const string DocumentacaoDisponivelFGTS_Name = "DocumentacaoDisponivelFGTS";
		public const string DataRessarcimentosFGTS_Name = "DataRessarcimentosFGTS";
		public const string DataLiberacaoCEHOP_Name = "DataLiberacaoCEHOP";
		public const string ConfissaoDivida_Name = "ConfissaoDivida";
		public const string DataTermoConfissaoDivida_Name = "DataTermoConfissaoDivida";
		public const string EntregaAutorizada_Name = "EntregaAutorizada";
		public const string AprovadoCliente_Name = "AprovadoCliente";
		public const string DataEntregaChaves_Name = "DataEntregaChaves";
		public const string DataTransferenciaIPTU_Name = "DataTransferenciaIPTU";
		public const string DataTransferenciaTaxaCondom_Name = "DataTransferenciaTaxaCondom";
		public const string CheckListProcessoVenda_Name = "CheckListProcessoVenda";
		public const string CheckListComiteClientes_Name = "CheckListComiteClientes";
		public const string CheckListLiberacaoUnidade_Name = "CheckListLiberacaoUnidade";
		public const string CheckListEntregaCliente_Name = "CheckListEntregaCliente";
		public const string CheckListPesquisaSatisfacao_Name = "CheckListPesquisaSatisfacao";
		public const string Pendente_Name = "Pendente";
		public const string FaseAnteriorPendencia_Name = "FaseAnteriorPendencia";
		public const string DataPendencia_Name = "DataPendencia";
		public const string RelatoPendencia_Name = "RelatoPendencia";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FunisVendasEmpreendimentos");

		public FunilVendaEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public LojaVendaEmpreendimento Loja { get { return GetObject<LojaVendaEmpreendimento>(Loja_Name); } set { SetObject(Loja_Name, value); } }
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public Responsavel Correspondente { get { return GetObject<Responsavel>(Correspondente_Name); } set { SetObject(Correspondente_Name, value); } }
		public Responsavel ResponsavelConferencia { get { return GetObject<Responsavel>(ResponsavelConferencia_Name); } set { SetObject(ResponsavelConferencia_Name, value); } }
		public DateTime DataConferencia { get { return GetDate(DataConferencia_Name); } set { SetSProperty(DataConferencia_Name, value); } }
		public string DocumentacaoConferida { get { return GetString(DocumentacaoConferida_Name); } set { SetSProperty(DocumentacaoConferida_Name, value); } }
		public DateTime DataRegistroPortalCEF { get { return GetDate(DataRegistroPortalCEF_Name); } set { SetSProperty(DataRegistroPortalCEF_Name, value); } }
		public DateTime DataAnaliseDefinitiva { get { return GetDate(DataAnaliseDefinitiva_Name); } set { SetSProperty(DataAnaliseDefinitiva_Name, value); } }
		public string ResultadoAnaliseDefinitiva { get { return GetString(ResultadoAnaliseDefinitiva_Name); } set { SetSProperty(ResultadoAnaliseDefinitiva_Name, value); } }
		public Responsavel ResponsavelAnaliseDefinitiva { get { return GetObject<Responsavel>(ResponsavelAnaliseDefinitiva_Name); } set { SetObject(ResponsavelAnaliseDefinitiva_Name, value); } }
		public DateTime DataEnvioCEHOP { get { return GetDate(DataEnvioCEHOP_Name); } set { SetSProperty(DataEnvioCEHOP_Name, value); } }
		public DateTime DataAssinaturaFormulario { get { return GetDate(DataAssinaturaFormulario_Name); } set { SetSProperty(DataAssinaturaFormulario_Name, value); } }
		public string HoraAssinaturaFormulario { get { return GetString(HoraAssinaturaFormulario_Name); } set { SetSProperty(HoraAssinaturaFormulario_Name, value); } }
		public DateTime DataDebitoFGTS { get { return GetDate(DataDebitoFGTS_Name); } set { SetSProperty(DataDebitoFGTS_Name, value); } }
		public string HistoricoReanaliseCredito { get { return GetString(HistoricoReanaliseCredito_Name); } set { SetSProperty(HistoricoReanaliseCredito_Name, value); } }
		public DateTime DataAssinatura { get { return GetDate(DataAssinatura_Name); } set { SetSProperty(DataAssinatura_Name, value); } }
		public DateTime DataCertidaoMatricula { get { return GetDate(DataCertidaoMatricula_Name); } set { SetSProperty(DataCertidaoMatricula_Name, value); } }
		public bool Distratar { get { return GetBool(Distratar_Name); } set { SetSProperty(Distratar_Name, value); } }
		public DateTime DataEmissaoContratoBanco { get { return GetDate(DataEmissaoContratoBanco_Name); } set { SetSProperty(DataEmissaoContratoBanco_Name, value); } }
		public string NumeroContratoBanco { get { return GetString(NumeroContratoBanco_Name); } set { SetSProperty(NumeroContratoBanco_Name, value); } }
		public DateTime DataPagamentoGuiaITBI { get { return GetDate(DataPagamentoGuiaITBI_Name); } set { SetSProperty(DataPagamentoGuiaITBI_Name, value); } }
		public DateTime DataSolicitacaoGuiaITBI { get { return GetDate(DataSolicitacaoGuiaITBI_Name); } set { SetSProperty(DataSolicitacaoGuiaITBI_Name, value); } }
		public DateTime DataRegistroContratoCartor { get { return GetDate(DataRegistroContratoCartor_Name); } set { SetSProperty(DataRegistroContratoCartor_Name, value); } }
		public bool FinanciamentoBancario { get { return GetBool(FinanciamentoBancario_Name); } set { SetSProperty(FinanciamentoBancario_Name, value); } }
		public Responsavel RepresentanteAssinatura { get { return GetObject<Responsavel>(RepresentanteAssinatura_Name); } set { SetObject(RepresentanteAssinatura_Name, value); } }
		public decimal ValorPreCalculoRegistro { get { return GetDecimal(ValorPreCalculoRegistro_Name); } set { SetSProperty(ValorPreCalculoRegistro_Name, value); } }
		public FaseFunilVenda FaseAtualFunil { get { return GetObject<FaseFunilVenda>(FaseAtualFunil_Name); } set { SetObject(FaseAtualFunil_Name, value); } }
		public Empreendimento Empreendimento { get { return GetObject<Empreendimento>(Empreendimento_Name); } set { SetObject(Empreendimento_Name, value); } }
		public Prospeccao ProspeccaoFunil { get { return GetObject<Prospeccao>(ProspeccaoFunil_Name); } set { SetObject(ProspeccaoFunil_Name, value); } }
		public PropostaVendaUnidade Proposta { get { return GetObject<PropostaVendaUnidade>(Proposta_Name); } set { SetObject(Proposta_Name, value); } }
		public CanalAtendimento Canal { get { return GetObject<CanalAtendimento>(Canal_Name); } set { SetObject(Canal_Name, value); } }
		public MidiaVenda Midia { get { return GetObject<MidiaVenda>(Midia_Name); } set { SetObject(Midia_Name, value); } }
		public Responsavel Atendente { get { return GetObject<Responsavel>(Atendente_Name); } set { SetObject(Atendente_Name, value); } }
		public AgenteComercial Corretor { get { return GetObject<AgenteComercial>(Corretor_Name); } set { SetObject(Corretor_Name, value); } }
		public MotivoDesistenciaVenda MotivoDesistencia { get { return GetObject<MotivoDesistenciaVenda>(MotivoDesistencia_Name); } set { SetObject(MotivoDesistencia_Name, value); } }
		public string NivelNegociacao { get { return GetString(NivelNegociacao_Name); } set { SetSProperty(NivelNegociacao_Name, value); } }
		public string ResultadoAnalise { get { return GetString(ResultadoAnalise_Name); } set { SetSProperty(ResultadoAnalise_Name, value); } }
		public string ResultadoAnaliseFinProposta { get { return GetString(ResultadoAnaliseFinProposta_Name); } set { SetSProperty(ResultadoAnaliseFinProposta_Name, value); } }
		public string ResultadoConsultaFinanceira { get { return GetString(ResultadoConsultaFinanceira_Name); } set { SetSProperty(ResultadoConsultaFinanceira_Name, value); } }
		public string PassivelRenegociacao { get { return GetString(PassivelRenegociacao_Name); } set { SetSProperty(PassivelRenegociacao_Name, value); } }
		public string DocumentosAnalisados { get { return GetString(DocumentosAnalisados_Name); } set { SetSProperty(DocumentosAnalisados_Name, value); } }
		public DateTime DataAnalise { get { return GetDate(DataAnalise_Name); } set { SetSProperty(DataAnalise_Name, value); } }
		public Responsavel ResponsavelAnalise { get { return GetObject<Responsavel>(ResponsavelAnalise_Name); } set { SetObject(ResponsavelAnalise_Name, value); } }
		public decimal ValorAvaliacao { get { return GetDecimal(ValorAvaliacao_Name); } set { SetSProperty(ValorAvaliacao_Name, value); } }
		public decimal RendaComprovadaCEFCliente { get { return GetDecimal(RendaComprovadaCEFCliente_Name); } set { SetSProperty(RendaComprovadaCEFCliente_Name, value); } }
		public decimal RendaClienteApurada { get { return GetDecimal(RendaClienteApurada_Name); } set { SetSProperty(RendaClienteApurada_Name, value); } }
		public decimal SaldoFGTS { get { return GetDecimal(SaldoFGTS_Name); } set { SetSProperty(SaldoFGTS_Name, value); } }
		public decimal ValorSubsidio { get { return GetDecimal(ValorSubsidio_Name); } set { SetSProperty(ValorSubsidio_Name, value); } }
		public decimal ValorFinanciamento { get { return GetDecimal(ValorFinanciamento_Name); } set { SetSProperty(ValorFinanciamento_Name, value); } }
		public decimal ValorParcela { get { return GetDecimal(ValorParcela_Name); } set { SetSProperty(ValorParcela_Name, value); } }
		public bool ProcessoDiferenciado { get { return GetBool(ProcessoDiferenciado_Name); } set { SetSProperty(ProcessoDiferenciado_Name, value); } }
		public DateTime DataCancelamento { get { return GetDate(DataCancelamento_Name); } set { SetSProperty(DataCancelamento_Name, value); } }
		public DateTime DataDesistencia { get { return GetDate(DataDesistencia_Name); } set { SetSProperty(DataDesistencia_Name, value); } }
		public bool DemonstrouInteresse { get { return GetBool(DemonstrouInteresse_Name); } set { SetSProperty(DemonstrouInteresse_Name, value); } }
		public DateTime DataVisitaApresentacao { get { return GetDate(DataVisitaApresentacao_Name); } set { SetSProperty(DataVisitaApresentacao_Name, value); } }
		public bool ContratoAditivado { get { return GetBool(ContratoAditivado_Name); } set { SetSProperty(ContratoAditivado_Name, value); } }
		public bool UtilizaFGTS { get { return GetBool(UtilizaFGTS_Name); } set { SetSProperty(UtilizaFGTS_Name, value); } }
		public bool DocumentacaoDisponivelFGTS { get { return GetBool(DocumentacaoDisponivelFGTS_Name); } set { SetSProperty(DocumentacaoDisponivelFGTS_Name, value); } }
		public DateTime DataRessarcimentosFGTS { get { return GetDate(DataRessarcimentosFGTS_Name); } set { SetSProperty(DataRessarcimentosFGTS_Name, value); } }
		public DateTime DataLiberacaoCEHOP { get { return GetDate(DataLiberacaoCEHOP_Name); } set { SetSProperty(DataLiberacaoCEHOP_Name, value); } }
		public bool ConfissaoDivida { get { return GetBool(ConfissaoDivida_Name); } set { SetSProperty(ConfissaoDivida_Name, value); } }
		public DateTime DataTermoConfissaoDivida { get { return GetDate(DataTermoConfissaoDivida_Name); } set { SetSProperty(DataTermoConfissaoDivida_Name, value); } }
		public bool EntregaAutorizada { get { return GetBool(EntregaAutorizada_Name); } set { SetSProperty(EntregaAutorizada_Name, value); } }
		public bool AprovadoCliente { get { return GetBool(AprovadoCliente_Name); } set { SetSProperty(AprovadoCliente_Name, value); } }
		public DateTime DataEntregaChaves { get { return GetDate(DataEntregaChaves_Name); } set { SetSProperty(DataEntregaChaves_Name, value); } }
		public DateTime DataTransferenciaIPTU { get { return GetDate(DataTransferenciaIPTU_Name); } set { SetSProperty(DataTransferenciaIPTU_Name, value); } }
		public DateTime DataTransferenciaTaxaCondom { get { return GetDate(DataTransferenciaTaxaCondom_Name); } set { SetSProperty(DataTransferenciaTaxaCondom_Name, value); } }
		public AvaliacaoChecklistVenda CheckListProcessoVenda { get { return GetObject<AvaliacaoChecklistVenda>(CheckListProcessoVenda_Name); } set { SetObject(CheckListProcessoVenda_Name, value); } }
		public AvaliacaoChecklistVenda CheckListComiteClientes { get { return GetObject<AvaliacaoChecklistVenda>(CheckListComiteClientes_Name); } set { SetObject(CheckListComiteClientes_Name, value); } }
		public AvaliacaoChecklistVenda CheckListLiberacaoUnidade { get { return GetObject<AvaliacaoChecklistVenda>(CheckListLiberacaoUnidade_Name); } set { SetObject(CheckListLiberacaoUnidade_Name, value); } }
		public AvaliacaoChecklistVenda CheckListEntregaCliente { get { return GetObject<AvaliacaoChecklistVenda>(CheckListEntregaCliente_Name); } set { SetObject(CheckListEntregaCliente_Name, value); } }
		public AvaliacaoChecklistVenda CheckListPesquisaSatisfacao { get { return GetObject<AvaliacaoChecklistVenda>(CheckListPesquisaSatisfacao_Name); } set { SetObject(CheckListPesquisaSatisfacao_Name, value); } }
		public bool Pendente { get { return GetBool(Pendente_Name); } set { SetSProperty(Pendente_Name, value); } }
		public FaseFunilVenda FaseAnteriorPendencia { get { return GetObject<FaseFunilVenda>(FaseAnteriorPendencia_Name); } set { SetObject(FaseAnteriorPendencia_Name, value); } }
		public DateTime DataPendencia { get { return GetDate(DataPendencia_Name); } set { SetSProperty(DataPendencia_Name, value); } }
		public string RelatoPendencia { get { return GetString(RelatoPendencia_Name); } set { SetSProperty(RelatoPendencia_Name, value); } }
	}
}
