/*
 * Sends sales-funnel, customer, spouse, contract and distrato data to the RM integration web
 * services, and fetches PDF reports from them, through a single facade built on a persistence
 * broker. Each public method follows the same sequence: create a service object, point it at the
 * configured URL through ConfigurarServico, copy entity fields onto it, optionally save the
 * request XML to disk, call the service, and turn an unsuccessful response into an exception. The
 * funnel configuration is loaded lazily once per facade instance and supplies the service URL. The
 * request-recording switch is read from an internal parameter table on every call.
 * ExcecaoServicoIntegracao errors are logged before being rethrown.
 */
using System;
using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Entity = PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using IntegracaoRM = PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.IntegracaoRM;
using CadCore = PelsaZa.OfficeManager.Entidade;
using ContasReceber = PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
    /// <summary>
    ///     Facade para integração com o RM.
    /// </summary>
    public class FacadeIntegracaoRM : BrabevexControlSv
    {
        /// <summary>
        /// Cache for the current funnel configuration, filled on first read of Config and reused
        /// for the lifetime of this facade instance.
        /// </summary>
        private Entity.ConfiguracaoFunilVenda _config = null;
        private Entity.ConfiguracaoFunilVenda Config
        {
            get
            {
                // Loads the configuration only while the cache is still null, so the query
                // normally runs once per instance; a null result leaves the cache empty and the
                // next read queries again.
                if (_config == null)
                {
                    ControleConfiguracaoFunilVenda control =
                        new ControleConfiguracaoFunilVenda(brabevexPb);

                    _config =
                        control.ObterConfiguracaoFunilVendaCorrente(true);
                }

                return _config;
            }
        }

        /// <summary>
        /// True only when an internal parameter named IntegracaoRM_GravacaoRequisicaoAtiva exists
        /// with the exact value "1". The value is not cached, so each integration method runs this
        /// query once.
        /// </summary>
        public bool GravacaoRequisicaoAtiva
        {
            get
            {
                CadCore.ParametrosInternos parametros =
                    new CadCore.ParametrosInternos(brabevexPb);

                parametros.FilterByNomeParametro(
                    "IntegracaoRM_GravacaoRequisicaoAtiva");

                parametros.FilterByValor("1");

                parametros.LoadSet();

                // A parameter with any value other than "1" is filtered out by the query, so it
                // turns recording off just as a missing parameter would.
                return parametros.HasObjects;
            }
        }

        /// <summary>
        /// Integration counts as active whenever the configured service URL is neither null nor
        /// empty. CrivoIntegracaoAtiva relies on this check.
        /// </summary>
        public bool IntegracaoAtiva
        {
            get
            {
                return !String.IsNullOrEmpty(Config.UrlServicosIntegracao);
            }
        }

        public FacadeIntegracaoRM(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        { }

        /// <summary>
        /// Reports the bank contract signature for the funnel's proposal. It sends the RM sale
        /// number, the bank contract number, the minimum demand and the signature date.
        /// </summary>
        public void RealizarIntegracaoAssinaturaBanco(
            Entity.FunilVendaEmpreendimento funil)
        {
            try
            {
                IntegracaoRM.ServicoAssinaturaBanco servico =
                    new IntegracaoRM.ServicoAssinaturaBanco();

                // Configuration runs before any field is copied, so an inactive integration throws
                // InvalidOperationException before funil is read. That exception is not logged.
                ConfigurarServico(servico);

                servico.NumeroVendaRM =
                    funil.Proposta.NumeroVendaRM;

                servico.NumeroContratoBanco =
                    funil.NumeroContratoBanco;

                servico.DemandaMinima =
                    funil.DemandaMinima;

                servico.DataAssinaturaCEF =
                    funil.DataAssinatura;

                // The request XML is written before the service call, so a call that fails still
                // leaves its request on disk for inspection.
                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServico resposta =
                    servico.InformarContratoBancoAssinado();

                // A response that reports failure becomes a plain Exception carrying the service
                // message. It is outside the catch filter below, so it reaches the caller without
                // being logged.
                if (!resposta.Sucesso)
                {
                    throw new Exception(
                        resposta.Mensagem);
                }
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Informs RM that the contract was cancelled, sending the proposal's RM sale number and
        /// the funnel's cancellation date.
        /// </summary>
        public void RealizarIntegracaoCancelamentoContrato(
            Entity.FunilVendaEmpreendimento funil)
        {
            try
            {
                IntegracaoRM.ServicoCancelamentoContrato servico =
                    new IntegracaoRM.ServicoCancelamentoContrato();

                ConfigurarServico(servico);

                servico.NumeroVendaRM =
                    funil.Proposta.NumeroVendaRM;

                servico.DataCancelamento =
                    funil.DataCancelamento;

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServico resposta =
                    servico.CancelarContrato();

                if (!resposta.Sucesso)
                {
                    throw new Exception(
                        resposta.Mensagem);
                }
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Creates or updates a customer in RM from a Pessoa and returns the RM customer code from
        /// the response. A new customer code can be obtained this way when pessoaCliente.CodigoRM
        /// is not yet filled in.
        /// </summary>
        public string RealizarIntegracaoCliente(
            CadCore.Pessoa pessoaCliente,
            string codigoColigadaRM)
        {
            try
            {
                IntegracaoRM.ServicoAtualizacaoCliente servico =
                    new IntegracaoRM.ServicoAtualizacaoCliente();

                ConfigurarServico(servico);

                // EnderecoPessoa, with its Cidade and EstadoEndereco, is dereferenced below
                // without null checks, so these must be loaded. The issuing-state, country and
                // profession references are optional and are guarded.
                servico.CodigoClienteRM =
                    pessoaCliente.CodigoRM;

                servico.ContatoTelefone =
                    pessoaCliente.ContatoTelefoneFixo1;

                servico.CarteiraIdentidadeNumero =
                    pessoaCliente.CarteiraIdentidade;

                servico.CarteiraIdentidadeOrgaoEmissor =
                    pessoaCliente.OrgaoEmissorSemUF;

                if (pessoaCliente.UFOrgaoEmissor != null)
                    servico.CarteiraIdentidadeUF = pessoaCliente.UFOrgaoEmissor.Sigla;

                servico.CPF = pessoaCliente.CNP;

                servico.DataAtualizacao =
                    pessoaCliente.BrabevexUpDt;

                // The creation date comes from the address record's registration timestamp, with
                // the time part dropped by .Date: a 14:35 timestamp is sent as midnight of the
                // same day.
                servico.DataCriacao =
                    pessoaCliente.EnderecoPessoa.BrabevexRgDt.Date;

                servico.DataNascimento =
                    pessoaCliente.DataNascimento;

                servico.Email = pessoaCliente.Email;

                servico.EstadoCivil = pessoaCliente.EstadoCivilPessoa;

                servico.EnderecoBairro = pessoaCliente.EnderecoPessoa.Bairro;

                servico.EnderecoCEP = pessoaCliente.EnderecoPessoa.CEP;

                servico.EnderecoCidadeCodigo = pessoaCliente.EnderecoPessoa.Cidade.Codigo;

                servico.EnderecoCidade = pessoaCliente.EnderecoPessoa.Cidade.Nome;

                servico.EnderecoComplemento = pessoaCliente.EnderecoPessoa.Complemento;

                servico.EnderecoLogradouro = pessoaCliente.EnderecoPessoa.Logradouro;

                servico.EnderecoTipoLogradouro = pessoaCliente.EnderecoPessoa.TipoLogradouro;

                // A numeric street number is sent as text through ToString.
                servico.EnderecoNumero = pessoaCliente.EnderecoPessoa.Numero.ToString();

                servico.EnderecoUF = pessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla;

                if (pessoaCliente.PaisOrigem != null)
                    servico.Nacionalidade = pessoaCliente.PaisOrigem.NacionalidadeMasculino;

                servico.Nome = pessoaCliente.Nome;

                // Only an exact uppercase "F" marks an individual. Any other Tipo value, including
                // lowercase "f", sends false.
                servico.PessoaFisica = pessoaCliente.Tipo == "F";

                // Fixed phone 1 goes to Telefone and fixed phone 2 to TelefoneComercial.
                // ContatoTelefone takes the separate ContatoTelefoneFixo1 field.
                servico.Telefone = pessoaCliente.TelefoneFixo1;

                servico.TelefoneCelular = pessoaCliente.TelefoneMovel1;

                servico.TelefoneComercial = pessoaCliente.TelefoneFixo2;

                if (pessoaCliente.ProfissaoPessoa != null)
                    servico.CodigoProfissao = pessoaCliente.ProfissaoPessoa.Codigo;

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServicoAtualizacaoCliente resposta =
                    servico.AtualizarCliente();

                if (!resposta.Sucesso)
                {
                    throw new Exception(
                        resposta.Mensagem);
                }

                return resposta.CodigoClienteRM;
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Creates or updates a spouse in RM, linking the spouse to the other spouse through
        /// codigoOutroConjuge, and returns the RM code from the response. It uses the same address
        /// preconditions and optional guards as RealizarIntegracaoCliente.
        /// </summary>
        public string RealizarIntegracaoConjuge(
            CadCore.Pessoa conjuge,
            string codigoOutroConjuge)
        {
            try
            {
                IntegracaoRM.ServicoAtualizacaoConjuge servico =
                    new IntegracaoRM.ServicoAtualizacaoConjuge();

                ConfigurarServico(servico);

                servico.CodigoOutroConjugeRM =
                    codigoOutroConjuge;

                servico.CodigoRM =
                    conjuge.CodigoRM;

                servico.CPF =
                    conjuge.CNP;

                servico.CarteiraIdentidadeDataEmissao =
                    conjuge.DataEmissaoDocumento;

                servico.CarteiraIdentidadeNumero =
                    conjuge.CarteiraIdentidade;

                servico.CarteiraIdentidadeOrgaoEmissao =
                    conjuge.OrgaoEmissorSemUF;

                servico.DataNascimento =
                    conjuge.DataNascimento;

                servico.FiliacaoMae =
                    conjuge.FiliacaoMae;

                servico.FiliacaoPai =
                    conjuge.FiliacaoPai;

                servico.Nome =
                    conjuge.Nome;

                servico.TelefoneCelular =
                    conjuge.TelefoneMovel1;

                servico.TelefoneComercial =
                    conjuge.TelefoneFixo2;

                servico.TelefoneResidencial =
                    conjuge.TelefoneFixo1;

                servico.EnderecoBairro =
                    conjuge.EnderecoPessoa.Bairro;

                servico.EnderecoCEP =
                    conjuge.EnderecoPessoa.CEP;

                servico.EnderecoCidadeCodigo =
                    conjuge.EnderecoPessoa.Cidade.Codigo;

                servico.EnderecoCidade =
                    conjuge.EnderecoPessoa.Cidade.Nome;

                servico.EnderecoComplemento =
                    conjuge.EnderecoPessoa.Complemento;

                servico.EnderecoLogradouro =
                    conjuge.EnderecoPessoa.Logradouro;

                servico.EnderecoNumero =
                    conjuge.EnderecoPessoa.Numero.ToString();

                servico.EnderecoUF =
                    conjuge.EnderecoPessoa.EstadoEndereco.Sigla;

                if (conjuge.PaisOrigem != null)
                    servico.Nacionalidade = conjuge.PaisOrigem.NacionalidadeMasculino;

                if (conjuge.ProfissaoPessoa != null)
                    servico.CodigoProfissao = conjuge.ProfissaoPessoa.Codigo;

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                // Spouse updates reuse the customer response type, so the returned code is read
                // from CodigoClienteRM.
                IntegracaoRM.RespostaServicoAtualizacaoCliente resposta =
                    servico.AtualizarConjuge();

                if (!resposta.Sucesso)
                {
                    throw new Exception(
                        resposta.Mensagem);
                }

                return resposta.CodigoClienteRM;
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Marks the contract documentation of the funnel's proposal as checked in RM. Conferido is
        /// always sent as true, so this method cannot clear the flag.
        /// </summary>
        public void RealizarIntegracaoConferenciaDocumentacao(
            Entity.FunilVendaEmpreendimento funil)
        {
            try
            {
                IntegracaoRM.ServicoConferenciaDocumentacao servico =
                    new IntegracaoRM.ServicoConferenciaDocumentacao();

                ConfigurarServico(servico);

                servico.NumeroVendaRM =
                    funil.Proposta.NumeroVendaRM;

                servico.Conferido = true;

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServico resposta =
                    servico.InformarDocumentacaoContratoConferida();

                if (!resposta.Sucesso)
                {
                    throw new Exception(
                        resposta.Mensagem);
                }
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Sends a contracted proposal, its participants' RM codes and its receivable groups with
        /// their installments to RM, and returns the RM sale number from the response.
        /// </summary>
        public string RealizarIntegracaoContrato(
            ContasReceber.PropostaVendaUnidade propostaContratada,
            List<string> codigosRMParticipantes,
            Dictionary<ContasReceber.GrupoRecebimento, List<ContasReceber.ParcelaGrupoRecebimento>> grupos)
        {
            try
            {
                IntegracaoRM.ServicoAtualizacaoContrato servico =
                    new IntegracaoRM.ServicoAtualizacaoContrato();

                ConfigurarServico(servico);

                // The proposal is reloaded from the database by AutoId, so RM receives the
                // persisted state rather than any unsaved changes on the caller's object.
                servico.PropostaContratada = Reload(propostaContratada);

                // A null participant list or group dictionary is skipped, which sends the contract
                // with no participants or no groups.
                if (codigosRMParticipantes != null)
                    servico.CodigosRMParticipantes.AddRange(codigosRMParticipantes);

                if (grupos != null)
                {
                    // Each group is passed to the service with its own installment list, in the
                    // dictionary's enumeration order.
                    foreach (KeyValuePair<ContasReceber.GrupoRecebimento, List<ContasReceber.ParcelaGrupoRecebimento>> g in grupos)
                    {
                        servico.InformarGrupoRecebimento(
                            g.Key,
                            g.Value);
                    }
                }

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServicoAtualizacaoContrato resposta =
                    servico.AtualizarContrato();

                if (!resposta.Sucesso)
                {
                    throw new Exception(
                        resposta.Mensagem);
                }

                return resposta.NumeroVendaRM;
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Builds a fresh entity on this facade's broker and loads it by the given proposal's
        /// AutoId. Only AutoId is read from the argument.
        /// </summary>
        private ContasReceber.PropostaVendaUnidade Reload(
            ContasReceber.PropostaVendaUnidade propostaContratada)
        {
            ContasReceber.PropostaVendaUnidade proposta =
                new ContasReceber.PropostaVendaUnidade(brabevexPb);

            proposta.Load(propostaContratada.AutoId);

            return proposta;
        }

        /// <summary>
        /// Reports a distrato for the proposal, sending the reason code, the distrato and refund
        /// dates, the RM sale number, the penalty percentage, the paid-installments text and the
        /// refund value. MotivoDistrato must be set because its Codigo is read directly.
        /// </summary>
        public void RealizarIntegracaoDistrato(
            ContasReceber.PropostaVendaUnidade proposta)
        {
            try
            {
                IntegracaoRM.ServicoDistrato servico =
                    new IntegracaoRM.ServicoDistrato();

                ConfigurarServico(servico);

                servico.CodigoMotivoDistrato =
                    proposta.MotivoDistrato.Codigo;

                servico.DataDevolucao =
                    proposta.ContratoDataDevolDistrato;

                servico.DataDistrato =
                    proposta.ContratoDataDistrato;

                servico.NumeroVendaRM =
                    proposta.NumeroVendaRM;

                servico.PercentualMulta =
                    proposta.ContratoPercMultaDistrato;

                servico.TextoParcelasPagas =
                    proposta.ContratoParcelasPagas;

                servico.ValorDistrato =
                    proposta.ContratoValorDevolDistrato;

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServico resposta =
                    servico.Distratar();

                if (!resposta.Sucesso)
                {
                    throw new Exception(
                        resposta.Mensagem);
                }
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Reports the customer inspection for the funnel's proposal. The delivered flag depends
        /// only on whether a key-delivery date was recorded.
        /// </summary>
        public void RealizarIntegracaoVistoriaCliente(
            Entity.FunilVendaEmpreendimento funil)
        {
            try
            {
                IntegracaoRM.ServicoVistoriaCliente servico =
                    new IntegracaoRM.ServicoVistoriaCliente();

                ConfigurarServico(servico);

                servico.NumeroVendaRM =
                    funil.Proposta.NumeroVendaRM;

                // DateTime.MinValue is the default for an unset date, so any real key-delivery
                // date sends true and an unset one sends false.
                servico.Entregue =
                    funil.DataEntregaChaves > DateTime.MinValue;

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServico resposta =
                    servico.InformarVistoriaClienteRealizada();

                if (!resposta.Sucesso)
                {
                    throw new Exception(
                        resposta.Mensagem);
                }
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Requests the customer installment report as the string in resposta.PDF. Each of the four
        /// filters is optional: a null argument leaves the matching service property unset.
        /// </summary>
        public string ObterRelatorioPrestacoesCliente(
            ContasReceber.Cliente cliente,
            ContasReceber.Empreendimento empreendimento,
            ContasReceber.GrupoUnidadesEmpreendimento bloco,
            ContasReceber.UnidadeEmpreendimento unidade)
        {
            try
            {
                IntegracaoRM.ServicoRelatorioPrestacoesCliente servico =
                    new IntegracaoRM.ServicoRelatorioPrestacoesCliente();

                ConfigurarServico(servico);

                // When a customer is supplied, its PessoaCliente must be loaded because the name
                // is read from it.
                if (cliente != null)
                    servico.NomeCliente =
                        cliente.PessoaCliente.Nome;

                if (bloco != null)
                    servico.Bloco =
                        bloco.Codigo;

                if (unidade != null)
                    servico.CodigoUnidade =
                        unidade.Codigo;

                if (empreendimento != null)
                    servico.NomeEmpreendimento =
                        empreendimento.Nome;

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServicoRelatorio resposta =
                    servico.ObterRelatorioPrestacoesCliente();

                if (resposta.Sucesso)
                {
                    return resposta.PDF;
                }
                else
                {
                    throw new Exception(
                        resposta.Mensagem);
                }
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Requests the report of units eligible for key delivery, filtered by development name
        /// when one is supplied, and returns the PDF string.
        /// </summary>
        public string ObterRelatorioUnidadesElegiveisEntregaChaves(
            ContasReceber.Empreendimento empreendimento)
        {
            try
            {
                IntegracaoRM.ServicoRelatorioUnidadesElegiveisEntregaChaves servico =
                    new IntegracaoRM.ServicoRelatorioUnidadesElegiveisEntregaChaves();

                ConfigurarServico(servico);

                if (empreendimento != null)
                    servico.NomeEmpreendimento =
                        empreendimento.Nome;

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServicoRelatorio resposta =
                    servico.ObterRelatorio();

                if (resposta.Sucesso)
                {
                    return resposta.PDF;
                }
                else
                {
                    throw new Exception(
                        resposta.Mensagem);
                }
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Requests the report of new real-estate contracts for a date range and returns the PDF
        /// string. The development filter is optional, but both dates are always sent as given.
        /// </summary>
        public string ObterRelatorioConferenciaNovosContratosImobiliarios(
            ContasReceber.Empreendimento empreendimento,
            DateTime dataInicial,
            DateTime dataFinal)
        {
            try
            {
                IntegracaoRM.ServicoRelatorioConferenciaNovosContratosImobiliarios servico =
                    new IntegracaoRM.ServicoRelatorioConferenciaNovosContratosImobiliarios();

                ConfigurarServico(servico);

                if (empreendimento != null)
                    servico.NomeEmpreendimento =
                        empreendimento.Nome;

                servico.DataInicial = dataInicial;
                servico.DataFinal = dataFinal;

                if (GravacaoRequisicaoAtiva)
                    GravarRequisicao(servico.MontarXmlRequisicao());

                IntegracaoRM.RespostaServicoRelatorio resposta =
                    servico.ObterRelatorio();

                if (resposta.Sucesso)
                {
                    return resposta.PDF;
                }
                else
                {
                    throw new Exception(
                        resposta.Mensagem);
                }
            }
            catch (IntegracaoRM.ExcecaoServicoIntegracao ex)
            {
                Log(ex);

                throw;
            }
        }

        /// <summary>
        /// Shared setup for every service: it checks that integration is active, then sets the URL
        /// and a 600-second (ten-minute) timeout. It must run before the service call, or the
        /// service would have no endpoint.
        /// </summary>
        private void ConfigurarServico(
            IntegracaoRM.ServicoIntegracao servico)
        {
            CrivoIntegracaoAtiva();

            servico.URL = Config.UrlServicosIntegracao;
            servico.TimeOutEmSegundos = 600;
        }

        /// <summary>
        /// Throws InvalidOperationException with a configuration message when no service URL is
        /// configured, which stops the calling method before any data is sent.
        /// </summary>
        private void CrivoIntegracaoAtiva()
        {
            if (!IntegracaoAtiva)
                throw new InvalidOperationException(
                    "A integração não está ativa. Verifique a configuração do sistema.");
        }

        /// <summary>
        /// Raises the error in the thread with the failed request text, or an empty string when the
        /// exception carries none, and then also records the exception in the Brabevex exception log.
        /// </summary>
        private void Log(IntegracaoRM.ExcecaoServicoIntegracao ex)
        {
            Thread.Exception.Raise(
                "OfficeManager",
                3,
                ex.Message,
                ex.Requisicao != null ? ex.Requisicao : string.Empty);

            Brabevex.Server.Exception.BrabevexExceptionLog.Record(
                Thread, ex);
        }

        /// <summary>
        /// Writes the request XML to the application's error-log folder as
        /// integracao_{UserId}_{yyyyMMddHHmmss}.xml, using the local time. Two requests from the
        /// same user in the same second share a name, and WriteAllText overwrites the earlier file.
        /// </summary>
        private void GravarRequisicao(string requisicao)
        {
            string folder = Thread.Session.Application.ELogPath;

            string file =
                string.Format("integracao_{0}_{1}.xml",
                    Thread.Session.UserId,
                    DateTime.Now.ToString("yyyyMMddHHmmss"));

            string path = System.IO.Path.Combine(folder, file);

            // An I/O failure here is not an ExcecaoServicoIntegracao, so it propagates unlogged
            // and the integration call that would follow is never made.
            System.IO.File.WriteAllText(path, requisicao);
        }
    }
}
