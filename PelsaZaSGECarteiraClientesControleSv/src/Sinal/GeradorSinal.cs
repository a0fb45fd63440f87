/*
 * Records a down payment ("sinal") against one or more units for a buyer's prospect. Each public
 * GerarSinal* method checks the fields its payment method needs, then runs the shared path in
 * GerarSinais. That path runs the generic and subclass checks, then reuses a matching existing
 * cheque document or creates a new bank document. It then writes one signal record per unit and
 * finally runs the subclass follow-up hook. Callers set the properties and Config, and call
 * InformarUnidade once per unit, before calling a GerarSinal* method. The per-unit lists and the
 * apuração lists are index-aligned, and they accumulate on the instance.
 */
using System;
using System.Collections.Generic;
using Brabevex.Context;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.ControleSv;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Sinal
{
    /// <summary>
    /// Subclasses supply their own checks and follow-up through the two abstract hooks. Everything
    /// else lives in this base class.
    /// </summary>
    public abstract class GeradorSinal : BrabevexControlSv
    {
        /// <summary>
        /// Runs after the generic checks and before any document or signal record is created. An
        /// exception thrown here stops generation before anything is written by this class.
        /// </summary>
        protected abstract void CrivoPremissasEspecialistas();

        /// <summary>
        /// Runs only after every per-unit signal record has been updated. It is the last step of
        /// GerarSinais.
        /// </summary>
        protected abstract void DesdobramentosEspecialistas();

        /// <summary>
        /// Must be set before any GerarSinal* call. CrivoTipoDocumento and GerarDocumentoBancario
        /// read TipoDocumentoBancarioSinal from it without a null check on Config itself.
        /// </summary>
        public ConfiguracaoCarteiraClientes Config
        {
            get { return _config; }
            set { _config = value; }
        }
        private ConfiguracaoCarteiraClientes _config;

        public PropostaVendaUnidade Proposta
        {
            get { return _proposta; }
            set { _proposta = value; }
        }
        private PropostaVendaUnidade _proposta;

        public Prospeccao ProspeccaoComprador
        {
            get { return _prospeccaoComprador; }
            set { _prospeccaoComprador = value; }
        }
        private Prospeccao _prospeccaoComprador;

        public decimal ValorSinal
        {
            get { return _valorSinal; }
            set { _valorSinal = value; }
        }
        private decimal _valorSinal;

        public DateTime DataSinal
        {
            get { return _dataSinal; }
            set { _dataSinal = value; }
        }
        private DateTime _dataSinal;

        public string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }
        private string _observacao;

        /// <summary>
        /// Copied into ContaCaixaDocumento only when a new bank document is created. A reused
        /// cheque document keeps its own account.
        /// </summary>
        public ContaCaixa ContaCaixa
        {
            get { return _contaCaixa; }
            set { _contaCaixa = value; }
        }
        private ContaCaixa _contaCaixa;

        public Banco Banco
        {
            get { return _banco; }
            set { _banco = value; }
        }
        private Banco _banco;

        public string Agencia
        {
            get { return _agencia; }
            set { _agencia = value; }
        }
        private string _agencia;

        public string Conta
        {
            get { return _conta; }
            set { _conta = value; }
        }
        private string _conta;

        /// <summary>
        /// DateTime.MinValue is treated as "not informed" by the cheque check.
        /// </summary>
        public DateTime DataEmissaoCheque
        {
            get { return _dataEmissaoCheque; }
            set { _dataEmissaoCheque = value; }
        }
        private DateTime _dataEmissaoCheque;

        /// <summary>
        /// When set, this takes precedence over DataVencimento as the new document's due date.
        /// </summary>
        public DateTime DataVencimentoCheque
        {
            get { return _dataVencimentoCheque; }
            set { _dataVencimentoCheque = value; }
        }
        private DateTime _dataVencimentoCheque;

        public string CpfTitularCheque
        {
            get { return _cpfTitularCheque; }
            set { _cpfTitularCheque = value; }
        }
        private string _cpfTitularCheque;

        /// <summary>
        /// Becomes the document value for cheque payments, instead of ValorSinal. It is also
        /// compared with an existing cheque's value when that cheque is reused.
        /// </summary>
        public decimal ValorCheque
        {
            get { return _valorCheque; }
            set { _valorCheque = value; }
        }
        private decimal _valorCheque;

        /// <summary>
        /// Holds either the cheque number or the card identifier. Together with Banco, it is the
        /// key used to find an existing cheque document.
        /// </summary>
        public string NumeroChequeCartao
        {
            get { return _numeroChequeCartao; }
            set { _numeroChequeCartao = value; }
        }
        private string _numeroChequeCartao;

        public string NomeTitularChequeCartao
        {
            get { return _nomeTitularChequeCartao; }
            set { _nomeTitularChequeCartao = value; }
        }
        private string _nomeTitularChequeCartao;

        public string TipoCartao
        {
            get { return _tipoCartao; }
            set { _tipoCartao = value; }
        }
        private string _tipoCartao;

        public BandeiraCartao Bandeira
        {
            get { return _bandeira; }
            set { _bandeira = value; }
        }
        private BandeiraCartao _bandeira;

        public DateTime MesAnoValidadeCartao
        {
            get { return _mesAnoValidadeCartao; }
            set { _mesAnoValidadeCartao = value; }
        }
        private DateTime _mesAnoValidadeCartao;

        /// <summary>
        /// Zero means not informed. The card check rejects zero, and signal records only receive
        /// the value when it is greater than zero.
        /// </summary>
        public int NumeroVezes
        {
            get { return _numeroVezes; }
            set { _numeroVezes = value; }
        }
        private int _numeroVezes;

        public AgenteRecebedor Agente
        {
            get { return _agente; }
            set { _agente = value; }
        }
        private AgenteRecebedor _agente;

        public Carteira Carteira
        {
            get { return _carteira; }
            set { _carteira = value; }
        }
        private Carteira _carteira;

        /// <summary>
        /// Required for boleto and promissory note payments. It is the fallback due date for the
        /// bank document when DataVencimentoCheque is MinValue.
        /// </summary>
        public DateTime DataVencimento
        {
            get { return _dataVencimento; }
            set { _dataVencimento = value; }
        }
        private DateTime _dataVencimento;

        /// <summary>
        /// Index i here, in SinaisAnterioresUnidades and in ValoresRateadosUnidades all refer to
        /// the same unit. Only InformarUnidade adds to them, which keeps them aligned.
        /// </summary>
        protected List<UnidadeEmpreendimento> Unidades
        {
            get { return _unidades; }
        }
        private List<UnidadeEmpreendimento> _unidades = new List<UnidadeEmpreendimento>();
        protected List<SinaisUnidadesEmpreendimentos> SinaisAnterioresUnidades
        {
            get { return _sinaisAnterioresUnidades; }
        }
        private List<SinaisUnidadesEmpreendimentos> _sinaisAnterioresUnidades = new List<SinaisUnidadesEmpreendimentos>();
        /// <summary>
        /// Per-unit share of the payment. GerarSinais(meio, documento) writes it to each record,
        /// and PrepararApuracao groups it for apuração.
        /// </summary>
        protected List<decimal> ValoresRateadosUnidades
        {
            get { return _valoresRateadosUnidades; }
        }
        private List<decimal> _valoresRateadosUnidades = new List<decimal>();

        public GeradorSinal(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        /// <summary>
        /// Appends to all three lists together, so the lists stay the same length. Calling it twice
        /// for the same unit adds two entries, which later produces two signal records.
        /// </summary>
        public void InformarUnidade(UnidadeEmpreendimento unidade, decimal valorRateioSinalParaEssaUnidade, SinaisUnidadesEmpreendimentos sinaisPreexistentesUnidade)
        {
            Unidades.Add(unidade);
            SinaisAnterioresUnidades.Add(sinaisPreexistentesUnidade);
            ValoresRateadosUnidades.Add(valorRateioSinalParaEssaUnidade);
        }

        /// <summary>
        /// The address check reads ProspeccaoComprador before the null check in GerarSinais runs.
        /// Boleto therefore needs the prospect set before the call.
        /// </summary>
        public virtual void GerarSinalBoleto()
        {
            CrivoProspeccaoEnderecoCompleto();
            CrivoParametrosSuficientesBoleto();
            GerarSinais("BL", ValorSinal); 
        }
        /// <summary>
        /// Boleto needs a due date, a receiving agent and a carteira.
        /// CrivoCarteiraPadraoBoletoSinal later checks that the carteira and the agent belong to
        /// the same bank.
        /// </summary>
        private void CrivoParametrosSuficientesBoleto()
        {
            if (DataVencimento == DateTime.MinValue || Agente == null || Carteira == null)
            {
                // Registers the error with Thread.Exception, then throws using that object's full
                // description. The same pattern is used for every validation failure in both
                // classes.
                Thread.Exception.Raise("OfficeManager", 2, "Para o meio de pagamento com boleto, é obrigatório informar: data de vencimento, agente recebedor, carteira.");
                throw new Exception(Thread.Exception.FullDescription);
            }        
        }
        public void GerarSinalCartao()
        {
            CrivoParametrosSuficientesCartao();
            GerarSinais("CT", ValorSinal);
        }
        private void CrivoParametrosSuficientesCartao()
        {
            // Only zero fails for NumeroVezes; a negative count passes this check.
            if (String.IsNullOrEmpty(TipoCartao) || String.IsNullOrEmpty(NumeroChequeCartao) || NumeroVezes == 0)
            {
                Thread.Exception.Raise("OfficeManager", 2, "Para o meio de pagamento com cartão, é obrigatório informar: tipo de cartão, id de automação, número de vezes.");
                throw new Exception(Thread.Exception.FullDescription);
            }        
        }

        /// <summary>
        /// The document is created for the full cheque value, while each unit's record still gets
        /// its rateio share. One cheque can therefore back several signals.
        /// </summary>
        public void GerarSinalCheque()
        {
            CrivoParametrosSuficientesCheque();
            GerarSinais("CH", ValorCheque);
        }
        private void CrivoParametrosSuficientesCheque()
        {
            // All seven fields must be informed. A MinValue date, an empty string, a null bank or
            // a zero value each fails the check.
            if (DataVencimentoCheque == DateTime.MinValue || 
                String.IsNullOrEmpty(Agencia) || String.IsNullOrEmpty(Conta) || 
                Banco == null || String.IsNullOrEmpty(NumeroChequeCartao) || DataEmissaoCheque == DateTime.MinValue || ValorCheque == 0)
            {
                Thread.Exception.Raise("OfficeManager", 2, "Para o meio de pagamento com cheque, é obrigatório informar: banco, agência, conta, número do cheque, data de emissão, valor do cheque.");
                throw new Exception(Thread.Exception.FullDescription);
            }        
        }

        /// <summary>
        /// Cash has no method-specific check; only the generic and subclass checks apply.
        /// </summary>
        public void GerarSinalDinheiro()
        {
            GerarSinais("DN", ValorSinal);
        }

        public void GerarSinalNotaPromissoria()
        {
            CrivoParametrosSuficientesPromissoria();
            GerarSinais("PR", ValorSinal);
        }
        private void CrivoParametrosSuficientesPromissoria()
        {
            if (DataVencimento == DateTime.MinValue)
            {
                Thread.Exception.Raise("OfficeManager", 2, "Para o meio de pagamento com nota promissória, é obrigatório informar a data de vencimento.");
                throw new Exception(Thread.Exception.FullDescription);
            }        
        }

        public void GerarSinalDepositoTransferenciaBancaria()
        {
            GerarSinais("OT", ValorSinal);
        }

        public void GerarSinalOutro()
        {
            // Observacao becomes the history complement, so it replaces the word "Documento" at
            // the start of the document history.
            GerarSinais("OU", ValorSinal, Observacao);
        }

        /// <summary>
        /// An empty complement selects the default history wording in GerarHistoricoDocumento.
        /// </summary>
        private void GerarSinais(string meio, decimal valorDocumento)
        {
            GerarSinais(meio, valorDocumento, String.Empty);
        }
        /// <summary>
        /// The order matters: validations run first, then the document is created or reused, then
        /// records are written for that document, then the follow-up hook runs. A failing check
        /// therefore stops the run before the document step.
        /// </summary>
        private void GerarSinais(string meio, decimal valorDocumento, string historicoComplementar)
        {
            // These exceptions carry only a short name, not the Thread.Exception message used
            // elsewhere.
            if (ProspeccaoComprador == null) throw new InvalidOperationException("prospeccao");
            if (Unidades.Count < 1) throw new InvalidOperationException("unidades");

            CrivoPremissasGenericas();
            CrivoPremissasEspecialistas();

            DocumentoBancos documento = GerarDocumentoBancario(valorDocumento, historicoComplementar);
            GerarSinais(meio, documento);

            DesdobramentosEspecialistas();
        }
        private void CrivoPremissasGenericas()
        {
            // The carteira is checked first, then the document type.
            CrivoCarteiraPadraoBoletoSinal();
            CrivoTipoDocumento();
        }
        private void CrivoCarteiraPadraoBoletoSinal()
        {
            // The check applies only when a carteira was informed. The carteira's bank AutoId must
            // equal the bank of the agent's account agency. For example, a carteira on bank 5 with
            // an agent account on bank 7 is rejected.
            if (Carteira != null)
            {
                // The null tests come before the AutoId comparison, so short-circuiting keeps the
                // chain from dereferencing a null agent, account or agency.
                if (Agente == null || Agente.ContaAgente == null || Agente.ContaAgente.AgenciaConta == null ||
                    Carteira.BancoCarteira.AutoId != Agente.ContaAgente.AgenciaConta.BancoAgencia.AutoId)
                {
                    string msg = "A carteira padrão para boleto de sinal tem que ser uma das carteiras do agente recebedor padrão para boleto do sinal. Além disso, para informar a carteira padrão para boleto de sinal é necessário informar também o agente recebedor padrão para boleto do sinal.";
                    Thread.Exception.Raise("OfficeManager", 2, msg);
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }
        private void CrivoTipoDocumento()
        {
            string msg;
            // The type supplies both the new document's Tipo and, through NaturezaDocumentoTipo,
            // its Natureza. Both must therefore exist before a document can be built.
            if ( Config.TipoDocumentoBancarioSinal == null)
            {
                msg = "O tipo de documento para sinal não foi definido na configuração de carteira de clientes.";
                Thread.Exception.Raise("OfficeManager", 2, msg);
                throw new Exception(Thread.Exception.FullDescription);
            }
            if (Config.TipoDocumentoBancarioSinal.NaturezaDocumentoTipo == null)
            {
                msg = "O tipo de documento para sinal definido na configuração de carteira de clientes deve ter uma natureza.";
                Thread.Exception.Raise("OfficeManager", 2, msg);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        private void CrivoProspeccaoEnderecoCompleto()
        {
            // Bairro and logradouro must be non-empty strings, while município only needs to be
            // non-null.
            bool bairroOk = (ProspeccaoComprador.EnderecoBairro != null && ProspeccaoComprador.EnderecoBairro != String.Empty);
            bool logradouroOk = (ProspeccaoComprador.EnderecoLogradouro != null && ProspeccaoComprador.EnderecoLogradouro != String.Empty);
            bool municipioOk = ProspeccaoComprador.EnderecoMunicipio != null;
            bool enderecoOk = (bairroOk && logradouroOk) && municipioOk;

            if (!enderecoOk)
            {
                Thread.Exception.Raise("OfficeManager", 6, "Cadastro de endereço da prospecção incompleto: verifique se há cadastro de bairro, logradouro ou municipio");
                throw new Exception(Thread.Exception.FullDescription);
            }        
        }
        
        /// <summary>
        /// Reuses a cheque document that matches bank, agency, account and number, if one exists.
        /// Otherwise it builds a new document from this instance's fields and creates it through
        /// ControleDocumentoBancos. Either way, the returned document is the one all signal records
        /// link to.
        /// </summary>
        private DocumentoBancos GerarDocumentoBancario(decimal valor, string historicoComplementar)
        {
            DocumentoBancos documento = ProcurarEventualChequeJaExistente();

            if (documento == null)
            {
                // Conta caixa, type, number and company filter are assigned before CreateNew. The
                // remaining fields are assigned after it.
                documento = new DocumentoBancos(brabevexPb);
                documento.ContaCaixaDocumento = ContaCaixa;
                documento.Tipo = Config.TipoDocumentoBancarioSinal;
                documento.Numero = "1";
                documento.FiltroEmpresa = this.ProspeccaoComprador.EmpresaProspectora.Codigo;
                documento.CreateNew();
                documento.Data = DataSinal;
                documento.DataLancamento = DataSinal;
                documento.Historico = GerarHistoricoDocumento(historicoComplementar);
                documento.Natureza = Config.TipoDocumentoBancarioSinal.NaturezaDocumentoTipo;
                documento.Operacao = (short) 4;
                documento.Situacao = "L";
                documento.Valor = valor;
                documento.BancoCliente = this.Banco;
                documento.AgenciaCliente = this.Agencia;
                documento.ContaCliente = this.Conta;
                documento.DataEmissaoCheque = this.DataEmissaoCheque;
                // The cheque due date wins when informed; otherwise DataVencimento is used. For
                // example, with no cheque date and a boleto due on the 10th, the document is due
                // on the 10th.
                documento.DataVecimento = this.DataVencimentoCheque != DateTime.MinValue ? this.DataVencimentoCheque : this.DataVencimento;
                documento.DataVencimentoCheque = this.DataVencimentoCheque;
                documento.NumeroChequeCartao = this.NumeroChequeCartao;
                documento.NomeTitularChequeCartao = this.NomeTitularChequeCartao;
                documento.CPFCNPJTitularCheque = this.CpfTitularCheque;
                documento.TipoCartao = this.TipoCartao;
                documento.Bandeira = this.Bandeira;
                // The card expiry is only copied when informed, so MinValue is never written to
                // the document.
                if (MesAnoValidadeCartao > DateTime.MinValue)
                    documento.MesAnoValidadeCartao = MesAnoValidadeCartao;

                // When the interface is inactive, or the type does not generate apuração, the
                // three apuração lists stay empty and are passed as they are.
                if (InterfaceApuracaoAtiva && documento.Tipo.GeraApuracao)
                {
                    PrepararApuracao();
                }

                ControleDocumentoBancos controle = new ControleDocumentoBancos(brabevexPb);
                // The controller returns the document to use from here on, and that returned
                // object replaces the local one.
                documento = controle.GerarDocumentoBancos(documento, contasApuracao, centrosApuracao, valoresApuracao);

                // Only newly created documents are added; a reused cheque is not listed in
                // DocumentosGerados.
                DocumentosGerados.Add(documento);
            }
            else
            {
                // Value consistency is checked before editing, so a mismatch throws before the
                // history is changed.
                CrivoValorChequePreexistente(documento);
                documento.Edit();

                // Each unit code is appended with a trailing space to the existing history, so the
                // reused cheque lists every unit it has paid for.
                foreach (UnidadeEmpreendimento unidade in Unidades)
                {
                    documento.Historico += unidade.Codigo + " ";
                }

                documento.Update();
            }

            return documento;
        }
        /// <summary>
        /// Searches only when both a number and a bank are informed, whatever the payment method.
        /// It filters by bank, agency, account and number. When matches exist, it reloads the
        /// current object of the loaded set by AutoId, and otherwise returns null.
        /// </summary>
        private DocumentoBancos ProcurarEventualChequeJaExistente()
        {
            DocumentoBancos cheque = null;

            if (!String.IsNullOrEmpty(NumeroChequeCartao) && Banco != null)
            {
                DocumentosBancos documentos = new DocumentosBancos(brabevexPb);
                documentos.FilterByBancoCliente(Banco);
                documentos.FilterByAgenciaCliente(Agencia);
                documentos.FilterByContaCliente(Conta);
                documentos.FilterByNumeroChequeCartao(NumeroChequeCartao);
                documentos.LoadSet();
                if (documentos.HasObjects)
                {
                    cheque = new DocumentoBancos(brabevexPb);
                    cheque.Load(documentos.CurrentObject.AutoId);
                }
            }

            return cheque;
        }
        /// <summary>
        /// Two rules apply. The stored value must equal ValorCheque, and the already recorded
        /// signals plus ValorSinal must not exceed it. For example, a 1000 cheque with 800 already
        /// recorded and a 300 signal gives 1100, which is rejected. If both rules fail, the second
        /// message replaces the first.
        /// </summary>
        private void CrivoValorChequePreexistente(DocumentoBancos documento)
        {
            if (documento != null)
            {
                string msgCompleta = String.Empty;

                if (documento.Valor != ValorCheque)
                {
                    msgCompleta = "Já existe o cheque mencionado, mas o valor é incoerente.";
                }

                decimal totalSinaisJaInseridos = ObterTotalSinaisCheque(documento);
                if ((totalSinaisJaInseridos + ValorSinal) > documento.Valor)
                {
                    msgCompleta = "O sinal estoura o valor do cheque.";
                }

                if (!String.IsNullOrEmpty(msgCompleta))
                {
                    string msgDetalhe = String.Format("{0}{0}Documento bancário: {1}{0}Banco: {2}{0}Agência: {3}{0}Conta: {4}{0}Cheque: {5}{0}Valor do documento: {6}{0}Valor do cheque: {7}{0}Valor do sinal: {8}",
                                                Environment.NewLine,
                                                documento.PsFormat(),
                                                this.Banco.PsFormat(),
                                                this.Agencia,
                                                this.Conta,
                                                this.NumeroChequeCartao,
                                                documento.Valor,
                                                this.ValorCheque,
                                                this.ValorSinal);

                    Thread.Exception.Raise("OfficeManager", 6, msgCompleta + msgDetalhe);
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }
        /// <summary>
        /// Sums ValorRateado over every signal record linked to the document in one aggregate
        /// query. It returns 0 when nothing is loaded.
        /// </summary>
        private decimal ObterTotalSinaisCheque(DocumentoBancos documento)
        {
            decimal aux = 0;
            SinaisUnidadesEmpreendimentos sinaisCheque = new SinaisUnidadesEmpreendimentos(brabevexPb);
            sinaisCheque.FilterByDocumento(documento);
            sinaisCheque.BrabevexSelect(SinalUnidadeEmpreendimento.ValorRateado_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, "Total");
            sinaisCheque.LoadSet();
            if (sinaisCheque.HasObjects)
            {
                aux = UtilidadesSv.LerDecimal(sinaisCheque.CurrentObject, "Total");
            }
            return aux;
        }
        /// <summary>
        /// The first unit contributes its empreendimento name, quadra and code, and later units add
        /// only their code followed by a space. The empreendimento and quadra in the text therefore
        /// come from the first unit only.
        /// </summary>
        private string GerarHistoricoDocumento(string historicoComplementar)
        {
            string numerosUnidades = String.Empty;
            foreach (UnidadeEmpreendimento unidade in Unidades)
            {
                if (numerosUnidades == String.Empty)
                    numerosUnidades += String.Format("{0} Quadra {1} Unidade {2}", unidade.Empreendimento.Nome, unidade.Quadra.Codigo, unidade.Codigo);
                else
                    numerosUnidades += unidade.Codigo + " ";
            }

            string historico;
            // When a complement is given, it opens the sentence in place of "Documento".
            if (!String.IsNullOrEmpty(historicoComplementar))
                historico = String.Format("{1} referente ao sinal das unidades {0}", numerosUnidades, historicoComplementar);
            else
                historico = String.Format("Documento referente ao sinal das unidades {0}", numerosUnidades);

            return historico;
        }

        #region Tratamento de Apuração
        
        /// <summary>
        /// Adds one entry per distinct (conta, centro) pair and sums the rateio values of units
        /// sharing a pair. For example, two units with the same empreendimento account and the same
        /// etapa centro, at 300 and 200, give one entry of 500.
        /// </summary>
        protected void PrepararApuracao()
        {
            for (int i = 0; i < Unidades.Count; i++)
            {
                UnidadeEmpreendimento unidade = Unidades[i];

                CrivoUnidadeTemQueTerContaApuracao(unidade);

                // The account comes from the unit's empreendimento and the centro from its
                // quadra's etapa. Units from different etapas therefore get separate entries.
                ContaDeApuracao conta = unidade.Empreendimento.Contaapuracao;
                CentroResultado centro = unidade.Quadra.EtapaLancamento.CentroResultado;

                decimal valor = ValoresRateadosUnidades[i];

                // A null centro makes IndexOf return -1, so each such unit is added as its own
                // entry.
                int index = IndexOf(conta, centro);

                if (index < 0)
                {
                    contasApuracao.Add(conta);
                    centrosApuracao.Add(centro);
                    valoresApuracao.Add(valor);
                }
                else
                {
                    valoresApuracao[index] = valoresApuracao[index] + valor;
                }
            }
        }
        private void CrivoUnidadeTemQueTerContaApuracao(UnidadeEmpreendimento unidade)
        {
            if (unidade.Empreendimento.Contaapuracao == null)
            {
                Thread.Exception.Raise("OfficeManager", 2,
                    "O empreendimento não tem uma conta de apuração de resultados definida. Verifique o cadastro do empreendimento." +
                    String.Format("{0}{0}Empreendimento: {1}", Environment.NewLine, unidade.Empreendimento.PsFormat())
                );
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
        /// <summary>
        /// Pairs are matched by AutoId, not by reference. A null conta or centro never matches
        /// anything.
        /// </summary>
        private int IndexOf(ContaDeApuracao conta, CentroResultado centro)
        {
            if (conta != null && centro != null)
            {
                for (int i = 0; i < contasApuracao.Count; i++)
                {
                    if (conta.AutoId == contasApuracao[i].AutoId && centro.AutoId == centrosApuracao[i].AutoId)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        #endregion

        /// <summary>
        /// Parallel lists: the entry at index i in each list describes one apuração line.
        /// PrepararApuracao fills them, and they are passed to GerarDocumentoBancos.
        /// </summary>
        private List<ContaDeApuracao> contasApuracao = new List<ContaDeApuracao>();
        private List<CentroResultado> centrosApuracao = new List<CentroResultado>();
        private List<decimal> valoresApuracao = new List<decimal>();

        /// <summary>
        /// Writes one signal record per unit, all linked to the same document. Each record gets
        /// that unit's rateio value rather than the document value, plus the shared payment fields
        /// of this instance.
        /// </summary>
        protected void GerarSinais(string meio, DocumentoBancos documento)
        {
            for (int i = 0; i < Unidades.Count; i++)
            {
                int unidade = Unidades[i].AutoId;
                decimal valor = ValoresRateadosUnidades[i];

                SinalUnidadeEmpreendimento sinal = new SinalUnidadeEmpreendimento(brabevexPb);
                sinal.Documento = documento;
                sinal.CreateNew();
                sinal.ValorRateado = valor;
                sinal.MeioPagamento = meio;
                sinal.TipoCartao = TipoCartao;
                sinal.Observacao = Observacao;
                sinal.ProspeccaoComprador = ProspeccaoComprador;
                // The unit is set by its AutoId through SetSProperty instead of by assigning the
                // entity.
                sinal.SetSProperty(SinalUnidadeEmpreendimento.Unidade_Name, unidade);
                sinal.AgenteRecebedor = Agente;
                sinal.Carteira = Carteira;
                sinal.DataVencimento = DataVencimento;
                if (NumeroVezes > 0)
                    sinal.NumeroVezes = NumeroVezes;
                sinal.PropostaContratada = Proposta;
                sinal.Update();
            }
        }

        /// <summary>
        /// With an empty payment method, every signal in the set is summed.
        /// </summary>
        protected decimal Totalizar(SinaisUnidadesEmpreendimentos sinaisPreExistentes)
        {
            return Totalizar(sinaisPreExistentes, String.Empty);
        }
        /// <summary>
        /// Returns 0 for a null or empty set. Otherwise it rewinds with MoveFirst and sums
        /// ValorRateado over the signals whose method matches. For example, signals of 100 "CH" and
        /// 50 "DN" total 100 for "CH" and 150 with no filter.
        /// </summary>
        protected decimal Totalizar(SinaisUnidadesEmpreendimentos sinaisPreExistentes, string meioPagamento)
        {
            decimal valorAnterior = 0;
            if (sinaisPreExistentes != null && sinaisPreExistentes.HasObjects)
            {
                sinaisPreExistentes.MoveFirst();
                foreach (SinalUnidadeEmpreendimento sinal in sinaisPreExistentes)
                {
                    if (String.IsNullOrEmpty(meioPagamento) || sinal.MeioPagamento == meioPagamento)
                    {
                        valorAnterior += sinal.ValorRateado;
                    }
                }
            }
            return valorAnterior;
        }

        /// <summary>
        /// A new ControleSistema query runs on every read, and nothing is cached.
        /// </summary>
        public bool InterfaceApuracaoAtiva
        {
            get
            {
                return new ControleSistema(brabevexPb).InterfaceEstaAtiva("AR", "BC");
            }
        }

        /// <summary>
        /// Holds only documents created by this instance. A reused existing cheque is never added.
        /// </summary>
        public List<DocumentoBancos> DocumentosGerados
        {
            get { return _documentosGerados; }
        }
        private List<DocumentoBancos> _documentosGerados = new List<DocumentoBancos>();

    }
}
