/*
 * Persistent record of one prospect's path through the sales funnel for a development, mapped
 * through a single static definition named FunisVendasEmpreendimentos. It links the prospect,
 * unit, proposal, agents and responsible people by reference. It also keeps personal data, two
 * address groups, income and financing amounts, checklist evaluations, pendency state, and the
 * dates and times of each step. Every property reads by its _Name key through a typed base getter
 * and writes by the same key, through SetSProperty for scalars and SetObject for references. No
 * value is derived, validated or kept in step with another, so phase, pendency and cancellation
 * rules belong to callers.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Funil de venda de um interessado num empreendimento (tabela funisvendasempreendimentos).</summary>
	public class FunilVendaEmpreendimento : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the key shared by one property's getter and setter. The first block
		/// lists keys in the same order as the first run of properties below. The second block,
		/// from AcompanhanteInteressado on, is in name order, and two more keys sit at the end of
		/// the class.
		/// </summary>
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
		public const string Unidade_Name = "Unidade";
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
		public const string LancamentoFuturo_Name = "LancamentoFuturo";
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

		public const string AcompanhanteInteressado_Name = "AcompanhanteInteressado";
		public const string AtividadeProfissional_Name = "AtividadeProfissional";
		public const string Bairro_Name = "Bairro";
		public const string CEP_Name = "CEP";
		public const string CNP_Name = "CNP";
		public const string CPF_Name = "CPF";
		public const string CarteiraIdentidade_Name = "CarteiraIdentidade";
		public const string Cartorio_Name = "Cartorio";
		public const string Cidade_Name = "Cidade";
		public const string Complemento_Name = "Complemento";
		public const string ConcorrenteVisitado_Name = "ConcorrenteVisitado";
		public const string ContratoData_Name = "ContratoData";
		public const string ContratoNumero_Name = "ContratoNumero";
		public const string Coordenador_Name = "Coordenador";
		public const string CorretorAnterior_Name = "CorretorAnterior";
		public const string DataAutorizacaoEntrega_Name = "DataAutorizacaoEntrega";
		public const string DataAutorizacaoEnvio_Name = "DataAutorizacaoEnvio";
		public const string DataConsultaFinEntrega_Name = "DataConsultaFinEntrega";
		public const string DataContatoAgendamento_Name = "DataContatoAgendamento";
		public const string DataContrato_Name = "DataContrato";
		public const string DataEmissao_Name = "DataEmissao";
		public const string DataEmissaoDocumento_Name = "DataEmissaoDocumento";
		public const string DataEntradaCartorio_Name = "DataEntradaCartorio";
		public const string DataEnvioContratoBanco_Name = "DataEnvioContratoBanco";
		public const string DataEnvioContratoCliente_Name = "DataEnvioContratoCliente";
		public const string DataNascimento_Name = "DataNascimento";
		public const string DataNovoContato_Name = "DataNovoContato";
		public const string DataPagamentoTaxasCartorio_Name = "DataPagamentoTaxasCartorio";
		public const string DataPrevisaoEntregaEmpreendiment_Name = "DataPrevisaoEntregaEmpreendiment";
		public const string DataPrevistaEntregaCartorio_Name = "DataPrevistaEntregaCartorio";
		public const string DataRegistro_Name = "DataRegistro";
		public const string DataRenegociacao_Name = "DataRenegociacao";
		public const string DataRetornoPrefeitura_Name = "DataRetornoPrefeitura";
		public const string DataSolicitacaoMatricula_Name = "DataSolicitacaoMatricula";
		public const string DataVisitaAssinatura_Name = "DataVisitaAssinatura";
		public const string DemandaMinima_Name = "DemandaMinima";
		public const string Email_Name = "Email";
		public const string EmailAlternativo_Name = "EmailAlternativo";
		public const string EmpresaFunil_Name = "EmpresaFunil";
		public const string Encaminhamento_Name = "Encaminhamento";
		public const string EncaminharNovaAnalise_Name = "EncaminharNovaAnalise";
		public const string EnderecoBairro_Name = "EnderecoBairro";
		public const string EnderecoCEP_Name = "EnderecoCEP";
		public const string EnderecoComplemento_Name = "EnderecoComplemento";
		public const string EnderecoEstado_Name = "EnderecoEstado";
		public const string EnderecoLogradouro_Name = "EnderecoLogradouro";
		public const string EnderecoMunicipio_Name = "EnderecoMunicipio";
		public const string EnderecoNumero_Name = "EnderecoNumero";
		public const string Estado_Name = "Estado";
		public const string EstadoCivil_Name = "EstadoCivil";
		public const string FunilVendaAnterior_Name = "FunilVendaAnterior";
		public const string HoraContatoAgendamento_Name = "HoraContatoAgendamento";
		public const string HoraDisponibilidadeLigacao_Name = "HoraDisponibilidadeLigacao";
		public const string HoraRegistro_Name = "HoraRegistro";
		public const string HoraVisitaApresentacao_Name = "HoraVisitaApresentacao";
		public const string HoraVisitaAssinatura_Name = "HoraVisitaAssinatura";
		public const string Logradouro_Name = "Logradouro";
		public const string MoradiaAtual_Name = "MoradiaAtual";
		public const string MotivacaoAquisicao_Name = "MotivacaoAquisicao";
		public const string MotivoDesistenciaDeclarado_Name = "MotivoDesistenciaDeclarado";
		public const string MotivoTrocaCorretor_Name = "MotivoTrocaCorretor";
		public const string Naturalidade_Name = "Naturalidade";
		public const string Nome_Name = "Nome";
		public const string NumeroARCliente_Name = "NumeroARCliente";
		public const string NumeroContrato_Name = "NumeroContrato";
		public const string NumeroEndereco_Name = "NumeroEndereco";
		public const string NumeroProtocoloBanco_Name = "NumeroProtocoloBanco";
		public const string NumeroProtocoloCartorio_Name = "NumeroProtocoloCartorio";
		public const string ObservacaoCancelamento_Name = "ObservacaoCancelamento";
		public const string OrgaoEmissor_Name = "OrgaoEmissor";
		public const string PaisOrigem_Name = "PaisOrigem";
		public const string PossuiContaBancaria_Name = "PossuiContaBancaria";
		public const string PossuiOutroImovel_Name = "PossuiOutroImovel";
		public const string PossuiOutrosFinanciamentos_Name = "PossuiOutrosFinanciamentos";
		public const string PrazoSimuladoMeses_Name = "PrazoSimuladoMeses";
		public const string Profissao_Name = "Profissao";
		public const string QuantidadeProponentes_Name = "QuantidadeProponentes";
		public const string RefazerProposta_Name = "RefazerProposta";
		public const string RegiaoInteresse_Name = "RegiaoInteresse";
		public const string RelatoExperiencia_Name = "RelatoExperiencia";
		public const string RelatoPendenciaCartorio_Name = "RelatoPendenciaCartorio";
		public const string RelatoResultadoAnaliseCredito_Name = "RelatoResultadoAnaliseCredito";
		public const string RendaCliente_Name = "RendaCliente";
		public const string RendaComplementarCliente_Name = "RendaComplementarCliente";
		public const string RendaComprovada_Name = "RendaComprovada";
		public const string RendaComprovadaCliente_Name = "RendaComprovadaCliente";
		public const string Repique_Name = "Repique";
		public const string RepiqueEncerrado_Name = "RepiqueEncerrado";
		public const string ResponsavelAutorizacaoEntr_Name = "ResponsavelAutorizacaoEntr";
		public const string ResponsavelCancelamento_Name = "ResponsavelCancelamento";
		public const string ResponsavelConsultaFinEntga_Name = "ResponsavelConsultaFinEntga";
		public const string ResponsavelEntregaUnidade_Name = "ResponsavelEntregaUnidade";
		public const string ResponsavelLiberacaoAlcada_Name = "ResponsavelLiberacaoAlcada";
		public const string ResponsavelRegistro_Name = "ResponsavelRegistro";
		public const string ResponsavelRegistroContrato_Name = "ResponsavelRegistroContrato";
		public const string ResponsavelRenegociacao_Name = "ResponsavelRenegociacao";
		public const string ResultadoConsultaFinEntrega_Name = "ResultadoConsultaFinEntrega";
		public const string SegundaMidia_Name = "SegundaMidia";
		public const string Sexo_Name = "Sexo";
		public const string SexoProspeccao_Name = "SexoProspeccao";
		public const string Situacao_Name = "Situacao";
		public const string SituacaoProposta_Name = "SituacaoProposta";
		public const string TelefoneCelular_Name = "TelefoneCelular";
		public const string TelefoneCelularAlternativo_Name = "TelefoneCelularAlternativo";
		public const string TelefoneComercial_Name = "TelefoneComercial";
		public const string TelefoneResidencial_Name = "TelefoneResidencial";
		public const string UFOrgaoEmissor_Name = "UFOrgaoEmissor";
		public const string ValorCEFSimulado_Name = "ValorCEFSimulado";
		public const string ValorGuiaITBI_Name = "ValorGuiaITBI";
		public const string ValorImovelSimulado_Name = "ValorImovelSimulado";
		public const string ValorLiberadoConfissao_Name = "ValorLiberadoConfissao";
		public const string ValorParcelaSimulado_Name = "ValorParcelaSimulado";
		public const string ValorSinalEntrada_Name = "ValorSinalEntrada";
		public const string ValorTaxasCartorio_Name = "ValorTaxasCartorio";
		public const string VinculoAcompanhante_Name = "VinculoAcompanhante";

		/// <summary>
		/// Created once when the type initializes and shared by all instances; an instance differs
		/// only by the broker given to its constructor.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FunisVendasEmpreendimentos");

		public FunilVendaEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the same definition as Def, so the mapping is
		/// reachable without an instance.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public LojaVendaEmpreendimento Loja { get { return GetObject<LojaVendaEmpreendimento>(Loja_Name); } set { SetObject(Loja_Name, value); } }
		/// <summary>
		/// An int here, while AtendimentoRelacionamento.Numero is a short. Nothing in this class
		/// assigns the number or checks it for uniqueness.
		/// </summary>
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		/// <summary>
		/// Correspondente and the other Responsavel references are independent keys. Each stores
		/// its own person, and nothing prevents the same person from being set on several of them.
		/// </summary>
		public Responsavel Correspondente { get { return GetObject<Responsavel>(Correspondente_Name); } set { SetObject(Correspondente_Name, value); } }
		public Responsavel ResponsavelConferencia { get { return GetObject<Responsavel>(ResponsavelConferencia_Name); } set { SetObject(ResponsavelConferencia_Name, value); } }
		/// <summary>
		/// Each step date such as DataConferencia is its own DateTime key. Setting the matching
		/// responsible person does not stamp it, and it is never checked against other dates.
		/// </summary>
		public DateTime DataConferencia { get { return GetDate(DataConferencia_Name); } set { SetSProperty(DataConferencia_Name, value); } }
		/// <summary>
		/// Stored as text rather than bool, so a caller asking whether documents were checked has
		/// to interpret the string itself.
		/// </summary>
		public string DocumentacaoConferida { get { return GetString(DocumentacaoConferida_Name); } set { SetSProperty(DocumentacaoConferida_Name, value); } }
		public DateTime DataRegistroPortalCEF { get { return GetDate(DataRegistroPortalCEF_Name); } set { SetSProperty(DataRegistroPortalCEF_Name, value); } }
		public DateTime DataAnaliseDefinitiva { get { return GetDate(DataAnaliseDefinitiva_Name); } set { SetSProperty(DataAnaliseDefinitiva_Name, value); } }
		/// <summary>
		/// Analysis results are free text here and in ResultadoAnalise, ResultadoAnaliseFinProposta
		/// and ResultadoConsultaFinanceira. This class defines no fixed set of values for any of
		/// them.
		/// </summary>
		public string ResultadoAnaliseDefinitiva { get { return GetString(ResultadoAnaliseDefinitiva_Name); } set { SetSProperty(ResultadoAnaliseDefinitiva_Name, value); } }
		public Responsavel ResponsavelAnaliseDefinitiva { get { return GetObject<Responsavel>(ResponsavelAnaliseDefinitiva_Name); } set { SetObject(ResponsavelAnaliseDefinitiva_Name, value); } }
		public DateTime DataEnvioCEHOP { get { return GetDate(DataEnvioCEHOP_Name); } set { SetSProperty(DataEnvioCEHOP_Name, value); } }
		public DateTime DataAssinaturaFormulario { get { return GetDate(DataAssinaturaFormulario_Name); } set { SetSProperty(DataAssinaturaFormulario_Name, value); } }
		/// <summary>
		/// The time is a string kept apart from DataAssinaturaFormulario, so recording when a form
		/// was signed needs both keys written.
		/// </summary>
		public string HoraAssinaturaFormulario { get { return GetString(HoraAssinaturaFormulario_Name); } set { SetSProperty(HoraAssinaturaFormulario_Name, value); } }
		public DateTime DataDebitoFGTS { get { return GetDate(DataDebitoFGTS_Name); } set { SetSProperty(DataDebitoFGTS_Name, value); } }
		/// <summary>
		/// One string key whose setter stores the given value as the whole text. Keeping earlier
		/// entries means reading the current value, appending to it and writing it back.
		/// </summary>
		public string HistoricoReanaliseCredito { get { return GetString(HistoricoReanaliseCredito_Name); } set { SetSProperty(HistoricoReanaliseCredito_Name, value); } }
		public DateTime DataAssinatura { get { return GetDate(DataAssinatura_Name); } set { SetSProperty(DataAssinatura_Name, value); } }
		public DateTime DataCertidaoMatricula { get { return GetDate(DataCertidaoMatricula_Name); } set { SetSProperty(DataCertidaoMatricula_Name, value); } }
		/// <summary>
		/// A plain flag. Setting it does not fill DataCancelamento, ResponsavelCancelamento or
		/// ObservacaoCancelamento, which are written separately.
		/// </summary>
		public bool Distratar { get { return GetBool(Distratar_Name); } set { SetSProperty(Distratar_Name, value); } }
		public DateTime DataEmissaoContratoBanco { get { return GetDate(DataEmissaoContratoBanco_Name); } set { SetSProperty(DataEmissaoContratoBanco_Name, value); } }
		/// <summary>
		/// The bank contract number is text, unlike the int keys NumeroContrato and ContratoNumero,
		/// so leading zeros and letters survive here.
		/// </summary>
		public string NumeroContratoBanco { get { return GetString(NumeroContratoBanco_Name); } set { SetSProperty(NumeroContratoBanco_Name, value); } }
		/// <summary>
		/// The payment and request dates of the ITBI guide are independent keys with no order
		/// check; the guide's amount is ValorGuiaITBI.
		/// </summary>
		public DateTime DataPagamentoGuiaITBI { get { return GetDate(DataPagamentoGuiaITBI_Name); } set { SetSProperty(DataPagamentoGuiaITBI_Name, value); } }
		public DateTime DataSolicitacaoGuiaITBI { get { return GetDate(DataSolicitacaoGuiaITBI_Name); } set { SetSProperty(DataSolicitacaoGuiaITBI_Name, value); } }
		public DateTime DataRegistroContratoCartor { get { return GetDate(DataRegistroContratoCartor_Name); } set { SetSProperty(DataRegistroContratoCartor_Name, value); } }
		public bool FinanciamentoBancario { get { return GetBool(FinanciamentoBancario_Name); } set { SetSProperty(FinanciamentoBancario_Name, value); } }
		public Responsavel RepresentanteAssinatura { get { return GetObject<Responsavel>(RepresentanteAssinatura_Name); } set { SetObject(RepresentanteAssinatura_Name, value); } }
		/// <summary>
		/// Money values use decimal, so sums add exactly in base ten; for example, 150000.10 plus
		/// 20000.05 gives exactly 170000.15. No total is computed or stored by this class.
		/// </summary>
		public decimal ValorPreCalculoRegistro { get { return GetDecimal(ValorPreCalculoRegistro_Name); } set { SetSProperty(ValorPreCalculoRegistro_Name, value); } }
		/// <summary>
		/// The current phase reference. FaseFunilVenda has a Sequencial, but this setter never
		/// compares it, so skipping ahead or going back a phase is accepted. FaseAnteriorPendencia
		/// is a second key of the same type.
		/// </summary>
		public FaseFunilVenda FaseAtualFunil { get { return GetObject<FaseFunilVenda>(FaseAtualFunil_Name); } set { SetObject(FaseAtualFunil_Name, value); } }
		/// <summary>
		/// Empreendimento and Unidade are separate references, and nothing checks that the unit
		/// belongs to the development.
		/// </summary>
		public Empreendimento Empreendimento { get { return GetObject<Empreendimento>(Empreendimento_Name); } set { SetObject(Empreendimento_Name, value); } }
		public UnidadeEmpreendimento Unidade { get { return GetObject<UnidadeEmpreendimento>(Unidade_Name); } set { SetObject(Unidade_Name, value); } }
		public Prospeccao ProspeccaoFunil { get { return GetObject<Prospeccao>(ProspeccaoFunil_Name); } set { SetObject(ProspeccaoFunil_Name, value); } }
		/// <summary>
		/// The proposal link. Situacao and SituacaoProposta further down are separate
		/// SituacaoPropostaVenda keys on this record; they are not read from the proposal.
		/// </summary>
		public PropostaVendaUnidade Proposta { get { return GetObject<PropostaVendaUnidade>(Proposta_Name); } set { SetObject(Proposta_Name, value); } }
		public CanalAtendimento Canal { get { return GetObject<CanalAtendimento>(Canal_Name); } set { SetObject(Canal_Name, value); } }
		/// <summary>
		/// Midia and SegundaMidia share the MidiaVenda type but are separate keys and may hold the
		/// same value.
		/// </summary>
		public MidiaVenda Midia { get { return GetObject<MidiaVenda>(Midia_Name); } set { SetObject(Midia_Name, value); } }
		public Responsavel Atendente { get { return GetObject<Responsavel>(Atendente_Name); } set { SetObject(Atendente_Name, value); } }
		/// <summary>
		/// Corretor, Coordenador and CorretorAnterior all hold an AgenteComercial. Replacing
		/// Corretor does not copy the old value into CorretorAnterior or fill MotivoTrocaCorretor;
		/// callers must do both.
		/// </summary>
		public AgenteComercial Corretor { get { return GetObject<AgenteComercial>(Corretor_Name); } set { SetObject(Corretor_Name, value); } }
		/// <summary>
		/// MotivoDesistencia and MotivoDesistenciaDeclarado are two keys of the same type that may
		/// hold different reasons. DataDesistencia is written on its own.
		/// </summary>
		public MotivoDesistenciaVenda MotivoDesistencia { get { return GetObject<MotivoDesistenciaVenda>(MotivoDesistencia_Name); } set { SetObject(MotivoDesistencia_Name, value); } }
		public string NivelNegociacao { get { return GetString(NivelNegociacao_Name); } set { SetSProperty(NivelNegociacao_Name, value); } }
		public string ResultadoAnalise { get { return GetString(ResultadoAnalise_Name); } set { SetSProperty(ResultadoAnalise_Name, value); } }
		public string ResultadoAnaliseFinProposta { get { return GetString(ResultadoAnaliseFinProposta_Name); } set { SetSProperty(ResultadoAnaliseFinProposta_Name, value); } }
		public string ResultadoConsultaFinanceira { get { return GetString(ResultadoConsultaFinanceira_Name); } set { SetSProperty(ResultadoConsultaFinanceira_Name, value); } }
		/// <summary>
		/// Kept as text rather than bool. DataRenegociacao and ResponsavelRenegociacao are separate
		/// keys that this one does not drive.
		/// </summary>
		public string PassivelRenegociacao { get { return GetString(PassivelRenegociacao_Name); } set { SetSProperty(PassivelRenegociacao_Name, value); } }
		public string DocumentosAnalisados { get { return GetString(DocumentosAnalisados_Name); } set { SetSProperty(DocumentosAnalisados_Name, value); } }
		public DateTime DataAnalise { get { return GetDate(DataAnalise_Name); } set { SetSProperty(DataAnalise_Name, value); } }
		public Responsavel ResponsavelAnalise { get { return GetObject<Responsavel>(ResponsavelAnalise_Name); } set { SetObject(ResponsavelAnalise_Name, value); } }
		public decimal ValorAvaliacao { get { return GetDecimal(ValorAvaliacao_Name); } set { SetSProperty(ValorAvaliacao_Name, value); } }
		/// <summary>
		/// RendaComprovadaCEFCliente, RendaClienteApurada, RendaCliente, RendaComplementarCliente
		/// and RendaComprovadaCliente are five separate decimal keys, and none is computed from
		/// another. RendaComprovada, by contrast, is a bool.
		/// </summary>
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
		public bool LancamentoFuturo { get { return GetBool(LancamentoFuturo_Name); } set { SetSProperty(LancamentoFuturo_Name, value); } }
		public DateTime DataVisitaApresentacao { get { return GetDate(DataVisitaApresentacao_Name); } set { SetSProperty(DataVisitaApresentacao_Name, value); } }
		public bool ContratoAditivado { get { return GetBool(ContratoAditivado_Name); } set { SetSProperty(ContratoAditivado_Name, value); } }
		/// <summary>
		/// UtilizaFGTS and DocumentacaoDisponivelFGTS are flags independent of SaldoFGTS. Setting
		/// them false does not clear the balance or the FGTS dates.
		/// </summary>
		public bool UtilizaFGTS { get { return GetBool(UtilizaFGTS_Name); } set { SetSProperty(UtilizaFGTS_Name, value); } }
		public bool DocumentacaoDisponivelFGTS { get { return GetBool(DocumentacaoDisponivelFGTS_Name); } set { SetSProperty(DocumentacaoDisponivelFGTS_Name, value); } }
		public DateTime DataRessarcimentosFGTS { get { return GetDate(DataRessarcimentosFGTS_Name); } set { SetSProperty(DataRessarcimentosFGTS_Name, value); } }
		/// <summary>
		/// DataEnvioCEHOP and DataLiberacaoCEHOP are stored apart with no rule that release follows
		/// sending.
		/// </summary>
		public DateTime DataLiberacaoCEHOP { get { return GetDate(DataLiberacaoCEHOP_Name); } set { SetSProperty(DataLiberacaoCEHOP_Name, value); } }
		/// <summary>
		/// ConfissaoDivida, DataTermoConfissaoDivida and ValorLiberadoConfissao are written one by
		/// one, so the flag can be true with no date or amount stored.
		/// </summary>
		public bool ConfissaoDivida { get { return GetBool(ConfissaoDivida_Name); } set { SetSProperty(ConfissaoDivida_Name, value); } }
		public DateTime DataTermoConfissaoDivida { get { return GetDate(DataTermoConfissaoDivida_Name); } set { SetSProperty(DataTermoConfissaoDivida_Name, value); } }
		/// <summary>
		/// EntregaAutorizada, DataAutorizacaoEntrega and ResponsavelAutorizacaoEntr are kept apart,
		/// and AprovadoCliente is a further independent flag. None of them gates DataEntregaChaves.
		/// </summary>
		public bool EntregaAutorizada { get { return GetBool(EntregaAutorizada_Name); } set { SetSProperty(EntregaAutorizada_Name, value); } }
		public bool AprovadoCliente { get { return GetBool(AprovadoCliente_Name); } set { SetSProperty(AprovadoCliente_Name, value); } }
		public DateTime DataEntregaChaves { get { return GetDate(DataEntregaChaves_Name); } set { SetSProperty(DataEntregaChaves_Name, value); } }
		public DateTime DataTransferenciaIPTU { get { return GetDate(DataTransferenciaIPTU_Name); } set { SetSProperty(DataTransferenciaIPTU_Name, value); } }
		public DateTime DataTransferenciaTaxaCondom { get { return GetDate(DataTransferenciaTaxaCondom_Name); } set { SetSProperty(DataTransferenciaTaxaCondom_Name, value); } }
		/// <summary>
		/// Each funnel checklist key holds an AvaliacaoChecklistVenda, whereas
		/// ConfiguracaoFunilVenda keeps a ChecklistVenda under the same key text. The values are of
		/// different types and live in different definitions.
		/// </summary>
		public AvaliacaoChecklistVenda CheckListProcessoVenda { get { return GetObject<AvaliacaoChecklistVenda>(CheckListProcessoVenda_Name); } set { SetObject(CheckListProcessoVenda_Name, value); } }
		public AvaliacaoChecklistVenda CheckListComiteClientes { get { return GetObject<AvaliacaoChecklistVenda>(CheckListComiteClientes_Name); } set { SetObject(CheckListComiteClientes_Name, value); } }
		public AvaliacaoChecklistVenda CheckListLiberacaoUnidade { get { return GetObject<AvaliacaoChecklistVenda>(CheckListLiberacaoUnidade_Name); } set { SetObject(CheckListLiberacaoUnidade_Name, value); } }
		public AvaliacaoChecklistVenda CheckListEntregaCliente { get { return GetObject<AvaliacaoChecklistVenda>(CheckListEntregaCliente_Name); } set { SetObject(CheckListEntregaCliente_Name, value); } }
		public AvaliacaoChecklistVenda CheckListPesquisaSatisfacao { get { return GetObject<AvaliacaoChecklistVenda>(CheckListPesquisaSatisfacao_Name); } set { SetObject(CheckListPesquisaSatisfacao_Name, value); } }
		/// <summary>
		/// Pendente, FaseAnteriorPendencia, DataPendencia and RelatoPendencia are separate keys.
		/// Setting the flag does not save the current phase into FaseAnteriorPendencia, and
		/// clearing it does not restore FaseAtualFunil.
		/// </summary>
		public bool Pendente { get { return GetBool(Pendente_Name); } set { SetSProperty(Pendente_Name, value); } }
		public FaseFunilVenda FaseAnteriorPendencia { get { return GetObject<FaseFunilVenda>(FaseAnteriorPendencia_Name); } set { SetObject(FaseAnteriorPendencia_Name, value); } }
		public DateTime DataPendencia { get { return GetDate(DataPendencia_Name); } set { SetSProperty(DataPendencia_Name, value); } }
		public string RelatoPendencia { get { return GetString(RelatoPendencia_Name); } set { SetSProperty(RelatoPendencia_Name, value); } }
		/// <summary>
		/// Free text paired with VinculoAcompanhante at the end of the class; the two are set
		/// independently.
		/// </summary>
		public string AcompanhanteInteressado { get { return GetString(AcompanhanteInteressado_Name); } set { SetSProperty(AcompanhanteInteressado_Name, value); } }
		/// <summary>
		/// Types from PelsaZa.OfficeManager.Entidade carry the global:: prefix and full namespace
		/// because the file has no using for that namespace. The prefix also makes each name
		/// resolve from the root, apart from members of this class with the same simple name, such
		/// as Profissao, Estado, EstadoCivil and Sexo.
		/// </summary>
		public global::PelsaZa.OfficeManager.Entidade.Profissao AtividadeProfissional { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Profissao>(AtividadeProfissional_Name); } set { SetObject(AtividadeProfissional_Name, value); } }
		/// <summary>
		/// Bairro, CEP, Complemento, Logradouro and NumeroEndereco form one address group. The
		/// Endereco-prefixed keys, including EnderecoMunicipio and EnderecoEstado, form another.
		/// Each is its own key, so writing one group never touches the other.
		/// </summary>
		public string Bairro { get { return GetString(Bairro_Name); } set { SetSProperty(Bairro_Name, value); } }
		/// <summary>
		/// Postal codes are strings, so a value like "01001-000" keeps its leading zero and hyphen.
		/// </summary>
		public string CEP { get { return GetString(CEP_Name); } set { SetSProperty(CEP_Name, value); } }
		/// <summary>
		/// CNP and CPF are independent text keys with no format or check-digit validation in this
		/// class.
		/// </summary>
		public string CNP { get { return GetString(CNP_Name); } set { SetSProperty(CNP_Name, value); } }
		public string CPF { get { return GetString(CPF_Name); } set { SetSProperty(CPF_Name, value); } }
		public string CarteiraIdentidade { get { return GetString(CarteiraIdentidade_Name); } set { SetSProperty(CarteiraIdentidade_Name, value); } }
		/// <summary>
		/// A Credor reference from PelsaZa.SGE.Entidade, spelled out with global:: like the other
		/// fully qualified types.
		/// </summary>
		public global::PelsaZa.SGE.Entidade.Credor Cartorio { get { return GetObject<global::PelsaZa.SGE.Entidade.Credor>(Cartorio_Name); } set { SetObject(Cartorio_Name, value); } }
		/// <summary>
		/// Cidade, EnderecoMunicipio and Naturalidade all hold a Municipio; Estado, EnderecoEstado
		/// and UFOrgaoEmissor all hold an Estado. Nothing checks that a municipality lies in the
		/// state stored beside it.
		/// </summary>
		public global::PelsaZa.OfficeManager.Entidade.Municipio Cidade { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Municipio>(Cidade_Name); } set { SetObject(Cidade_Name, value); } }
		public string Complemento { get { return GetString(Complemento_Name); } set { SetSProperty(Complemento_Name, value); } }
		public string ConcorrenteVisitado { get { return GetString(ConcorrenteVisitado_Name); } set { SetSProperty(ConcorrenteVisitado_Name, value); } }
		/// <summary>
		/// ContratoData and DataContrato are two date keys, just as ContratoNumero and
		/// NumeroContrato are two int keys. Writing one leaves its twin as it was.
		/// </summary>
		public DateTime ContratoData { get { return GetDate(ContratoData_Name); } set { SetSProperty(ContratoData_Name, value); } }
		/// <summary>
		/// An int, so values up to 2147483647 fit but leading zeros are lost; for instance, 00125
		/// is stored as 125. NumeroContratoBanco is the text alternative.
		/// </summary>
		public int ContratoNumero { get { return GetInt(ContratoNumero_Name); } set { SetSProperty(ContratoNumero_Name, value); } }
		public global::PelsaZa.SGE.Entidade.AgenteComercial Coordenador { get { return GetObject<global::PelsaZa.SGE.Entidade.AgenteComercial>(Coordenador_Name); } set { SetObject(Coordenador_Name, value); } }
		public global::PelsaZa.SGE.Entidade.AgenteComercial CorretorAnterior { get { return GetObject<global::PelsaZa.SGE.Entidade.AgenteComercial>(CorretorAnterior_Name); } set { SetObject(CorretorAnterior_Name, value); } }
		/// <summary>
		/// DateTime is a value type, so these date getters cannot return null. Code deciding
		/// whether a step happened must compare the returned value with whatever GetDate gives when
		/// nothing is stored.
		/// </summary>
		public DateTime DataAutorizacaoEntrega { get { return GetDate(DataAutorizacaoEntrega_Name); } set { SetSProperty(DataAutorizacaoEntrega_Name, value); } }
		public DateTime DataAutorizacaoEnvio { get { return GetDate(DataAutorizacaoEnvio_Name); } set { SetSProperty(DataAutorizacaoEnvio_Name, value); } }
		public DateTime DataConsultaFinEntrega { get { return GetDate(DataConsultaFinEntrega_Name); } set { SetSProperty(DataConsultaFinEntrega_Name, value); } }
		/// <summary>
		/// The scheduled contact date pairs with the text key HoraContatoAgendamento, and the two
		/// are written separately.
		/// </summary>
		public DateTime DataContatoAgendamento { get { return GetDate(DataContatoAgendamento_Name); } set { SetSProperty(DataContatoAgendamento_Name, value); } }
		public DateTime DataContrato { get { return GetDate(DataContrato_Name); } set { SetSProperty(DataContrato_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public DateTime DataEmissaoDocumento { get { return GetDate(DataEmissaoDocumento_Name); } set { SetSProperty(DataEmissaoDocumento_Name, value); } }
		public DateTime DataEntradaCartorio { get { return GetDate(DataEntradaCartorio_Name); } set { SetSProperty(DataEntradaCartorio_Name, value); } }
		public DateTime DataEnvioContratoBanco { get { return GetDate(DataEnvioContratoBanco_Name); } set { SetSProperty(DataEnvioContratoBanco_Name, value); } }
		public DateTime DataEnvioContratoCliente { get { return GetDate(DataEnvioContratoCliente_Name); } set { SetSProperty(DataEnvioContratoCliente_Name, value); } }
		public DateTime DataNascimento { get { return GetDate(DataNascimento_Name); } set { SetSProperty(DataNascimento_Name, value); } }
		public DateTime DataNovoContato { get { return GetDate(DataNovoContato_Name); } set { SetSProperty(DataNovoContato_Name, value); } }
		public DateTime DataPagamentoTaxasCartorio { get { return GetDate(DataPagamentoTaxasCartorio_Name); } set { SetSProperty(DataPagamentoTaxasCartorio_Name, value); } }
		public DateTime DataPrevisaoEntregaEmpreendiment { get { return GetDate(DataPrevisaoEntregaEmpreendiment_Name); } set { SetSProperty(DataPrevisaoEntregaEmpreendiment_Name, value); } }
		public DateTime DataPrevistaEntregaCartorio { get { return GetDate(DataPrevistaEntregaCartorio_Name); } set { SetSProperty(DataPrevistaEntregaCartorio_Name, value); } }
		public DateTime DataRegistro { get { return GetDate(DataRegistro_Name); } set { SetSProperty(DataRegistro_Name, value); } }
		public DateTime DataRenegociacao { get { return GetDate(DataRenegociacao_Name); } set { SetSProperty(DataRenegociacao_Name, value); } }
		public DateTime DataRetornoPrefeitura { get { return GetDate(DataRetornoPrefeitura_Name); } set { SetSProperty(DataRetornoPrefeitura_Name, value); } }
		public DateTime DataSolicitacaoMatricula { get { return GetDate(DataSolicitacaoMatricula_Name); } set { SetSProperty(DataSolicitacaoMatricula_Name, value); } }
		public DateTime DataVisitaAssinatura { get { return GetDate(DataVisitaAssinatura_Name); } set { SetSProperty(DataVisitaAssinatura_Name, value); } }
		public bool DemandaMinima { get { return GetBool(DemandaMinima_Name); } set { SetSProperty(DemandaMinima_Name, value); } }
		/// <summary>
		/// Both email keys are plain text with no validation or uniqueness check.
		/// </summary>
		public string Email { get { return GetString(Email_Name); } set { SetSProperty(Email_Name, value); } }
		public string EmailAlternativo { get { return GetString(EmailAlternativo_Name); } set { SetSProperty(EmailAlternativo_Name, value); } }
		/// <summary>
		/// AtendimentoRelacionamento and ConfiguracaoFunilVenda keep their companies under their
		/// own keys, and nothing here keeps them equal to this one.
		/// </summary>
		public global::PelsaZa.SGE.Entidade.Empresa EmpresaFunil { get { return GetObject<global::PelsaZa.SGE.Entidade.Empresa>(EmpresaFunil_Name); } set { SetObject(EmpresaFunil_Name, value); } }
		/// <summary>
		/// Encaminhamento and EncaminharNovaAnalise are independent flags; neither one changes the
		/// phase or the analysis fields.
		/// </summary>
		public bool Encaminhamento { get { return GetBool(Encaminhamento_Name); } set { SetSProperty(Encaminhamento_Name, value); } }
		public bool EncaminharNovaAnalise { get { return GetBool(EncaminharNovaAnalise_Name); } set { SetSProperty(EncaminharNovaAnalise_Name, value); } }
		public string EnderecoBairro { get { return GetString(EnderecoBairro_Name); } set { SetSProperty(EnderecoBairro_Name, value); } }
		public string EnderecoCEP { get { return GetString(EnderecoCEP_Name); } set { SetSProperty(EnderecoCEP_Name, value); } }
		public string EnderecoComplemento { get { return GetString(EnderecoComplemento_Name); } set { SetSProperty(EnderecoComplemento_Name, value); } }
		public global::PelsaZa.OfficeManager.Entidade.Estado EnderecoEstado { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Estado>(EnderecoEstado_Name); } set { SetObject(EnderecoEstado_Name, value); } }
		public string EnderecoLogradouro { get { return GetString(EnderecoLogradouro_Name); } set { SetSProperty(EnderecoLogradouro_Name, value); } }
		public global::PelsaZa.OfficeManager.Entidade.Municipio EnderecoMunicipio { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Municipio>(EnderecoMunicipio_Name); } set { SetObject(EnderecoMunicipio_Name, value); } }
		/// <summary>
		/// EnderecoNumero and NumeroEndereco are both int keys in different address groups. Being
		/// ints, they cannot hold text such as "12A".
		/// </summary>
		public int EnderecoNumero { get { return GetInt(EnderecoNumero_Name); } set { SetSProperty(EnderecoNumero_Name, value); } }
		public global::PelsaZa.OfficeManager.Entidade.Estado Estado { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Estado>(Estado_Name); } set { SetObject(Estado_Name, value); } }
		public global::PelsaZa.OfficeManager.Entidade.EstadoCivil EstadoCivil { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.EstadoCivil>(EstadoCivil_Name); } set { SetObject(EstadoCivil_Name, value); } }
		/// <summary>
		/// Points to another record of this same type, so funnels can form a chain. Code walking
		/// the chain must expect the link to be unset. Nothing here stops a record from pointing to
		/// itself.
		/// </summary>
		public global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento FunilVendaAnterior { get { return GetObject<global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento>(FunilVendaAnterior_Name); } set { SetObject(FunilVendaAnterior_Name, value); } }
		/// <summary>
		/// HoraContatoAgendamento, HoraDisponibilidadeLigacao, HoraRegistro and the two HoraVisita
		/// keys are text. As strings, "9:00" sorts after "10:00", so times need a fixed layout such
		/// as "09:00" to compare correctly.
		/// </summary>
		public string HoraContatoAgendamento { get { return GetString(HoraContatoAgendamento_Name); } set { SetSProperty(HoraContatoAgendamento_Name, value); } }
		public string HoraDisponibilidadeLigacao { get { return GetString(HoraDisponibilidadeLigacao_Name); } set { SetSProperty(HoraDisponibilidadeLigacao_Name, value); } }
		public string HoraRegistro { get { return GetString(HoraRegistro_Name); } set { SetSProperty(HoraRegistro_Name, value); } }
		public string HoraVisitaApresentacao { get { return GetString(HoraVisitaApresentacao_Name); } set { SetSProperty(HoraVisitaApresentacao_Name, value); } }
		public string HoraVisitaAssinatura { get { return GetString(HoraVisitaAssinatura_Name); } set { SetSProperty(HoraVisitaAssinatura_Name, value); } }
		public string Logradouro { get { return GetString(Logradouro_Name); } set { SetSProperty(Logradouro_Name, value); } }
		/// <summary>
		/// MoradiaAtual, MotivacaoAquisicao and MotivoDesistenciaDeclarado use fully qualified
		/// names inside this class's own namespace; they resolve to the same types as an
		/// unqualified name would.
		/// </summary>
		public global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MoradiaAtualVenda MoradiaAtual { get { return GetObject<global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MoradiaAtualVenda>(MoradiaAtual_Name); } set { SetObject(MoradiaAtual_Name, value); } }
		public global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivoAquisicaoImovel MotivacaoAquisicao { get { return GetObject<global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivoAquisicaoImovel>(MotivacaoAquisicao_Name); } set { SetObject(MotivacaoAquisicao_Name, value); } }
		public global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivoDesistenciaVenda MotivoDesistenciaDeclarado { get { return GetObject<global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivoDesistenciaVenda>(MotivoDesistenciaDeclarado_Name); } set { SetObject(MotivoDesistenciaDeclarado_Name, value); } }
		public string MotivoTrocaCorretor { get { return GetString(MotivoTrocaCorretor_Name); } set { SetSProperty(MotivoTrocaCorretor_Name, value); } }
		public global::PelsaZa.OfficeManager.Entidade.Municipio Naturalidade { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Municipio>(Naturalidade_Name); } set { SetObject(Naturalidade_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public string NumeroARCliente { get { return GetString(NumeroARCliente_Name); } set { SetSProperty(NumeroARCliente_Name, value); } }
		/// <summary>
		/// NumeroContrato is the int twin of ContratoNumero, while NumeroEndereco belongs to the
		/// first address group.
		/// </summary>
		public int NumeroContrato { get { return GetInt(NumeroContrato_Name); } set { SetSProperty(NumeroContrato_Name, value); } }
		public int NumeroEndereco { get { return GetInt(NumeroEndereco_Name); } set { SetSProperty(NumeroEndereco_Name, value); } }
		public string NumeroProtocoloBanco { get { return GetString(NumeroProtocoloBanco_Name); } set { SetSProperty(NumeroProtocoloBanco_Name, value); } }
		public string NumeroProtocoloCartorio { get { return GetString(NumeroProtocoloCartorio_Name); } set { SetSProperty(NumeroProtocoloCartorio_Name, value); } }
		public string ObservacaoCancelamento { get { return GetString(ObservacaoCancelamento_Name); } set { SetSProperty(ObservacaoCancelamento_Name, value); } }
		public string OrgaoEmissor { get { return GetString(OrgaoEmissor_Name); } set { SetSProperty(OrgaoEmissor_Name, value); } }
		/// <summary>
		/// PaisOrigem is independent of Naturalidade, so the country and the birthplace
		/// municipality are never checked against each other.
		/// </summary>
		public global::PelsaZa.OfficeManager.Entidade.Pais PaisOrigem { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Pais>(PaisOrigem_Name); } set { SetObject(PaisOrigem_Name, value); } }
		/// <summary>
		/// The three Possui flags are separate bools stored as given.
		/// </summary>
		public bool PossuiContaBancaria { get { return GetBool(PossuiContaBancaria_Name); } set { SetSProperty(PossuiContaBancaria_Name, value); } }
		public bool PossuiOutroImovel { get { return GetBool(PossuiOutroImovel_Name); } set { SetSProperty(PossuiOutroImovel_Name, value); } }
		public bool PossuiOutrosFinanciamentos { get { return GetBool(PossuiOutrosFinanciamentos_Name); } set { SetSProperty(PossuiOutrosFinanciamentos_Name, value); } }
		/// <summary>
		/// The simulated term is an int number of months. It is stored beside ValorImovelSimulado,
		/// ValorCEFSimulado and ValorParcelaSimulado, but nothing is derived: 360 months at 1000.00
		/// a month is never checked against any total.
		/// </summary>
		public int PrazoSimuladoMeses { get { return GetInt(PrazoSimuladoMeses_Name); } set { SetSProperty(PrazoSimuladoMeses_Name, value); } }
		public global::PelsaZa.OfficeManager.Entidade.Profissao Profissao { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Profissao>(Profissao_Name); } set { SetObject(Profissao_Name, value); } }
		/// <summary>
		/// An int with no range check, so zero or a negative count is stored as given.
		/// </summary>
		public int QuantidadeProponentes { get { return GetInt(QuantidadeProponentes_Name); } set { SetSProperty(QuantidadeProponentes_Name, value); } }
		public bool RefazerProposta { get { return GetBool(RefazerProposta_Name); } set { SetSProperty(RefazerProposta_Name, value); } }
		public global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.RegiaoInteresseCompra RegiaoInteresse { get { return GetObject<global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.RegiaoInteresseCompra>(RegiaoInteresse_Name); } set { SetObject(RegiaoInteresse_Name, value); } }
		public string RelatoExperiencia { get { return GetString(RelatoExperiencia_Name); } set { SetSProperty(RelatoExperiencia_Name, value); } }
		public string RelatoPendenciaCartorio { get { return GetString(RelatoPendenciaCartorio_Name); } set { SetSProperty(RelatoPendenciaCartorio_Name, value); } }
		public string RelatoResultadoAnaliseCredito { get { return GetString(RelatoResultadoAnaliseCredito_Name); } set { SetSProperty(RelatoResultadoAnaliseCredito_Name, value); } }
		public decimal RendaCliente { get { return GetDecimal(RendaCliente_Name); } set { SetSProperty(RendaCliente_Name, value); } }
		public decimal RendaComplementarCliente { get { return GetDecimal(RendaComplementarCliente_Name); } set { SetSProperty(RendaComplementarCliente_Name, value); } }
		public bool RendaComprovada { get { return GetBool(RendaComprovada_Name); } set { SetSProperty(RendaComprovada_Name, value); } }
		public decimal RendaComprovadaCliente { get { return GetDecimal(RendaComprovadaCliente_Name); } set { SetSProperty(RendaComprovadaCliente_Name, value); } }
		/// <summary>
		/// Repique and RepiqueEncerrado are separate flags, so both can be true at once. Changing
		/// one never clears the other.
		/// </summary>
		public bool Repique { get { return GetBool(Repique_Name); } set { SetSProperty(Repique_Name, value); } }
		public bool RepiqueEncerrado { get { return GetBool(RepiqueEncerrado_Name); } set { SetSProperty(RepiqueEncerrado_Name, value); } }
		/// <summary>
		/// Eight Responsavel keys follow, each stored on its own. ResponsavelConsultaFinEntga is
		/// distinct from ResponsavelConsultaFinanceira at the end of the class, so the two can name
		/// different people.
		/// </summary>
		public global::PelsaZa.SGE.Entidade.Responsavel ResponsavelAutorizacaoEntr { get { return GetObject<global::PelsaZa.SGE.Entidade.Responsavel>(ResponsavelAutorizacaoEntr_Name); } set { SetObject(ResponsavelAutorizacaoEntr_Name, value); } }
		public global::PelsaZa.SGE.Entidade.Responsavel ResponsavelCancelamento { get { return GetObject<global::PelsaZa.SGE.Entidade.Responsavel>(ResponsavelCancelamento_Name); } set { SetObject(ResponsavelCancelamento_Name, value); } }
		public global::PelsaZa.SGE.Entidade.Responsavel ResponsavelConsultaFinEntga { get { return GetObject<global::PelsaZa.SGE.Entidade.Responsavel>(ResponsavelConsultaFinEntga_Name); } set { SetObject(ResponsavelConsultaFinEntga_Name, value); } }
		public global::PelsaZa.SGE.Entidade.Responsavel ResponsavelEntregaUnidade { get { return GetObject<global::PelsaZa.SGE.Entidade.Responsavel>(ResponsavelEntregaUnidade_Name); } set { SetObject(ResponsavelEntregaUnidade_Name, value); } }
		public global::PelsaZa.SGE.Entidade.Responsavel ResponsavelLiberacaoAlcada { get { return GetObject<global::PelsaZa.SGE.Entidade.Responsavel>(ResponsavelLiberacaoAlcada_Name); } set { SetObject(ResponsavelLiberacaoAlcada_Name, value); } }
		public global::PelsaZa.SGE.Entidade.Responsavel ResponsavelRegistro { get { return GetObject<global::PelsaZa.SGE.Entidade.Responsavel>(ResponsavelRegistro_Name); } set { SetObject(ResponsavelRegistro_Name, value); } }
		public global::PelsaZa.SGE.Entidade.Responsavel ResponsavelRegistroContrato { get { return GetObject<global::PelsaZa.SGE.Entidade.Responsavel>(ResponsavelRegistroContrato_Name); } set { SetObject(ResponsavelRegistroContrato_Name, value); } }
		public global::PelsaZa.SGE.Entidade.Responsavel ResponsavelRenegociacao { get { return GetObject<global::PelsaZa.SGE.Entidade.Responsavel>(ResponsavelRenegociacao_Name); } set { SetObject(ResponsavelRenegociacao_Name, value); } }
		/// <summary>
		/// Text result that pairs by name with DataConsultaFinEntrega and
		/// ResponsavelConsultaFinEntga; all three are written separately.
		/// </summary>
		public string ResultadoConsultaFinEntrega { get { return GetString(ResultadoConsultaFinEntrega_Name); } set { SetSProperty(ResultadoConsultaFinEntrega_Name, value); } }
		public global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MidiaVenda SegundaMidia { get { return GetObject<global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MidiaVenda>(SegundaMidia_Name); } set { SetObject(SegundaMidia_Name, value); } }
		/// <summary>
		/// Sexo and SexoProspeccao share one type but are separate keys that may disagree.
		/// </summary>
		public global::PelsaZa.OfficeManager.Entidade.Sexo Sexo { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Sexo>(Sexo_Name); } set { SetObject(Sexo_Name, value); } }
		public global::PelsaZa.OfficeManager.Entidade.Sexo SexoProspeccao { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Sexo>(SexoProspeccao_Name); } set { SetObject(SexoProspeccao_Name, value); } }
		/// <summary>
		/// Situacao and SituacaoProposta are two SituacaoPropostaVenda keys. Neither is kept in
		/// line with the other or with Proposta.
		/// </summary>
		public global::PelsaZa.SGE.Entidade.SituacaoPropostaVenda Situacao { get { return GetObject<global::PelsaZa.SGE.Entidade.SituacaoPropostaVenda>(Situacao_Name); } set { SetObject(Situacao_Name, value); } }
		public global::PelsaZa.SGE.Entidade.SituacaoPropostaVenda SituacaoProposta { get { return GetObject<global::PelsaZa.SGE.Entidade.SituacaoPropostaVenda>(SituacaoProposta_Name); } set { SetObject(SituacaoProposta_Name, value); } }
		/// <summary>
		/// The four phone keys are unformatted text, so any digit or mask rule is applied by
		/// callers.
		/// </summary>
		public string TelefoneCelular { get { return GetString(TelefoneCelular_Name); } set { SetSProperty(TelefoneCelular_Name, value); } }
		public string TelefoneCelularAlternativo { get { return GetString(TelefoneCelularAlternativo_Name); } set { SetSProperty(TelefoneCelularAlternativo_Name, value); } }
		public string TelefoneComercial { get { return GetString(TelefoneComercial_Name); } set { SetSProperty(TelefoneComercial_Name, value); } }
		public string TelefoneResidencial { get { return GetString(TelefoneResidencial_Name); } set { SetSProperty(TelefoneResidencial_Name, value); } }
		/// <summary>
		/// Holds an Estado reference, while OrgaoEmissor beside it is free text.
		/// </summary>
		public global::PelsaZa.OfficeManager.Entidade.Estado UFOrgaoEmissor { get { return GetObject<global::PelsaZa.OfficeManager.Entidade.Estado>(UFOrgaoEmissor_Name); } set { SetObject(UFOrgaoEmissor_Name, value); } }
		public decimal ValorCEFSimulado { get { return GetDecimal(ValorCEFSimulado_Name); } set { SetSProperty(ValorCEFSimulado_Name, value); } }
		/// <summary>
		/// The ITBI guide amount is stored apart from its request and payment dates.
		/// ValorTaxasCartorio likewise stands apart from DataPagamentoTaxasCartorio.
		/// </summary>
		public decimal ValorGuiaITBI { get { return GetDecimal(ValorGuiaITBI_Name); } set { SetSProperty(ValorGuiaITBI_Name, value); } }
		public decimal ValorImovelSimulado { get { return GetDecimal(ValorImovelSimulado_Name); } set { SetSProperty(ValorImovelSimulado_Name, value); } }
		public decimal ValorLiberadoConfissao { get { return GetDecimal(ValorLiberadoConfissao_Name); } set { SetSProperty(ValorLiberadoConfissao_Name, value); } }
		public decimal ValorParcelaSimulado { get { return GetDecimal(ValorParcelaSimulado_Name); } set { SetSProperty(ValorParcelaSimulado_Name, value); } }
		/// <summary>
		/// The down payment is a standalone decimal, not subtracted from or added to any other
		/// amount here.
		/// </summary>
		public decimal ValorSinalEntrada { get { return GetDecimal(ValorSinalEntrada_Name); } set { SetSProperty(ValorSinalEntrada_Name, value); } }
		public decimal ValorTaxasCartorio { get { return GetDecimal(ValorTaxasCartorio_Name); } set { SetSProperty(ValorTaxasCartorio_Name, value); } }
		/// <summary>
		/// A fully qualified reference within this class's own namespace, set independently of
		/// AcompanhanteInteressado.
		/// </summary>
		public global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.VinculoAcompanhanteVenda VinculoAcompanhante { get { return GetObject<global::PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.VinculoAcompanhanteVenda>(VinculoAcompanhante_Name); } set { SetObject(VinculoAcompanhante_Name, value); } }
		/// <summary>
		/// These two keys sit after the properties instead of in the blocks above, but they work
		/// the same way. The consultation date and person they hold are separate from
		/// DataConsultaFinEntrega and ResponsavelConsultaFinEntga.
		/// </summary>
		public const string DataConsultaFinanceira_Name = "DataConsultaFinanceira";
		public const string ResponsavelConsultaFinanceira_Name = "ResponsavelConsultaFinanceira";
		/// <summary>
		/// Together with ResultadoConsultaFinanceira, the result, date and person of this
		/// consultation are three keys written one at a time. A result can therefore exist with no
		/// date or person set.
		/// </summary>
		public DateTime DataConsultaFinanceira { get { return GetDate(DataConsultaFinanceira_Name); } set { SetSProperty(DataConsultaFinanceira_Name, value); } }
		public global::PelsaZa.SGE.Entidade.Responsavel ResponsavelConsultaFinanceira { get { return GetObject<global::PelsaZa.SGE.Entidade.Responsavel>(ResponsavelConsultaFinanceira_Name); } set { SetObject(ResponsavelConsultaFinanceira_Name, value); } }
	}
}
