/*
 * Three server-side controls for the client portfolio work together here. ControleCessaoDireito
 * loads or receives a standard text, a sale proposal and one or two assignee clients. It stores
 * them on the instance and calls the inherited Gerar. Its uppercase properties return names and
 * personal data of the assignees and their spouses from those stored fields.
 * ControleComprovanteEntregaFormulario lazily loads and caches the company, current development,
 * broker and cancellation reasons to build a receipt for forms handed to a broker, and can assign
 * that broker to the forms. ControleContratacaoServico reprocesses a service contract: it first
 * undoes receivables, result apportionment and accounting pre-entries, then creates whichever of
 * those the contract qualifies for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Context;
using Brabevex.Collections;

using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;

using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;

#region Carteira de Clientes

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// Controle de cessão de direito de uma ou duas pessoas
    /// </summary>
    public class ControleCessaoDireito : ControleImpressaoTextosCarteira
    {
        /// <summary>
        /// Dados do cessionário
        /// </summary>
        private Pessoa _cessionario;

        /// <summary>
        /// Dados do segundo cessionário
        /// </summary>
        private Pessoa _segundoCessionario;

        /// <summary>
        /// Construtor do controle
        /// </summary>
        /// <param name="brabevexPb">Broker do persistente</param>
        public ControleCessaoDireito(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            // Both assignee fields stay null until a GerarCessaoDireito overload runs, so reading
            // NOMECESSIONARIO before that ends in the raised error path of its catch block.
            this._cessionario = null;
        }

        /// <summary>
        /// Gerar o texto de cessão de direito
        /// </summary>
        /// <param name="texto">Objeto de TextoPadrao</param>
        /// <param name="proposta">Objeto de Proposta de Venda Unidade (contratante)</param>
        /// <param name="cessionario">Objeto de Cliente (cessionário)</param>
        /// <param name="segundoCessionario">Objeto de Cliente (2o cessionário)</param>
        /// <param name="pagamento">Texto do pagamento</param>
        /// <param name="local">Texto do local</param>
        /// <returns>O texto a ser impresso</returns>
        public string GerarCessaoDireito(TextoPadrao texto, PropostaVendaUnidade proposta, Cliente cessionario, Cliente segundoCessionario, string pagamento, string local)
        {
            // All inputs are kept as instance state before Gerar runs, so each call overwrites the
            // values left by the previous one on the same control.
            this.Texto = texto;
            this.Proposta = proposta;
            // The first assignee is required: a null cessionario is dereferenced here and throws a
            // NullReferenceException before anything is generated.
            this._cessionario = cessionario.PessoaCliente;
            // The second assignee is optional; passing null clears the field, so a second assignee
            // from an earlier call on this instance does not carry over into this text.
            this._segundoCessionario = segundoCessionario == null ? null : segundoCessionario.PessoaCliente;
            this.Pagamento = pagamento;
            this.Local = local;
            // Gerar is inherited, and its string is returned to the caller unchanged.
            return this.Gerar();
        }

        /// <summary>
        /// Gerar o texto de cessão de direito
        /// </summary>
        /// <param name="idTexto">Identificador do texto</param>
        /// <param name="idProposta">Identificador do contrato (propostaVenda)</param>
        /// <param name="idCessionario">Identificador do cessionário</param>
        /// <param name="idSegundoCessionario">Identificador do 2o cessionário</param>
        /// <param name="pagamento">Texto do pagamento</param>
        /// <param name="local">Texto do local</param>
        /// <returns>O texto a ser impresso</returns>
        public string GerarCessaoDireito(int idTexto, int idProposta, int idCessionario, int idSegundoCessionario, string pagamento, string local)
        {
            // Each entity is loaded by its id through the broker, and the loaded objects are then
            // passed to the object overload, which performs the actual field assignment and
            // generation.
            TextoPadrao texto = new TextoPadrao(this.brabevexPb);
            texto.Load(idTexto);
            this.Texto = texto;

            PropostaVendaUnidade proposta = new PropostaVendaUnidade(this.brabevexPb);
            proposta.Load(idProposta);
            this.Proposta = proposta;

            Cliente cessionario = new Cliente(this.brabevexPb);
            cessionario.Load(idCessionario);
            this._cessionario = cessionario.PessoaCliente;

            Cliente segundoCessionario = null;
            // An id of zero or less means there is no second assignee; segundoCessionario stays
            // null and the object overload then clears the field.
            if (idSegundoCessionario > 0)
            {
                segundoCessionario = new Cliente(this.brabevexPb);
                segundoCessionario.Load(idSegundoCessionario);
                this._segundoCessionario = segundoCessionario.PessoaCliente;
            }

            // For example, ids for a text, a proposal and one client with idSegundoCessionario 0
            // produce a text built with only the first assignee set.
            return this.GerarCessaoDireito(texto, proposta, cessionario, segundoCessionario, pagamento, local);
        }

        /// <summary>
        /// Gerar o texto de cessão de direito - data informada
        /// </summary>
        /// <param name="idTexto">Identificador do texto</param>
        /// <param name="idProposta">Identificador do contrato (propostaVenda)</param>
        /// <param name="idCessionario">Identificador do cessionário</param>
        /// <param name="idSegundoCessionario">Identificador do 2o cessionário</param>
        /// <param name="pagamento">Texto do pagamento</param>
        /// <param name="local">Texto do local</param>
        /// <returns>O texto a ser impresso</returns>
        public string GerarCessaoDireito(int idTexto, int idProposta, int idCessionario, int idSegundoCessionario, string pagamento, string local, DateTime dataInformada)
        {
            // Loads the same entities as the overload without a date, and additionally sets
            // DataInformada before delegating to the object overload.
            TextoPadrao texto = new TextoPadrao(this.brabevexPb);
            texto.Load(idTexto);
            this.Texto = texto;

            PropostaVendaUnidade proposta = new PropostaVendaUnidade(this.brabevexPb);
            proposta.Load(idProposta);
            this.Proposta = proposta;

            Cliente cessionario = new Cliente(this.brabevexPb);
            cessionario.Load(idCessionario);
            this._cessionario = cessionario.PessoaCliente;

            Cliente segundoCessionario = null;
            if (idSegundoCessionario > 0)
            {
                segundoCessionario = new Cliente(this.brabevexPb);
                segundoCessionario.Load(idSegundoCessionario);
                this._segundoCessionario = segundoCessionario.PessoaCliente;
            }

            // None of the GerarCessaoDireito overloads resets DataInformada, so the date set here
            // remains on the instance for later calls made through the other overloads.
            this.DataInformada = dataInformada;

            return this.GerarCessaoDireito(texto, proposta, cessionario, segundoCessionario, pagamento, local);
        }

        /// <summary>
        /// Nome do cessionário
        /// </summary>
        public string NOMECESSIONARIO
        {
            get
            {
                // Empty string is the result only if no exception occurs and Nome itself is empty;
                // there is no null check before the read below.
                string retorno = string.Empty;

                try
                {
                    // Any failure here, including a null _cessionario, is replaced by an error
                    // registered on Thread.Exception and a new Exception carrying its
                    // FullDescription, so the original exception type is not passed on.
                    retorno = this._cessionario.Nome;
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 2, "Erro ao buscar o nome do cessionário.");
                    throw new System.Exception(this.Thread.Exception.FullDescription);
                }

                return retorno;
            }
        }

        /// <summary>
        /// Dados do cessionário
        /// </summary>
        public string DADOSCESSIONARIO
        {
            get
            {
                string retorno = string.Empty;

                try
                {
                    Pessoa cessionario = this._cessionario;
                    // ObterDadosPessoa is inherited; whatever it throws reaches the caller through
                    // the catch below.
                    retorno = ObterDadosPessoa(cessionario);
                }
                catch (System.Exception exc)
                {
                    throw exc;
                }

                return retorno;
            }
        }

        /// <summary>
        /// Nome do cônjuge do cessionário
        /// </summary>
        public string NOMECONJUGECESSIONARIO
        {
            get
            {
                string retorno = string.Empty;

                try
                {
                    // A missing spouse is not an error: the name stays empty.
                    if (this._cessionario.Conjuge != null)
                    {
                        retorno = this._cessionario.Conjuge.Nome;
                    }
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 2, "Erro ao buscar o nome do cônjuge do cliente " + this._cessionario.Nome + ".");
                    throw new System.Exception(this.Thread.Exception.FullDescription);
                }

                return retorno;
            }
        }

        /// <summary>
        /// Dados do cônjuge do cessionário
        /// </summary>
        public string DADOSCONJUGECESSIONARIO
        {
            get
            {
                string retorno = string.Empty;

                try
                {
                    Pessoa cessionario = this._cessionario;
                    // Spouse data is produced only when EstadoCivilPessoa is exactly "C"; any
                    // other value gives an empty string. NOMECONJUGECESSIONARIO checks only that
                    // Conjuge exists, so it can return a name while this property returns nothing.
                    if (cessionario.EstadoCivilPessoa == "C")
                        retorno = ObterDadosCunjuge(cessionario.Conjuge);
                }
                catch (System.Exception exc)
                {
                    throw exc;
                }

                return retorno;
            }
        }

        /// <summary>
        /// Nome do 2o cessionário
        /// </summary>
        public string NOMESEGUNDOCESSIONARIO
        {
            get
            {
                string retorno = string.Empty;

                try
                {
                    // With no second assignee the name is empty and no error is raised.
                    if (this._segundoCessionario != null)
                        retorno = this._segundoCessionario.Nome;
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 2, "Erro ao buscar o nome do segundo cessionário.");
                    throw new System.Exception(this.Thread.Exception.FullDescription);
                }

                return retorno;
            }
        }

        /// <summary>
        /// Dados do 2o cessionário
        /// </summary>
        public string DADOSSEGUNDOCESSIONARIO
        {
            get
            {
                string retorno = string.Empty;

                try
                {
                    // Empty when there is no second assignee, so texts for a single assignee get
                    // blank data here.
                    if (this._segundoCessionario != null)
                    {
                        Pessoa segundoCessionario = this._segundoCessionario;
                        retorno = this.ObterDadosPessoa(segundoCessionario);
                    }
                }
                catch (System.Exception exc)
                {
                    throw exc;
                }

                return retorno;
            }
        }

        /// <summary>
        /// Nome do cônjuge do 2o cessionário
        /// </summary>
        public string NOMECONJUGESEGUNDOCESSIONARIO
        {
            get
            {
                string retorno = string.Empty;

                try
                {
                    // Both the second assignee and that person's spouse must be present; otherwise
                    // the result is empty.
                    if (this._segundoCessionario != null && this._segundoCessionario.Conjuge != null)
                    {
                        retorno = this._segundoCessionario.Conjuge.Nome;
                    }
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 2, "Erro ao buscar o nome do cônjuge do cliente " + this._segundoCessionario.Nome + ".");
                    throw new System.Exception(this.Thread.Exception.FullDescription);
                }

                return retorno;
            }
        }

        /// <summary>
        /// Dados do cônjuge do 2o cessionário
        /// </summary>
        public string DADOSCONJUGESEGUNDOCESSIONARIO
        {
            get
            {
                string retorno = string.Empty;

                try
                {
                    // As for the first assignee, spouse data also requires EstadoCivilPessoa to
                    // equal "C"; both checks must pass before ObterDadosCunjuge is called.
                    if (this._segundoCessionario != null)
                    {
                        Pessoa segundoCessionario = this._segundoCessionario;
                        if (segundoCessionario.EstadoCivilPessoa == "C")
                            retorno = ObterDadosCunjuge(segundoCessionario.Conjuge);
                    }
                }
                catch (System.Exception exc)
                {
                    throw exc;
                }

                return retorno;
            }
        }
    }

    /// <summary>
    /// Controle do comprovante de entrega de formulários ao corretor
    /// </summary>
    internal class ControleComprovanteEntregaFormulario : Brabevex.Server.Control.BrabevexControlSv
    {
        /// <summary>
        /// Identificadores dos formulários entregues
        /// </summary>
        private BrabevexHashTable _tabelaIdsFormularios = null;

        /// <summary>
        /// Empresa matriz
        /// </summary>
        private Empresa _empresaMatriz = null;

        /// <summary>
        /// Empreendimento corrente
        /// </summary>
        private Empreendimento _empreendimentoCorrente = null;

        /// <summary>
        /// Corretor que recebe os formulários
        /// </summary>
        private AgenteComercial _corretor = null;

        /// <summary>
        /// Identificador do corretor
        /// </summary>
        private int _idCorretor = 0;

        /// <summary>
        /// Motivo de cancelamento por extravio
        /// </summary>
        private MotivoCancelamentoFormulario _motivoCancelamentoExtravio = null;

        /// <summary>
        /// Motivo de cancelamento por devolução, rasura e inutilização
        /// </summary>
        private MotivoCancelamentoFormulario _motivoCancelamentoDevolucaoRasuraInutilizacao = null;

        /// <summary>
        /// Construtor do controle
        /// </summary>
        /// <param name="brabevexPb">Broker do persistente</param>
        /// <param name="idCorretor">Identificador do corretor</param>
        /// <param name="tabelaIds">Identificadores dos formulários</param>
        public ControleComprovanteEntregaFormulario(BrabevexPersistenceBroker brabevexPb, int idCorretor, BrabevexHashTable tabelaIds)
            : base(brabevexPb)
        {
            // Nothing is loaded here; the company, development, broker and cancellation reasons
            // are each fetched on first use through the private properties below and then cached
            // for this instance.
            this._idCorretor = idCorretor;
            this._tabelaIdsFormularios = tabelaIds;
        }

        /// <summary>
        /// Empresa matriz
        /// </summary>
        private Empresa EmpresaMatriz
        {
            get
            {
                // Loaded once through ControleEmpresa and reused by both the company name and the
                // CNPJ reads.
                if (this._empresaMatriz == null)
                    this._empresaMatriz = new ControleEmpresa(this.brabevexPb).ObterEmpresaComTratamentoFilial();

                return this._empresaMatriz;
            }
        }

        /// <summary>
        /// Empreendimento corrente
        /// </summary>
        private Empreendimento EmpreendimentoCorrente
        {
            get
            {
                if (this._empreendimentoCorrente == null)
                {
                    // The development comes from the portfolio configuration of the current
                    // company; a configuration without one raises the error below, and nothing is
                    // cached, so the next read tries again.
                    ConfiguracaoCarteiraClientes configuracao = new ControleConfiguracaoCarteiraClientes(this.brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
                    this._empreendimentoCorrente = configuracao.EmpreendimentoCorrente;

                    if (this._empreendimentoCorrente == null)
                    {
                        this.Thread.Exception.Raise("OfficeManager", 2, "Não foi possível encontrar o Empreendimento Corrente.");
                        throw new System.Exception(this.Thread.Exception.FullDescription);
                    }
                }

                return this._empreendimentoCorrente;
            }
        }

        /// <summary>
        /// Corretor
        /// </summary>
        private AgenteComercial Corretor
        {
            get
            {
                // When _idCorretor is zero or negative, an AgenteComercial that was never loaded
                // is cached, and every broker getter and PreencherFormularioCorretor read from
                // that instance.
                if (this._corretor == null)
                {
                    this._corretor = new AgenteComercial(this.brabevexPb);
                    if (this._idCorretor > 0)
                        this._corretor.Load(this._idCorretor);
                }

                return this._corretor;
            }
        }

        /// <summary>
        /// Motivo de cancelamento por extravio
        /// </summary>
        private MotivoCancelamentoFormulario MotivoCancelamentoExtravio
        {
            get
            {
                if (this._motivoCancelamentoExtravio == null)
                {
                    // Looks up the reason by the code "EX" and caches the current object of the
                    // loaded set; when there is no match, an error is raised, so the receipt text
                    // cannot be built without this record.
                    MotivosCancelamentosFormularios motivos = new MotivosCancelamentosFormularios(this.brabevexPb);
                    motivos.FilterByCodigo("EX");
                    motivos.LoadSet();

                    if (motivos.HasObjects)
                        this._motivoCancelamentoExtravio = motivos.CurrentObject;
                    else
                    {
                        this.Thread.Exception.Raise("OfficeManager", 2, "Não foi possível encontrar o Motivo de Cancelamento por Extravio.");
                        throw new System.Exception(this.Thread.Exception.FullDescription);
                    }
                }

                return this._motivoCancelamentoExtravio;
            }
        }

        /// <summary>
        /// Motivo de cancelamento por devolução, rasura e inutilização
        /// </summary>
        private MotivoCancelamentoFormulario MotivoCancelamentoDevolucaoRasuraInutilizacao
        {
            get
            {
                if (this._motivoCancelamentoDevolucaoRasuraInutilizacao == null)
                {
                    // Same lookup as for extravio, with the code "RS"; the cached reason supplies
                    // the second fine value in the receipt text.
                    MotivosCancelamentosFormularios motivos = new MotivosCancelamentosFormularios(this.brabevexPb);
                    motivos.FilterByCodigo("RS");
                    motivos.LoadSet();

                    if (motivos.HasObjects)
                        this._motivoCancelamentoDevolucaoRasuraInutilizacao = motivos.CurrentObject;
                    else
                    {
                        this.Thread.Exception.Raise("OfficeManager", 2, "Não foi possível encontrar o Motivo de Cancelamento por Devolução, Rasura e Inutilização.");
                        throw new System.Exception(this.Thread.Exception.FullDescription);
                    }
                }

                return this._motivoCancelamentoDevolucaoRasuraInutilizacao;
            }
        }

        /// <summary>
        /// Nome da empresa matriz
        /// </summary>
        public string ObterNomeEmpresaMatriz()
        {
            return this.EmpresaMatriz.Pessoa.Nome;
        }

        /// <summary>
        /// CNPJ formatado da empresa matriz
        /// </summary>
        public string ObterCNPJEmpresa()
        {
            // The raw CNP of the company's Pessoa is passed through MascararCPF_CNPJ for display.
            return ControleFormatos.MascararCPF_CNPJ(this.EmpresaMatriz.Pessoa.CNP);
        }

        /// <summary>
        /// Nome do corretor
        /// </summary>
        public string ObterNomeCorretor()
        {
            // Uses the broker's Descricao as the name shown on the receipt.
            return this.Corretor.Descricao;
        }

        /// <summary>
        /// Código do corretor
        /// </summary>
        public string ObterCodigoCorretor()
        {
            return this.Corretor.Codigo;
        }

        /// <summary>
        /// CRECI do corretor
        /// </summary>
        public string ObterCRECICorretor()
        {
            return this.Corretor.CRECI;
        }

        /// <summary>
        /// CRECI do coordenador responsável pelo empreendimento
        /// </summary>
        public string ObterCRECICoordenadorEmpreendimento()
        {
            string retorno = string.Empty;

            // A development without a responsible coordinator yields an empty CRECI; a missing
            // development raises an error inside EmpreendimentoCorrente instead.
            if (this.EmpreendimentoCorrente.CoordenadorResponsavel != null)
                retorno = this.EmpreendimentoCorrente.CoordenadorResponsavel.CRECI;

            return retorno;
        }

        /// <summary>
        /// Nome do empreendimento corrente
        /// </summary>
        public string ObterNomeEmpreendimento()
        {
            return this.EmpreendimentoCorrente.Nome;
        }

        /// <summary>
        /// Quantidade de formulários entregues
        /// </summary>
        public int ObterTotalFormulario()
        {
            // Counts every entry in the table, including ids whose forms no longer exist.
            // ObterNumerosOrdenados skips those, so this total can be greater than the number of
            // numbers listed.
            return this._tabelaIdsFormularios.Count;
        }

        /// <summary>
        /// Usuário que emite o comprovante
        /// </summary>
        public string ObterUsuarioEmissor()
        {
            // Taken from the current session, not from the broker or the company.
            return this.Thread.Session.UserName;
        }

        /// <summary>
        /// Valor da multa por extravio
        /// </summary>
        public decimal ObterValorMultaExtravio()
        {
            return this.MotivoCancelamentoExtravio.Valor;
        }

        /// <summary>
        /// Valor da multa por devolução, rasura e inutilização
        /// </summary>
        public decimal ObterValorMultaDevolucaoRasuraInutilizacao()
        {
            return this.MotivoCancelamentoDevolucaoRasuraInutilizacao.Valor;
        }

        /// <summary>
        /// Data e hora da emissão do comprovante
        /// </summary>
        public string ObterDataHoraEmissao()
        {
            // DateTime.Now is read once, so date and time come from the same moment. The date
            // follows the current culture's short format, and each time part is padded to two
            // digits: 9:05:07 becomes "09:05:07".
            DateTime agora = DateTime.Now;

            return agora.ToShortDateString() + " - "
                + agora.Hour.ToString().PadLeft(2, '0') + ":"
                + agora.Minute.ToString().PadLeft(2, '0') + ":"
                + agora.Second.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Números dos formulários separados por vírgula
        /// </summary>
        public string ObterTextoNumerosFormatados()
        {
            // Appends ", " after every number and then removes the last two characters: numbers 3
            // and 7 give "3, 7, " and then "3, 7". With no numbers the result is empty and nothing
            // is removed.
            StringBuilder texto = new StringBuilder();

            foreach (object numero in this.ObterNumerosOrdenados())
                texto.Append(numero + ", ");

            string retorno = texto.ToString();
            return retorno.Equals(string.Empty) ? string.Empty : retorno.Remove(retorno.Length - 2);
        }

        /// <summary>
        /// Números dos formulários existentes, em ordem
        /// </summary>
        private ArrayList ObterNumerosOrdenados()
        {
            ArrayList numeros = new ArrayList();

            // Each value in the table is treated as a form id; Numero is read from the same
            // instance after Exists succeeds, and ids with no form are skipped.
            foreach (object id in this._tabelaIdsFormularios.Values)
            {
                FormularioVendaUnidade formulario = new FormularioVendaUnidade(this.brabevexPb);
                if (formulario.Exists(id))
                    numeros.Add(formulario.Numero);
            }

            // ArrayList.Sort uses the default comparer of the Numero values, so the listed order
            // follows that type's natural ordering.
            numeros.Sort();
            return numeros;
        }

        /// <summary>
        /// Atribuir o corretor e a data de entrega aos formulários sem corretor
        /// </summary>
        public void PreencherFormularioCorretor()
        {
            // Each id is loaded and checked separately; forms that already have a broker are left
            // as they are, so calling this again does not reassign them.
            foreach (object id in this._tabelaIdsFormularios.Values)
            {
                FormularioVendaUnidade formulario = new FormularioVendaUnidade(this.brabevexPb);
                formulario.Load(id);

                if (formulario.Corretor == null)
                {
                    // Edit, the two SetSProperty calls and Update must stay in this order for each
                    // form so that both the broker and the delivery date are saved together.
                    formulario.Edit();
                    formulario.SetSProperty(FormularioVendaUnidade.Corretor_Name, this.Corretor.AutoId);
                    // DateTime.Now is read for each form, so forms updated in the same call can
                    // carry slightly different delivery times.
                    formulario.SetSProperty(FormularioVendaUnidade.DataEntrega_Name, DateTime.Now);
                    formulario.Update();
                }
            }
        }

        /// <summary>
        /// Texto da declaração do comprovante
        /// </summary>
        public string ObterTextoComprovante()
        {
            // Placeholders: {0} company name, {1} formatted CNPJ, {2} the development
            // coordinator's CRECI (not the broker's), {3} count of table entries, {4} and {5} the
            // two fines.
            string texto = "Declaro, para devidos fins de direito, que recebi da {0} inscrita no cnpj {1} e CRECI {2} a quantidade de {3} contratos, conforme numeração acima descrita, para serem utilizadas exclusivamente na comercialização de seus respectivos lotes. Declaro ainda, ser de minha inteira responsabilidade civil e criminal, bem como zelar e guardar os referidos contratos, sob pena de multa no valor de R${4} por uma unidade em caso de extravio. Em caso de  devolução por motivo de rasuras ou inutilização de qualquer folha do mesmo, o ressarcimento será R${5} por unidade.";

            // Each Obter call may trigger a lazy load, so a missing development or cancellation
            // reason raises its error here. The format "0,0.00" groups thousands and forces two
            // integer digits: 1234.5 becomes "1,234.50" and 5 becomes "05.00", with separators
            // from the current culture.
            return string.Format(texto,
                this.ObterNomeEmpresaMatriz(),
                this.ObterCNPJEmpresa(),
                this.ObterCRECICoordenadorEmpreendimento(),
                this.ObterTotalFormulario().ToString(),
                string.Format("{0:0,0.00}", this.ObterValorMultaExtravio()),
                string.Format("{0:0,0.00}", this.ObterValorMultaDevolucaoRasuraInutilizacao()));
        }
    }
}
#endregion

#region Contratacao de Servico

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// Controle do processamento de contratação de serviço da carteira
    /// </summary>
    public class ControleContratacaoServico : Brabevex.Server.Control.BrabevexControlSv
    {
        #region Atributos

        /// <summary>
        /// Used only to ask whether the "AR" and "CT" interfaces are active for "CC".
        /// </summary>
        private ControleSistema ctrlSistema;

        /// <summary>
        /// Built once in the constructor for the contract's client; every receivable created or
        /// cancelled by this control goes through it.
        /// </summary>
        private GeradorDocumentosReceber geradorCobranca;

        private GeradorPreLancamentosContasReceber geradorContabil;

        private GeradorPreLancamentosApuracao geradorApuracao;

        private ContratacaoServicoCarteira contratacao = null;

        /// <summary>
        /// Boxed bool caches: null means not computed yet. Only _deveSerCobrado is assigned in this
        /// class, so the other two are evaluated on every read while they are null.
        /// </summary>
        private object _deveSerApurado = null;

        private object _deveSerCobrado = null;

        private object _deveSerContabilizado = null;

        #endregion

        #region Propriedades

        /// <summary>
        /// Propriedade que identifica se a contração de servico deve ser apurada
        /// </summary>
        public bool DeveSerApurado
        {
            get {

                // Result apportionment requires that the contract is charged and that the "AR"
                // interface is active for "CC".
                if (_deveSerApurado == null) 
                {
                    return this.DeveSerCobrado && this.ctrlSistema.InterfaceEstaAtiva("AR", "CC");
                }
                else
                    return (bool)this._deveSerApurado;
            }
        }

        /// <summary>
        /// Propriedade que identifica se a contração de servico deve ser cobrado
        /// </summary>
        public bool DeveSerCobrado
        {
            get
            {
                if (_deveSerCobrado == null)
                {
                    
                    // Selects earlier contracts of the same service under the same contract,
                    // meaning those with a lower Sequencial than the one being processed.
                    ContratacoesServicosCarteira contraSer = new ContratacoesServicosCarteira(this.brabevexPb);
                    contraSer.FilterByContrato((this.contratacao.Contrato));
                    contraSer.FilterByServicoContratado((this.contratacao.ServicoContratado));
                    contraSer.FilterBySequencial("<", this.contratacao.Sequencial);
                    contraSer.LoadSet();

                    // Obter o valor para ser somado a SolicitacaoInicialCobranca da contratacao
                    int quantidade = contraSer.HasObjects ? contraSer.ObjectsCount : 0;

                    // This contract is charged once it is at least the Nth of its kind, where N is
                    // SolicitacaoInicialCobranca. With N = 3 and two earlier contracts, 3 <= 3, so
                    // it is charged; with one earlier contract, 3 <= 2 is false. N of 0 or 1
                    // always charges.
                    if (this.contratacao.ServicoContratado.SolicitacaoInicialCobranca <= (1 + quantidade))
                    {
                        this._deveSerCobrado = true;
                    }
                    else
                    {
                        this._deveSerCobrado = false;
                    }
                }

                // Once computed, the answer is cached for this instance's lifetime; later changes
                // to other contracts are not seen by the same control.
                return (bool)this._deveSerCobrado;
            }
        }

        /// <summary>
        /// Propriedade que identifica se a contração de servico deve ser contabilizado
        /// </summary>
        public bool DeveSerContabilizado
        {
            get {

                if (this._deveSerContabilizado == null)
                {
                    // Accounting pre-entries likewise require charging, plus an active "CT"
                    // interface for "CC".
                    return this.DeveSerCobrado && this.ctrlSistema.InterfaceEstaAtiva("CT", "CC");
                }
                else
                    return (bool)this._deveSerContabilizado;
                
            }
        }

        #endregion

        /// <summary>
        /// Construtor do controle
        /// </summary>
        /// <param name="brabevexPb">Broker do persistente</param>
        /// <param name="contratacao">Contratação de serviço que está sendo tratada</param>
        public ControleContratacaoServico(BrabevexPersistenceBroker brabevexPb, ContratacaoServicoCarteira contratacao)
            : base(brabevexPb)
        {
            // The contract is required because every property and step below reads it; its
            // ClienteProposta is cast to Cliente for the receivables generator, and that cast
            // throws if the object is of another type.
            if (contratacao == null) throw new ArgumentNullException();
            this.contratacao = contratacao;
            this.ctrlSistema = new ControleSistema(brabevexPb);
            this.geradorCobranca = new GeradorDocumentosReceber(brabevexPb, (PelsaZa.SGE.Entidade.Cliente)contratacao.Contrato.ClienteProposta);
            this.geradorContabil = new GeradorPreLancamentosContasReceber(brabevexPb);
            this.geradorApuracao = new GeradorPreLancamentosApuracao(brabevexPb);
        }

        /// <summary>
        /// Undoes the receivables previously generated for this contract, found by their
        /// ServicoOrigemCarteira link.
        /// </summary>
        private void CancelarContasReceber()
        {
            DocumentosRecebidos documentosRecebidos = new DocumentosRecebidos(this.brabevexPb);
            documentosRecebidos.FilterByServicoOrigemCarteira(contratacao);
            documentosRecebidos.LoadSet();

            foreach (DocumentosReceber docRec in documentosRecebidos)
            {
                // Documents with status "PD" are cancelled through the generator; documents with
                // status "C" only lose their link to this contract, so later runs no longer find
                // them.
                if (docRec.StatusDocumento.Codigo == "PD")
                {
                    this.geradorCobranca.CancelarDocumentoReceber(docRec);
                }
                else if (docRec.StatusDocumento.Codigo == "C")
                {
                    docRec.Edit();
                    docRec.ServicoOrigemCarteira = null;
                    docRec.Update();
                }
                else
                {
                    // Any other status stops the whole reprocessing with an error. Documents
                    // handled earlier in this loop keep the changes already made to them.
                    this.Thread.Exception.Raise("OfficeManager", 6, "Não é permitido alterar uma contratação de serviço que não está pendente." + string.Format("{0}{0}Contratação: {1}{0}Documento a receber: {2}{0}Status do documento: {3}", Environment.NewLine, this.contratacao.PsFormat(), docRec.PsFormat(), docRec.StatusDocumento.Descricao));
                    throw new System.Exception(this.Thread.Exception.FullDescription);
                }

            }
        }

        /// <summary>
        /// Receivables are undone first, so a document in a blocking status aborts the call before
        /// the apportionment and accounting pre-entries are undone.
        /// </summary>
        public void DesprocessarContratacaoServico()
        {
            this.CancelarContasReceber();
            this.geradorApuracao.DesfazerApuracao(this.contratacao);
            this.geradorContabil.DesfazerPreLancamentoContabil(this.contratacao);
        }

        /// <summary>
        /// Gerar documento a receber para o cliente
        /// </summary>
        private void GerarDocumentoReceber()
        {
            // An unset due date (DateTime.MinValue or earlier) is rejected before anything is
            // created.
            if (this.contratacao.DataVencimento <= DateTime.MinValue)
            {
                this.Thread.Exception.Raise("OfficeManager", 2,
                    "Para serviço que será cobrado, informe uma data de vencimento na sua contratação." + String.Format(
                        "{0}{0}Contratação: {1}", Environment.NewLine, this.contratacao.PsFormat()));
                throw new System.Exception(this.Thread.Exception.FullDescription);
            }

            // For example, Sequencial 2 of contract 150 gives "Serviço 2 - <service description>
            // do contrato 150".
            string complemento = string.Format("Serviço {0} - {1} do contrato {2}", this.contratacao.Sequencial, this.contratacao.ServicoContratado.Descricao, this.contratacao.Contrato.ContratoNumero);

            // Issue date is today; the contract's due date is passed in both date slots after it;
            // the value is the contract's Valor. The optional arrays, account, history and final
            // text are all passed as null.
            DocumentosReceber documentoOrigem = geradorCobranca.GerarDocumentoReceber(
                (TipoDocumento)this.contratacao.ServicoContratado.TipoDocumentoReceber,
                System.DateTime.Today,
                this.contratacao.DataVencimento,
                this.contratacao.DataVencimento,
                this.GerarNumeroDocumentoReceber(this.contratacao.Contrato.ContratoNumero, this.contratacao.Sequencial),
                "",
                this.contratacao.Valor,
                "",
                complemento,
                (TipoCDComplementar[])null,
                (decimal[])null,
                (CentroResultado[])null,
                (ContaDeApuracao[])null,
                (decimal[])null,
                (Conta)null,
                (HistoricoPadronizado)null,
                (string)null);

            // Linking the new document back to this contract is what lets CancelarContasReceber
            // find and undo it on the next reprocessing.
            documentoOrigem.Edit();
            documentoOrigem.ServicoOrigemCarteira = contratacao;
            documentoOrigem.Update();
        }

        private string GerarNumeroDocumentoReceber(int numeroContrato, int sequencialServico)
        {
            // Contract 150 and service sequence 2 give the document number "150-2".
            string numeroDocumento = String.Format("{0}-{1}", numeroContrato, sequencialServico);
            return numeroDocumento;
        }

        public void ProcessarContratacaoServico()
        {
            // Everything produced by an earlier run is undone first, so reprocessing replaces
            // receivables and pre-entries instead of adding to them.
            this.DesprocessarContratacaoServico();

            // DeveSerCobrado is computed and cached here; DeveSerApurado and DeveSerContabilizado
            // below both depend on it.
            if (this.DeveSerCobrado)
            {
                this.GerarDocumentoReceber();
            }

            if (this.DeveSerApurado)
            {
                // The result center is taken from the sold unit's quadra and launch stage, then
                // loaded into a new instance by AutoId; a null anywhere along that chain throws.
                CentroResultado resultado = new CentroResultado(this.brabevexPb);
                resultado.Load(this.contratacao.Contrato.UnidadeVendida.Quadra.EtapaLancamento.CentroResultado.AutoId);

                this.geradorApuracao.GerarPreLancamento(
                    this.contratacao,
                    (ContaDeApuracao)this.contratacao.ServicoContratado.ContaApuracao,
                    resultado);
            }

            if (this.DeveSerContabilizado)
            {
                // Runs last, after the receivable and the result apportionment, and only when the
                // "CT" interface is active and the contract is charged.
                this.geradorContabil.GerarPreLancamentos(this.contratacao);
            }

        }
    }
}

#endregion
