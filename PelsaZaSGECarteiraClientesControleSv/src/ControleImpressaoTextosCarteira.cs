/*
 * Builds the values that fill a standard text (TextoPadrao) printed for a sale proposal. Each
 * uppercase string property pulls one value from the proposal, its sold unit, the development, the
 * clients or their spouses, and formats it as Portuguese contract wording. ObterTextoPadrao first
 * removes an optional configuration first line from the text, reading from it a count of blank
 * header lines and a footer flag. The unit, the first client's person and the second client are
 * loaded lazily and kept in fields, so Proposta must be assigned before any of them is read. Most
 * getters catch any failure, report a Portuguese message through Thread.Exception.Raise and throw
 * a new Exception with Thread.Exception.FullDescription; the others rethrow what they caught.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// Abstract base for printing carteira texts: concrete subclasses supply the remaining members
    /// of ControleTextoPadrao, while this class holds the print inputs (Texto, Proposta, Pagamento,
    /// Local, DataInformada) and turns them into placeholder values on demand.
    /// </summary>
    public abstract class ControleImpressaoTextosCarteira : ControleTextoPadrao
    {
        /// <summary>
        /// Keywords searched for in the configuration line: CABECALHO must be followed by one
        /// separator character and a number, while RODAPE only has to appear somewhere in the line.
        /// </summary>
        const string CABECALHO = "CABECALHO";
        const string RODAPE = "RODAPE";

        /// <summary>
        /// Number of blank lines LinhasCabecalho returns; it stays 0 until a configuration line
        /// gives a value that parses as an integer, and keeps its last value across later calls.
        /// </summary>
        private int _quantidadeLinhasCabecalho = 0;
        /// <summary>
        /// Only written by AlimentarConfiguracao, so it stays false when the text has no
        /// configuration line.
        /// </summary>
        private bool _incluirRodape = false;
        
        private TextoPadrao _texto; //Texto padrão selecionado
        private PropostaVendaUnidade _proposta; // Proposta base para impressão do texto
        private string _pagamento; // Descrição da forma de pagamento
        private string _local;
        
        //Dados da Unidade
        private UnidadeEmpreendimento _unidade = null;
        

        //Dados do Cliente
        private Pessoa _clientePessoaProposta = null;
        /// <summary>
        /// A null here means either "not looked up yet" or "the lookup found nobody", so with no
        /// second client every read of SegundoClientePessoaProposta repeats the queries.
        /// </summary>
        private Pessoa _segundoClientePessoaProposta = null;
        /// <summary>
        /// Never set in the constructor, so unless DataInformada is assigned it keeps the default
        /// DateTime of year 1, and DATAINFORMADA prints that date.
        /// </summary>
        private DateTime _dataInformada;

        #region Atributos Propriedades

        public TextoPadrao Texto
        {
            get { return _texto; }
            set { _texto = value; }
        }

        public PropostaVendaUnidade Proposta
        {
            get { return _proposta; }
            set { _proposta = value; }
        }

        public string Pagamento
        {
            get { return _pagamento; }
            set { _pagamento = value; }
        }

        public string Local
        {
            get { return _local; }
            set { _local = value; }
        }

        public DateTime DataInformada
        {
            get { return _dataInformada; }
            set { _dataInformada = value; }
        }

        /// <summary>
        /// Returns one line holding a single space for each counted header line; with a count of 3
        /// the result is three " " lines, each ending in Environment.NewLine, and with 0 or a
        /// negative count it is an empty string.
        /// </summary>
        public string LinhasCabecalho
        {
            get 
            {
                StringBuilder linhas = new StringBuilder();
                for (int i = 0; i < _quantidadeLinhasCabecalho; i++)
                    linhas.AppendLine(" ");

                return linhas.ToString();
            }
        }

        /// <summary>
        /// Only meaningful after ObterTextoPadrao has run, because the flag is filled while the
        /// configuration line is parsed.
        /// </summary>
        public bool IncluirRodape
        {
            get { return _incluirRodape; }
        }
        #endregion

        #region Construtor, Destrutor
        /// <summary>
        /// Texto starts as null, so callers must assign it before ObterTextoPadrao; the string
        /// fields start empty so PAGAMENTO and LOCAL return an empty string instead of failing when
        /// they are never set.
        /// </summary>
        public ControleImpressaoTextosCarteira(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            Texto = null;
            Proposta = null;
            Pagamento = string.Empty;
            Local = string.Empty;
        }

        #endregion

        /// <summary>
        /// Retorna o texto padrão selecionado para impressão
        /// </summary>
        public override PelsaZa.SGE.Entidade.TextoPadrao ObterTextoPadrao()
        {
            //Recupera as informações da primeira linha para montar a configuração do texto
            TratarConfiguracaoTexto();

            // The returned object is the same Texto instance, changed in place; a second call
            // therefore parses what is now the first line of the remaining text, and if that line
            // has no <CONFIGURACAO> tag the header count and footer flag keep their earlier
            // values.
            return Texto;
        }

        /// <summary>
        /// Only the first line can carry configuration; it is read first and removed afterwards so
        /// the printed text never shows it.
        /// </summary>
        private void TratarConfiguracaoTexto()
        {
            //Recupera as informações da primeira linha para montar a configuração do texto
            string originalTexto = Texto.Texto;
            // Only the exact Environment.NewLine sequence counts as a break, so text whose lines
            // end differently is handled as a single first line.
            string[] linhas = originalTexto.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None);
            // Split always returns at least one element, so index 0 exists even for an empty text;
            // a null Texto.Texto fails on the Split call instead.
            string primeiraLinha = linhas[0];

            // The tag may appear anywhere in the line and the check is case sensitive, so a line
            // without the exact uppercase tag is kept as ordinary text.
            if (primeiraLinha.Contains("<CONFIGURACAO>"))
            {
                // Configuration is read from the saved first line before the text is cut, because
                // RetirarLinhaConfiguracao overwrites Texto.Texto.
                AlimentarConfiguracao(primeiraLinha);

                RetirarLinhaConfiguracao(originalTexto);
            }
        }

        /// <summary>
        /// Reads the header count and the footer flag from the configuration line; only the header
        /// part can fail and raise an error.
        /// </summary>
        private void AlimentarConfiguracao(string primeiraLinha)
        {
            if (primeiraLinha.Contains(CABECALHO))
            {
                try
                {
                    int indiceCabecalho = primeiraLinha.IndexOf(CABECALHO);
                    // Skips the keyword and one more character, the separator before the number.
                    // Example: in "<CONFIGURACAO><CABECALHO 5><RODAPE>" the keyword starts at 15,
                    // so the value starts at 15 + 9 + 1 = 25.
                    int indiceInicio = indiceCabecalho + CABECALHO.Length + 1;
                    // The search for ">" starts at the keyword, so in the example it finds
                    // position 26, and the substring of length 26 - 25 = 1 is "5".
                    int indiceFim = primeiraLinha.IndexOf(">", indiceCabecalho);
                    // When ">" follows the keyword right away, as in "<CABECALHO>", the end index
                    // (24) is below the start (25), the length is negative and Substring throws,
                    // which ends in the raised error below.
                    string config = primeiraLinha.Substring(indiceInicio, indiceFim - indiceInicio);
                    // The count is written through ref, so a value that does not parse leaves the
                    // previous count in place.
                    AlimentarInformacaoConfiguracao(config, ref _quantidadeLinhasCabecalho);
                }
                catch
                {
                    // Any failure while slicing the header value, including a missing ">", is
                    // reported with this message and turned into a new Exception.
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InvalidOperation), "Erro ao buscar informações de configuração do cabeçalho.");
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }

            //Verifica se cabeçalho está com configuração para imprimir o Rodapé
            _incluirRodape = primeiraLinha.Contains(RODAPE);
        }

        /// <summary>
        /// Keeps the text that follows the first Environment.NewLine, starting right after that
        /// whole sequence. With no line break IndexOf returns -1 and the
        /// whole text is kept unchanged.
        /// </summary>
        private void RetirarLinhaConfiguracao(string textoOriginal)
        {
            int indiceFimPrimeiraLinha = textoOriginal.IndexOf(System.Environment.NewLine);
            int indiceInicioTexto = indiceFimPrimeiraLinha < 0 ? 0 : indiceFimPrimeiraLinha + System.Environment.NewLine.Length;
            string textoNovo = textoOriginal.Substring(indiceInicioTexto, textoOriginal.Length - indiceInicioTexto);
            // Overwrites the text of the shared Texto object, so any other holder of that
            // TextoPadrao also sees the line removed.
            Texto.Texto = textoNovo;
        }

        /// <summary>
        /// Writes the parsed integer into the field passed by ref, and only when parsing succeeds.
        /// </summary>
        private void AlimentarInformacaoConfiguracao(string informacao, ref int atributoAlimentado)
        {
            int valorNumerico = 0;

            // Surrounding spaces are trimmed first, so " 7 " gives 7, while "7a" fails and leaves
            // the target unchanged; "-2" parses too and makes LinhasCabecalho empty.
            if (Int32.TryParse(informacao.Trim(), out valorNumerico))
                atributoAlimentado = valorNumerico;
        }

        #region Informações da Unidade

        /// <summary>
        /// Cached from Proposta.UnidadeVendida on first read; a null Proposta throws here, and a
        /// null UnidadeVendida is read again on every access.
        /// </summary>
        public UnidadeEmpreendimento Unidade
        {
            get
            {
                // Once a unit is cached it stays, even if Proposta is replaced later.
                if (_unidade == null)
                {
                    _unidade = Proposta.UnidadeVendida;
                }
                return _unidade;
            }
        }

        #endregion

        #region Informações do Cliente da Proposta[PRIMEIRO CLIENTE]

        /// <summary>
        /// First client of the proposal, loaded once through two queries and cached for all later
        /// reads.
        /// </summary>
        public Pessoa ClientePessoaProposta
        {
            get
            {
                if (_clientePessoaProposta == null)
                {
                    // Uses the field _proposta directly, so the proposal must already hold a
                    // ClienteProposta; otherwise this throws outside any handler.
                    Clientes cliente = new Clientes(this.brabevexPb);
                    cliente.FilterByAutoId(_proposta.ClienteProposta.AutoId);

                    Pessoas pessoa = new Pessoas(this.brabevexPb);
                    // Ties the person set to the filtered client set through Pessoa.AutoId and
                    // Cliente.PessoaCliente, so LoadSet runs one query that yields the client's
                    // person.
                    pessoa.BrabevexFilterBy(Pessoa.AutoId_Name, cliente, Cliente.PessoaCliente_Name);
                    pessoa.LoadSet();

                    _clientePessoaProposta = pessoa.CurrentObject;
                }

                return _clientePessoaProposta;
            }
        }

        /// <summary>
        /// Loaded through ObterSegundoCliente and may be null; every caller below checks for null
        /// before using it, except DADOSCLIENTESSIMPLIFICADOS, which checks it itself.
        /// </summary>
        public Pessoa SegundoClientePessoaProposta
        {
            get
            {
                // A null result is not cached, so the query runs again on every read when there is
                // no second client.
                if (_segundoClientePessoaProposta == null)
                    _segundoClientePessoaProposta = ObterSegundoCliente();

                return _segundoClientePessoaProposta;
            }
        }

        /// <summary>
        /// Any failure, such as a missing proposal, is reported as an error finding the contract
        /// number.
        /// </summary>
        public string NUMEROCONTRATO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = _proposta.ContratoNumero.ToString();
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o número do contrato.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Day with two digits, month name and four-digit year, e.g. "05 de &lt;month&gt; de
        /// &lt;year&gt;"; the month name comes from the current culture.
        /// </summary>
        public string DATACONTRATO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = string.Format("{0:dd} de {0:MMMM} de {0:yyyy}",_proposta.ContratoData );
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a data do contrato.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string NOMEEMPRESA
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = _proposta.EmpresaProponente.Pessoa.Nome;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o nome da empresa.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Delegates to ObterDadosPessoa, so the company's Tipo picks the natural-person or
        /// legal-entity wording; errors pass through unchanged.
        /// </summary>
        public string DADOSEMPRESA
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    Pessoa pessoa = _proposta.EmpresaProponente.Pessoa;
                    _valor = ObterDadosPessoa(pessoa);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }
        }

        /// <summary>
        /// Reading ClientePessoaProposta inside the try means failures while loading the client are
        /// also reported as an error finding the client's name.
        /// </summary>
        public string NOMECLIENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = ClientePessoaProposta.Nome;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o nome do cliente.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string CPFCNPJCLIENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = ObterCPF_CNPJ(this.ClientePessoaProposta);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o cpf/cnpj do cliente.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// ObterTelefoneCliente has no handler of its own, so any failure in it is reported here.
        /// </summary>
        public string TELEFONECLIENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = ObterTelefoneCliente(this.ClientePessoaProposta);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o telefone do cliente.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        

        public string EMAILCLIENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = ObterEmailCliente(this.ClientePessoaProposta);
                }
                catch 
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o email do cliente.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Like DADOSEMPRESA but for the first client; errors from the helpers pass through
        /// unchanged.
        /// </summary>
        public string DADOSCLIENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    Pessoa pessoa = ClientePessoaProposta;
                    _valor = ObterDadosPessoa(pessoa);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }

        }

        /// <summary>
        /// Any failure in any of the up to four lines discards them all and raises one generic
        /// error.
        /// </summary>
        public string DADOSCLIENTESSIMPLIFICADOS
        {
            get
            {
                //Retorna linhas contendo dados do cliente principal e seu cônjuge (se houver) e os dados de um segundo cliente e seu cônjuge (se houver).
                String _valor = string.Empty;
                try
                {
                    StringBuilder pessoas = new StringBuilder();                    
                    // Each person is added with AppendLine, so the result ends with a trailing
                    // line break.
                    pessoas.AppendLine(ObterDadosPessoaSimplificado(this.ClientePessoaProposta));
                    if (ClientePessoaProposta.Conjuge != null)
                        pessoas.AppendLine(ObterDadosPessoaSimplificado(this.ClientePessoaProposta.Conjuge));

                    // The second client's lines are added only when ObterSegundoCliente found
                    // someone; the spouse line is added independently for each client.
                    if (SegundoClientePessoaProposta != null)
                    {
                        pessoas.AppendLine(ObterDadosPessoaSimplificado(this.SegundoClientePessoaProposta));
                        if (SegundoClientePessoaProposta.Conjuge != null)
                            pessoas.AppendLine(ObterDadosPessoaSimplificado(this.SegundoClientePessoaProposta.Conjuge));
                    }

                    _valor = pessoas.ToString();
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", (long)ExceptionList.InternalError, "Erro ao buscar os dados dos clientes.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }

        }
        #endregion

        #region Informações do Segundo Cliente da Proposta

        /// <summary>
        /// Returns an empty string when there is no second client.
        /// </summary>
        public string NOMESEGUNDOCLIENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    if (SegundoClientePessoaProposta != null)
                        _valor = SegundoClientePessoaProposta.Nome;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o nome do cliente.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string DADOSSEGUNDOCLIENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    if (SegundoClientePessoaProposta != null)
                    {
                        Pessoa pessoa = SegundoClientePessoaProposta;
                        _valor = ObterDadosPessoa(pessoa);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }
        }
        #endregion

        #region Informações do Cônjuge do Cliente da Proposta

        /// <summary>
        /// The client is loaded outside the try, so a failure while loading it escapes without this
        /// getter's message; the message can then use cliente.Nome.
        /// </summary>
        public string NOMECONJUGECLIENTE
        {
            get
            {
                String _valor = string.Empty;
                Pessoa cliente = this.ClientePessoaProposta;
                try
                {
                    if (cliente.Conjuge != null)
                    {
                        _valor = cliente.Conjuge.Nome;
                    }
                }
                catch 
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o nome do cônjuge do cliente " + cliente.Nome + ".");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Filled only when the civil status code is "C"; a married client with no Conjuge fails
        /// inside ObterNomeCliente, which raises its own name error.
        /// </summary>
        public string DADOSCONJUGECLIENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    Pessoa cliente = this.ClientePessoaProposta;
                    // Unlike NOMECONJUGECLIENTE, which checks for a linked spouse, this checks the
                    // civil status code.
                    if (cliente.EstadoCivilPessoa == "C")
                        _valor = ObterDadosCunjuge(cliente.Conjuge);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }
        }

        #endregion

        #region Informações do Conjuge do Segundo Cliente

        /// <summary>
        /// The second client is read outside the try, so the catch can use segundoCliente.Nome; an
        /// empty string comes back when there is no second client or no spouse.
        /// </summary>
        public string NOMESEGUNDOCONJUGECLIENTE
        {
            get
            {
                String _valor = string.Empty;
                Pessoa segundoCliente = this.SegundoClientePessoaProposta;
                try
                {
                    if (segundoCliente != null && segundoCliente.Conjuge != null)
                    {
                        _valor = segundoCliente.Conjuge.Nome;
                    }
                }
                catch 
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o nome do cônjuge do cliente " + segundoCliente.Nome + ".");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Empty when there is no second client or when that client's civil status is not "C".
        /// </summary>
        public string DADOSSEGUNDOCONJUGECLIENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    Pessoa segundoCliente = this.SegundoClientePessoaProposta;
                    if (segundoCliente != null)
                    {
                        if (segundoCliente.EstadoCivilPessoa == "C")
                            _valor = ObterDadosCunjuge(segundoCliente.Conjuge);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }
        }
        #endregion

        #region Informações Gerais

        /// <summary>
        /// Uses the server's current local date; unlike DATACONTRATO the day has no leading zero,
        /// e.g. "5 de &lt;month&gt; de &lt;year&gt;".
        /// </summary>
        public string DATADIA
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    DateTime hoje = DateTime.Today;
                    // The month name comes from ToString("MMMM") with the current culture.
                    _valor = string.Format("{0} de {1} de {2}", hoje.Day,hoje.ToString("MMMM"), hoje.Year);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a data do dia.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Same wording as DATADIA, applied to the date the caller assigned to DataInformada.
        /// </summary>
        public string DATAINFORMADA
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = string.Format("{0} de {1} de {2}", _dataInformada.Day, _dataInformada.ToString("MMMM"), _dataInformada.Year);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a data informada.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }
        #endregion

        #region Informações do Empreendimento

        /// <summary>
        /// Every development property walks Unidade.Empreendimento, so a missing proposal, unit or
        /// development ends in the raised error.
        /// </summary>
        public string NOMEEMPREENDIMENTO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = Unidade.Empreendimento.Nome;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o nome do empreendimenro.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string MUNICIPIOEMPREENDIMENTO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    // A missing address or city anywhere along the chain throws and is reported
                    // with the municipality message.
                    _valor = Unidade.Empreendimento.EnderecoEmpreendimento.Cidade.Nome;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o município do empreendimenro.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string ESTADOEMPREENDIMENTO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = Unidade.Empreendimento.EnderecoEmpreendimento.EstadoEndereco.Nome;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o estado do empreendimenro.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string ESTADOUFEMPREENDIMENTO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = Unidade.Empreendimento.EnderecoEmpreendimento.EstadoEndereco.Sigla;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o UF do estado do empreendimenro.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// The address text is whatever the address object's ToString returns; errors from the
        /// helper pass through unchanged.
        /// </summary>
        public string ENDERECOEMPREENDIMENTO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor =ObterEnderecoEmpreendimento(this.Unidade);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }
        }

        #endregion

        #region Informações da Unidade
        
        /// <summary>
        /// Combines unit and block codes, e.g. unit "12" in block "3" gives "N° 12, DA QUADRA N°3".
        /// </summary>
        public string DADOSUNIDADE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    // Appends to the empty string, so the result is exactly the formatted text.
                    _valor += string.Format("N° {0}, DA QUADRA N°{1}", ObterCodigoUnidade(this.Unidade), ObterCodigoQuadraUnidade(this.Unidade));
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }
        }

        public string CODIGOUNIDADE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = ObterCodigoUnidade(this.Unidade);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }
        }

        /// <summary>
        /// Every measure is formatted with three decimals, e.g. 12.5 becomes "12.500", using the
        /// current culture's decimal separator.
        /// </summary>
        public string AREAFRENTE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    // A missing unit or a null value ends in the raised error for the front
                    // measure.
                    _valor = string.Format("{0:0.000}", Unidade.AreaFrente);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a medida da área de frente da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string AREAFUNDO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = string.Format("{0:0.000}", Unidade.AreaFundo);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a medida da área de fundo da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string AREADIREITO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = string.Format("{0:0.000}", Unidade.AreaDireito);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a medida da área direita da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string AREAESQUERDO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = string.Format("{0:0.000}", Unidade.AreaEsquerdo);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a medida da área esquerda da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string AREAUTIL
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = string.Format("{0:0.000}", Unidade.AreaUtil);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a medida da área útil da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string CHANFRADO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = string.Format("{0:0.000}", Unidade.Chanfrado);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a medida do chanfrado da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Lists all six measures, one per line, by reading the measure properties of this class.
        /// </summary>
        public string DADOSUNIDADECOMPLEMENTO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    // Placeholder {0} is Environment.NewLine, so each measure after the area
                    // starts on a new line; {1} to {6} are the area and the five side measures.
                    string f = "ÁREA: {1} m² {0}FRENTE: {2} m {0}FUNDO: {3} m {0}LADO DIREITO: {4} m {0}LADO ESQUERDO {5} m {0}CHANFRADO: {6} m";
                    _valor = string.Format(f, Environment.NewLine, this.AREAUTIL, this.AREAFRENTE, this.AREAFUNDO, this.AREADIREITO, this.AREAESQUERDO, this.CHANFRADO);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar os dados complementares da unidade.Verifique se todos os dados da unidade, necessários para o termo, estão preenchidos.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }


        /// <summary>
        /// Same value as QUADRA; both call ObterCodigoQuadraUnidade on the cached unit.
        /// </summary>
        public string QUADRAUNIDADE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor =ObterCodigoQuadraUnidade(this.Unidade);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }
        }

        public string LOGRADOUROUNIDADE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = ObterLogradouroUnidade(this.Unidade);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return _valor;
            }
        }
        #endregion

        #region Informações Gerais ligadas a Proposta
        /// <summary>
        /// Returns the payment description in upper case; assigning null to Pagamento makes ToUpper
        /// throw, which is reported as a payment error.
        /// </summary>
        public string PAGAMENTO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    // ToUpper uses the current culture.
                    _valor = _pagamento.ToUpper();
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar os dados do pagamento.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string LOCAL
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = _local.ToUpper();
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o local onde o contrato está sendo realizado.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Returns straight from the try, without an empty default; errors pass through unchanged.
        /// </summary>
        public string QUADRA
        {
            get
            {
                try
                {
                    return ObterCodigoQuadraUnidade(this.Unidade);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Costs two loads per read, done in ObterDescricaoEtapaLancamento.
        /// </summary>
        public string ETAPALANCAMENTO
        {
            get
            {
                try
                {
                    return ObterDescricaoEtapaLancamento(this.Unidade);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        #endregion

        #region Informações Financeiras

        /// <summary>
        /// Sale value followed by the value written out in words, in upper case, inside
        /// parentheses.
        /// </summary>
        public string VALORUNIDADE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    // Decimal.Round uses banker's rounding by default, so 1234.565 becomes 1234.56
                    // and 1234.575 becomes 1234.58.
                    Decimal valor = Decimal.Round(Proposta.ValorVenda, 2);
                    string valorExtenso = ControleFormatos.FormatarExtenso(valor).ToUpper();
                    // The digits come from ToString with the current culture, and no space goes
                    // before the parenthesis.
                    _valor = valor.ToString() + "(" + valorExtenso + ")";
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o valor da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Describes the sold unit and then each additional unit listed in the proposal's
        /// observation text, with a blank line before each additional one.
        /// </summary>
        public string CONTRATOUNIDADESDESCRICOES
        {
            get
            {
                StringBuilder _valor = new StringBuilder();
                try
                {
                    _valor.AppendLine(ObterDescricaoUnidade(Unidade));
                    // Reads the bracketed list in Proposta.Observacao; a malformed list throws and
                    // ends in the generic error below.
                    List<UnidadeEmpreendimento> unidadesAdicionais = ObterUnidadesAdicionaisContrato();

                    foreach (var item in unidadesAdicionais)
                    {
                        // AppendLine("") puts an empty line between two unit paragraphs.
                        _valor.AppendLine("");
                        _valor.AppendLine(ObterDescricaoUnidade(item));
                    }

                    return _valor.ToString();
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar os dados da unidade.Verifique se todos os dados da unidade, necessários para o termo, estão preenchidos.");
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }

        public string MATRICULAUNIDADE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = Unidade.MatriculaCartorio;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a matrícula do registro da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string LIVROUNIDADE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = Unidade.LivroCartorio;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar número do livro do registro da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string FOLHAUNIDADE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = Unidade.FolhaCartorio;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar número da folha do registro da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Despite the name, the date comes from the development's registry record, not from the
        /// unit.
        /// </summary>
        public string DATAREGISTROUNIDADE
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = string.Format("{0:dd} de {0:MMMM} de {0:yyyy}", Unidade.Empreendimento.RegistroImovelData);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a data de registro da unidade.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        public string REGISTROIMOVELNUMERO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = Unidade.Empreendimento.RegistroImovelNumero;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o número do registro do imóvel.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// The registry office is the PessoaCredor of the development's RegistroImovelCartorio, and
        /// its name is returned.
        /// </summary>
        public string REGISTROIMOVELCARTORIO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    _valor = Unidade.Empreendimento.RegistroImovelCartorio.PessoaCredor.Nome;
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o cartório de registro do imóvel.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Returns "City/UF" when the office has an address and city, and an empty string when
        /// either is missing; a city without a state throws and is reported.
        /// </summary>
        public string MUNICIPIOUFIMOVELCARTORIO
        {
            get
            {
                String _valor = string.Empty;
                try
                {
                    Endereco enderecoCartorio = Unidade.Empreendimento.RegistroImovelCartorio.PessoaCredor.EnderecoPessoa;
                    if (enderecoCartorio != null)
                    {
                        Municipio cidade = enderecoCartorio.Cidade;
                        if (cidade != null)
                        {
                            _valor = cidade.Nome + "/" + cidade.EstadoMunicipio.Sigla;
                        }
                    }
                    
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o município do cartório de registro do imóvel.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                return _valor;
            }
        }

        /// <summary>
        /// Same value as CPFCNPJCLIENTE, but failures are rethrown without that getter's
        /// client-level message.
        /// </summary>
        public string CPFCLIENTE
        {
            get
            {
                try
                {
                    return ObterCPF_CNPJ(this.ClientePessoaProposta);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public string ENDERECOCLIENTE
        {
            get
            {
                try
                {
                    return ObterEnderecoCliente(this.ClientePessoaProposta);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Tipo "F" gives "RESIDENTE EM"; any other value gives "SEDIADA EM", followed by the
        /// client's address.
        /// </summary>
        public string ENDERECOCLIENTECOMPLETO
        {
            get
            {
                try
                {
                    string residentePessoaFisica = this.ClientePessoaProposta.Tipo == "F" ? "RESIDENTE EM" : "SEDIADA EM";
                    return residentePessoaFisica + " " + ObterEnderecoCliente(this.ClientePessoaProposta);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        #endregion

        #region Métodos para Obtenção das Informações

        #region Obtenção dos Dados do Cliente

        /// <summary>
        /// Picks the wording from Tipo: "F" uses the natural-person sentence, and any other value,
        /// null included, uses the legal-entity sentence.
        /// </summary>
        public string ObterDadosPessoa(Pessoa pessoa)
        {
            string _valor = string.Empty;
            // The string comparison is exact and case sensitive, so "f" takes the legal-entity
            // branch.
            if (pessoa.Tipo == "F")
            {
                _valor = ObterDadosPessoaFisica(pessoa);
            }
            else
            {
                _valor = ObterDadosPessoaJuridica(pessoa);
            }

            return _valor;
        }

        /// <summary>
        /// Builds the full natural-person sentence from nine helper values; codes the helpers do
        /// not know give empty pieces, so a single client shows an empty regime between two commas.
        /// </summary>
        public string ObterDadosPessoaFisica(Pessoa pessoa)
        {
            string f = "{0}, {1}, {2}, {3}, CI No. {4} e CPF {5} NASCIDO(A) AOS {6} em {7}. RESIDENTE EM {8}";

            return string.Format(f, ObterNomeCliente(pessoa), ObterNacionalidade(pessoa), ObterEstadoCivil(pessoa), ObterRegimeCasamento(pessoa)
                , ObterCarteiraIdentidade(pessoa), ObterCPF_CNPJ(pessoa), ObterDataNascimento(pessoa), ObterNaturalidade(pessoa), ObterEnderecoCliente(pessoa));
        }

        public string ObterDadosPessoaJuridica(Pessoa pessoa)
        {
            return string.Format("{0}, INSCRITA NO CNPJ SOB N° {1}, SEDIADA EM {2}", ObterNomeCliente(pessoa), ObterCPF_CNPJ(pessoa), ObterEnderecoCliente(pessoa));
        }

        /// <summary>
        /// One line per person: name, document label, formatted number, residence or seat, phone
        /// and email; Tipo "F" picks "C.P.F" and "RESIDENTE EM", any other value "C.N.P.J" and
        /// "SEDIADA EM".
        /// </summary>
        public string ObterDadosPessoaSimplificado(Pessoa pessoa)
        {
            string nome = ObterNomeCliente(pessoa);
            string tipo = pessoa.Tipo == "F" ? "C.P.F" : "C.N.P.J";
            string numero = ObterCPF_CNPJ(pessoa);
            string endereco = (pessoa.Tipo == "F" ? "RESIDENTE EM" : "SEDIADA EM") + " " + ObterEnderecoCliente(pessoa);
            string telefone = ObterTelefoneCliente(pessoa);
            string email = ObterEmailCliente(pessoa);

            string f = "Nome:{0}, {1} {2}, {3}, {4}, {5}.";
            return string.Format(f, nome, tipo, numero, endereco, telefone, email);
        }

        /// <summary>
        /// Spouse sentence without civil status or marriage regime; a null spouse fails in
        /// ObterNomeCliente first.
        /// </summary>
        public string ObterDadosCunjuge(Pessoa conjuge)
        {
            string f = "CÔNJUGE: {0}, {1}, CI No. {2} e CPF/CNPJ {3} NASCIDO(A) AOS {4} em {5}. RESIDENTE EM {6}";

            return string.Format(f, ObterNomeCliente(conjuge), ObterNacionalidade(conjuge), ObterCarteiraIdentidade(conjuge)
                , ObterCPF_CNPJ(conjuge), ObterDataNascimento(conjuge), ObterNaturalidade(conjuge), ObterEnderecoCliente(conjuge));
        }

        public string ObterNomeCliente(Pessoa pessoa)
        {
            try
            {
                return pessoa.Nome;
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o nome do cliente.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Maps single-letter civil status codes to printed words; any other code, or null, gives
        /// an empty string without raising.
        /// </summary>
        public string ObterEstadoCivil(Pessoa pessoa)
        {
            string _valor = string.Empty;
            try
            {
                // A switch on a null string matches no case, so only a null pessoa reaches the
                // catch, and there reading pessoa.Nome throws a NullReferenceException.
                switch (pessoa.EstadoCivilPessoa)
                {
                    case "C":
                        _valor = "CASADO(A)";
                        break;
                    case "D":
                        _valor = "DIVORCIADO(A)";
                        break;
                    case "S":
                        _valor = "SOLTEIRO(A)";
                        break;
                    case "V":
                        _valor = "VIÚVO(A)";
                        break;
                }
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o estado civil do cliente " + pessoa.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }

            return _valor;
        }

        /// <summary>
        /// Known regime codes are "CP", "CU" and "ST"; anything else gives an empty string.
        /// </summary>
        public string ObterRegimeCasamento(Pessoa pessoa)
        {
            string _valor = string.Empty;
            try
            {
                switch (pessoa.RegimeCasamento)
                {
                    case "CP":
                        _valor = "comunhão parcial de bens";
                        break;
                    case "CU":
                        _valor = "comunhão universal de bens";
                        break;
                    case "ST":
                        _valor = "separação total de bens";
                        break;
                }
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o regime de casamento do cliente " + pessoa.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }

            return _valor;
        }

        /// <summary>
        /// Chooses the masculine or feminine nationality of PaisOrigem from SexoPessoa "M" or "F";
        /// any other value gives an empty string and does not touch PaisOrigem.
        /// </summary>
        public string ObterNacionalidade(Pessoa pessoa)
        {
            string _valor = string.Empty;
            try
            {
                switch (pessoa.SexoPessoa)
                {
                    case "M":
                        _valor = pessoa.PaisOrigem.NacionalidadeMasculino;
                        break;
                    case "F":
                        _valor = pessoa.PaisOrigem.NacionalidadeFeminino;
                        break;
                }
            }
            catch 
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a nacionalidade do cliente " + pessoa.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }

            return _valor;
        }

        public string ObterCarteiraIdentidade(Pessoa pessoa)
        {
            try
            {
                return pessoa.CarteiraIdentidade;
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a carteira de identidade do cliente " + pessoa.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
         
        /// <summary>
        /// The raw CNP is passed to ControleFormatos.MascararCPF_CNPJ, and any failure is reported
        /// with the person's name.
        /// </summary>
        public string ObterCPF_CNPJ(Pessoa pessoa)
        {
            try
            {
                return ControleFormatos.MascararCPF_CNPJ(pessoa.CNP);
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o CPF ou CNPJ do cliente " + pessoa.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// The short date pattern comes from the current culture.
        /// </summary>
        public string ObterDataNascimento(Pessoa pessoa)
        {
            try
            {
                return pessoa.DataNascimento.ToShortDateString();
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a data de nascimento do cliente " + pessoa.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
        
        public string ObterNaturalidade(Pessoa pessoa)
        {
            try
            {
                return pessoa.Naturalidade.Nome;
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a naturalidade do cliente " + pessoa.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Has no handler, so a null pessoa throws straight to the caller.
        /// </summary>
        public string ObterTelefoneCliente(Pessoa pessoa)
        {
            // Falls back to TelefoneMovel2 only when TelefoneMovel1 equals string.Empty; a null
            // TelefoneMovel1 is not equal to it, so null is returned.
            return pessoa.TelefoneMovel1 == string.Empty ? pessoa.TelefoneMovel2 : pessoa.TelefoneMovel1;
        }

        public string ObterEmailCliente(Pessoa pessoa)
        {
            return pessoa.Email;
        }

        /// <summary>
        /// Returns the address object's ToString; a missing address is reported with the person's
        /// name.
        /// </summary>
        public string ObterEnderecoCliente(Pessoa pessoa)
        {
            try
            {
                return pessoa.EnderecoPessoa.ToString();
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o endereço do cliente " + pessoa.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
        #endregion

        #region Obtenção dos Dados da Unidade

        /// <summary>
        /// Takes the unit as a parameter, so it also works for units other than the cached Unidade.
        /// </summary>
        public string ObterEnderecoEmpreendimento(UnidadeEmpreendimento unidade)
        {
            try
            {
                return unidade.Empreendimento.EnderecoEmpreendimento.ToString();
            }
            catch
            {
                // The message names the development of the cached Unidade, not of the argument.
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o endereço do empreendimento " + Unidade.Empreendimento.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        public string ObterLogradouroUnidade(UnidadeEmpreendimento unidade)
        {
            try
            {
                return unidade.Logradouro;
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o logradouro da unidade " + Unidade.Empreendimento.Nome + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// The error message uses the cached Unidade's code, even when the argument is another
        /// unit.
        /// </summary>
        public string ObterCodigoQuadraUnidade(UnidadeEmpreendimento unidade)
        {
            try
            {
                return unidade.Quadra.Codigo;
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a quadra da unidade " + Unidade.Codigo + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
        /// <summary>
        /// Finds the launch stage of the unit's block through two entity loads.
        /// </summary>
        public string ObterDescricaoEtapaLancamento(UnidadeEmpreendimento unidade)
        {
            try
            {
                GrupoUnidadesEmpreendimento grupo = new GrupoUnidadesEmpreendimento(this.brabevexPb);
                // The unit's Quadra key is loaded as a GrupoUnidadesEmpreendimento, so the block
                // is the group that holds the stage.
                grupo.Load(unidade.GetSProperty(UnidadeEmpreendimento.Quadra_Name));

                EtapaLancamentoEmpreendimento etapa = new EtapaLancamentoEmpreendimento(this.brabevexPb);
                // The group's EtapaLancamento key selects the stage whose Descricao is returned.
                etapa.Load(grupo.GetSProperty(GrupoUnidadesEmpreendimento.EtapaLancamento_Name));

                return etapa.Descricao;
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar a Etapa de Lançamento da unidade " + Unidade.Codigo + ".");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        public string ObterCodigoUnidade(UnidadeEmpreendimento unidade)
        {
            try
            {
                return unidade.Codigo;
            }
            catch
            {
                Thread.Exception.Raise("OfficeManager", ((long)ExceptionList.InternalError), "Erro ao buscar o código da unidade. ");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
        #endregion

        #region Obtenção de Informações Complementares

        /// <summary>
        /// Looks up a person through the proposal's participations, their clients and those
        /// clients' persons, and returns the one with the lowest AutoId or null.
        /// </summary>
        Pessoa ObterSegundoCliente()
        {
            ParticipacoesClientesPropostas participacoesPropostas = new ParticipacoesClientesPropostas(this.brabevexPb);
            participacoesPropostas.FilterByProposta(Proposta);

            Clientes clientes = new Clientes(this.brabevexPb);
            // Links clients to the filtered participations through Cliente.AutoId and
            // ParticipacaoClienteProposta.Participante.
            clientes.BrabevexFilterBy(Cliente.AutoId_Name, participacoesPropostas, ParticipacaoClienteProposta.Participante_Name);

            Pessoas pessoas = new Pessoas(this.brabevexPb);
            pessoas.BrabevexFilterBy(Pessoa.AutoId_Name, clientes, Cliente.PessoaCliente_Name);
            // Sorting by AutoId makes the chosen person the same one on every call.
            pessoas.SortByAutoId();
            pessoas.LoadSet();

            // An empty result returns null, which the second-client getters treat as "no second
            // client".
            if (pessoas.HasObjects) return pessoas.CurrentObject;
            else return null;
        }

        /// <summary>
        /// Builds the legal description of one lot; the code, block and area come from the
        /// argument, while development name, city, UF and registry data come from properties of the
        /// cached Unidade.
        /// </summary>
        string ObterDescricaoUnidade(UnidadeEmpreendimento unidade)
        {
            string formatoDescricao = "Lote do terreno n°{0}{1}, da quadra {2}{3}, com área global aproximada de {4} m² ({5} METROS QUADRADOS)"
                + ", \"Ad Corpus\", localizado no {6}, em {7}/{8}, descrito e caracterizado na matrícula n°{9}, em {10}, no {11} de {12}.";

            // Thirteen values fill {0} to {12}; codes that parse as integers get their words in
            // parentheses right after the digits, and the area is written out in words in upper
            // case.
            return string.Format(formatoDescricao, unidade.Codigo, ObterCodigoExtenso(unidade.Codigo).ToUpper(), unidade.Quadra.Codigo,
                ObterCodigoExtenso(unidade.Quadra.Codigo).ToUpper(), unidade.AreaUtil, ControleFormatos.FormatarQuantidadeExtenso(unidade.AreaUtil).ToUpper(),
                NOMEEMPREENDIMENTO, MUNICIPIOEMPREENDIMENTO, ESTADOUFEMPREENDIMENTO, REGISTROIMOVELNUMERO,
                DATAREGISTROUNIDADE, REGISTROIMOVELCARTORIO, MUNICIPIOUFIMOVELCARTORIO).ToString();
        }

        /// <summary>
        /// Returns the number in words inside parentheses, or an empty string for codes that do not
        /// parse, such as "12A".
        /// </summary>
        string ObterCodigoExtenso(string codigo)
        {
            int valor;
            // Surrounding spaces are allowed by int.TryParse, so " 7" is still written out in
            // words.
            if (int.TryParse(codigo, out valor))
                return "(" + UtilidadesGn.NumeroPorExtenso(valor, true) + ")";
            else return string.Empty;
        }

        /// <summary>
        /// Reads extra units from the first [...] in the proposal's observation text. Example:
        /// "[Q3L12 Q4L7]" yields block 3 unit 12 and block 4 unit 7, both looked up in the sold
        /// unit's development.
        /// </summary>
        List<UnidadeEmpreendimento> ObterUnidadesAdicionaisContrato()
        {
            List<UnidadeEmpreendimento> _valor = new List<UnidadeEmpreendimento>();

            Empreendimento empreendimento = Unidade.Empreendimento;
            string observacao = Proposta.Observacao;

            // Only the first '[' and the first ']' are used; a null Observacao throws here.
            int indiceInicioUnidadesAdicionais = observacao.IndexOf('[');
            int indiceFimUnidadesAdicionais = observacao.IndexOf(']');

            //Informações de unidades adicionais no contrato
            if (indiceInicioUnidadesAdicionais >= 0 && indiceFimUnidadesAdicionais >= 0)
            {
                // When ']' comes before '[', the length is negative and Substring throws; the
                // exception reaches the caller.
                string textoUnidadesAdicionais = observacao.Substring(indiceInicioUnidadesAdicionais + 1, indiceFimUnidadesAdicionais - indiceInicioUnidadesAdicionais - 1);
                // Splits on single spaces, so two spaces in a row produce an empty entry, which
                // then fails in ObterInformacoesUnidadeAdicional.
                string[] unidadesAdicionais = textoUnidadesAdicionais.Split(' ');

                foreach (string infoUnidade in unidadesAdicionais)
                {
                    string codigoQuadra = string.Empty;
                    string codigoUnidade = string.Empty;

                    ObterInformacoesUnidadeAdicional(infoUnidade, out codigoQuadra, out codigoUnidade);

                    UnidadeEmpreendimento unidade = CarregarUnidadeAdicional(empreendimento, codigoQuadra, codigoUnidade);
                    _valor.Add(unidade);
                }
            }

            return _valor;
        }

        /// <summary>
        /// Splits one token such as "Q3L12" into block "3" and unit "12".
        /// </summary>
        private static void ObterInformacoesUnidadeAdicional(string infoUnidade, out string codigoQuadra, out string codigoUnidade)
        {
            string infoRotina = infoUnidade.Trim();
            // Every uppercase Q or L is a separator and empty pieces are dropped, so codes cannot
            // contain those letters, and "Q3L12" gives ["3", "12"].
            string[] valores = infoRotina.Split(new char[] { 'Q', 'L' }, StringSplitOptions.RemoveEmptyEntries);

            // Position decides the meaning: the first piece is always the block, so "L12Q3" is
            // read as block "12" and unit "3"; a token with fewer than two pieces throws
            // IndexOutOfRangeException.
            codigoQuadra = valores[0];
            codigoUnidade = valores[1];
        }

        /// <summary>
        /// Finds a unit by block code and unit code inside the given development, and returns a
        /// fully loaded entity.
        /// </summary>
        private UnidadeEmpreendimento CarregarUnidadeAdicional(Empreendimento empreendimentoPadrao, string codigoQuadra, string codigoUnidade)
        {
            GruposUnidadesEmpreendimento gruposUnidadesEmpreendimento = new GruposUnidadesEmpreendimento(this.brabevexPb);
            // Blocks are filtered only by code here; the development filter on the units below
            // limits the match to the given development.
            gruposUnidadesEmpreendimento.FilterByCodigo(codigoQuadra);

            UnidadesEmpreendimento unidadesEmpreendimento = new UnidadesEmpreendimento(this.brabevexPb);
            unidadesEmpreendimento.FilterByCodigo(codigoUnidade);
            unidadesEmpreendimento.FilterByQuadra(gruposUnidadesEmpreendimento);
            // All filters are combined before LoadSet, and SelectAutoId fetches only the key of
            // each matching unit.
            unidadesEmpreendimento.FilterByEmpreendimento(empreendimentoPadrao);
            unidadesEmpreendimento.SelectAutoId();
            unidadesEmpreendimento.LoadSet();

            // The first match is reloaded by AutoId so the returned unit has all its properties;
            // with no match a new, unloaded UnidadeEmpreendimento is returned instead of null.
            if (unidadesEmpreendimento.HasObjects)
            {
                UnidadeEmpreendimento _valor = new UnidadeEmpreendimento(this.brabevexPb);
                _valor.Load(unidadesEmpreendimento.CurrentObject.GetSProperty(UnidadeEmpreendimento.AutoId_Name));

                return _valor;
            }
            else
                return new UnidadeEmpreendimento(this.brabevexPb);
        }

        #endregion

        #endregion

    }

}
