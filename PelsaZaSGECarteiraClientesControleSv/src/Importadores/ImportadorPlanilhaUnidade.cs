/*
 * Reads real-estate units from CSV text, one per line, and turns them into UnidadeEmpreendimento
 * entities, then saves them and links each one to its neighbouring units. The caller first sets
 * EmpreendimentoUnidades, SituacaoUnidadePadrao, the four lookup dictionaries and Arquivo, which
 * pushes the text into the reader. Importar then walks the lines and reads each valid one cell by
 * cell in a fixed column order, adding the unit to listaUnidadesImportadas and writing its
 * neighbour codes into three hashtables keyed by quadra and unit code. PersistirUnidades saves
 * every imported unit. CopiarVizinhancaUnidade then loads each neighbour by code and saves the
 * links, and it raises an error if a neighbour is not found. An unknown lookup code or a bad cell
 * stops the import with a CsvValueException that carries the reader's current line and column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelsaZa.OfficeManager.ControleEntidadesSv;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.DefinicoesGn;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using System.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using System.Globalization;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Importadores
{
    public class ImportadorPlanilhaUnidade : BrabevexControlSv
    {
        #region propriedades de instancia

        /// <summary>
        /// Cursor over the CSV text. If Reader is replaced, the new reader must be set before
        /// Arquivo, because the Arquivo setter loads the text into whichever reader is current at
        /// that moment.
        /// </summary>
        private CsvLinearReader _reader = new CsvLinearReader();
        /// <summary>
        /// Both this and the default situation must be set before Importar, or CrivoParametros
        /// throws before any line is read.
        /// </summary>
        private Empreendimento _empreendimentoUnidades = null;
        private SituacaoUnidadeEmpreendimento _situacaoUnidadePadrao;
        /// <summary>
        /// These lookup tables are keyed by the trimmed code text found in the sheet, so keys must
        /// match exactly, including case. A missing key ends the import with a CsvValueException
        /// rather than leaving the reference null.
        /// </summary>
        private Dictionary<string, GrupoUnidadesEmpreendimento> _dicionarioQuadras = new Dictionary<string, GrupoUnidadesEmpreendimento>();
        private Dictionary<string, TipoUnidadeEmpreendimento> _dicionarioTipoUnidade = new Dictionary<string, TipoUnidadeEmpreendimento>();
        private Dictionary<string, RegiaoEmpreendimento> _dicionarioRegiaoEmpreedimento = new Dictionary<string, RegiaoEmpreendimento>();
        private Dictionary<string, FaixaPrecoUnidadeEmpreendimento> _dicionarioFaixaPreco = new Dictionary<string, FaixaPrecoUnidadeEmpreendimento>();
        private string _arquivo = string.Empty;
        /// <summary>
        /// Each table maps a "quadra-unidade" key to the code of the neighbour on that side. They
        /// are filled during Importar and read by CopiarVizinhancaUnidade. Hashtable.Add throws
        /// ArgumentException if two rows give the same quadra and unit code and both list a
        /// neighbour on the same side.
        /// </summary>
        private Hashtable hashVizinhoDireita, hashVizinhoEsquerda, hashVizinhoFundos;
        private ArrayList cacheUnidades_Vizinhos;

        #region StrConstantes

        /// <summary>
        /// These labels prefix any dimension cell that is not a plain number. The cell's full text
        /// is then kept in the unit's Observacao.
        /// </summary>
        private const string TEXTO_DIMENSAO_FRENTE = "Dimensão Frente";
        private const string TEXTO_DIMENSAO_FUNDO = "Dimensão Fundo";
        private const string TEXTO_DIMENSAO_DIREITA = "Dimensão Direta";
        private const string TEXTO_DIMENSAO_ESQUERDA = "Dimensão Esquerda";
        private const string TEXTO_CHANFRO = "Chanfro";
        #endregion
        #endregion


        #region propriedades publicas

        /// <summary>
        /// Importar appends to this list and never clears it, so calling it twice on the same
        /// instance adds the rows again.
        /// </summary>
        public List<UnidadeEmpreendimento> listaUnidadesImportadas = new List<UnidadeEmpreendimento>();

        public CsvLinearReader Reader
        {
            set { _reader = value; }
            get { return _reader; }
        }

        public Empreendimento EmpreendimentoUnidades
        {
            get { return _empreendimentoUnidades; }
            set { _empreendimentoUnidades = value; }
        }

        public SituacaoUnidadeEmpreendimento SituacaoUnidadePadrao
        {
            get { return _situacaoUnidadePadrao; }
            set { _situacaoUnidadePadrao = value; }
        }

        public Dictionary<string, GrupoUnidadesEmpreendimento> DicionarioQuadras
        {
            get { return _dicionarioQuadras; }
            set { _dicionarioQuadras = value; }
        }

        public Dictionary<string, TipoUnidadeEmpreendimento> DicionarioTipoUnidade
        {
            get { return _dicionarioTipoUnidade; }
            set { _dicionarioTipoUnidade = value; }
        }

        public Dictionary<string, RegiaoEmpreendimento> DicionarioRegiaoEmpreedimento
        {
            get { return _dicionarioRegiaoEmpreedimento; }
            set { _dicionarioRegiaoEmpreedimento = value; }
        }

        public Dictionary<string, FaixaPrecoUnidadeEmpreendimento> DicionarioFaixaPreco
        {
            get { return _dicionarioFaixaPreco; }
            set { _dicionarioFaixaPreco = value; }
        }

        public String Arquivo
        {
            get { return _arquivo; }
            // Setting the text also loads it into the current reader. Importar restarts the
            // reader, so position is reset there and not here.
            set
            {
                _arquivo = value;
                Reader.SetContent(_arquivo);
            }
        }
        #endregion


        #region inicializacao
        /// <summary>
        /// The neighbour tables start empty for each instance. Neighbour links therefore only cover
        /// units imported through this same object.
        /// </summary>
        public ImportadorPlanilhaUnidade(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            hashVizinhoDireita = new Hashtable();
            hashVizinhoEsquerda = new Hashtable();
            hashVizinhoFundos = new Hashtable();
            cacheUnidades_Vizinhos = new ArrayList();
        }
        #endregion

        #region disponiveis para uso

        /// <summary>
        /// Validates the parameters, rewinds the reader and imports every valid line. If any line
        /// fails, the exception escapes and the rows already added stay in listaUnidadesImportadas.
        /// </summary>
        public void Importar()
        {
            CrivoParametros();
            ReniciarEstadoReader();
            while (!Reader.IsAfterLastLine())
            {
                // Invalid lines are skipped silently, but the loop still advances past them.
                if (LinhaValida())
                    ImportarUnidade();
                ProximaLinha();
            }
        }

        private void ProximaLinha()
        {
            Reader.NextLine();
        }

        private bool LinhaValida()
        {
            // A line counts only if its first cell is not empty and it has more than one cell.
            // Blank lines and single-cell lines are therefore ignored.
            return (!Reader.IsEmptyLine(0) && Reader.CountCellsOnLine(Reader.GetCurrentLine()) > 1);
        }
        #endregion

        #region auxiliares

        /// <summary>
        /// Fails fast before the reader is touched. The checks run in this order, so a call missing
        /// several parameters reports the empreendimento first.
        /// </summary>
        private void CrivoParametros()
        {
            if (EmpreendimentoUnidades == null)
            {
                throw new ArgumentNullException("Empreendimento não informado.");
            }
            if (SituacaoUnidadePadrao == null)
            {
                throw new ArgumentNullException("Situação padrão das unidades não informado.");
            }
            if (string.IsNullOrEmpty(Arquivo))
            {
                throw new ArgumentNullException("Arquivo informado vazio.");
            }
        }

        private void ReniciarEstadoReader()
        {
            Reader.Restart();
        }

        #region Template Method

        /// <summary>
        /// The unit is added only after every column has been read, so a row that throws leaves
        /// nothing in the list.
        /// </summary>
        private void ImportarUnidade()
        {
            UnidadeEmpreendimento unidade = ObterUnidade();
            listaUnidadesImportadas.Add(unidade);
        }

        /// <summary>
        /// Each Ler call consumes the next cell, so the calls below follow the sheet's column
        /// order: code, identification, type, quadra, region, street, useful area, front, back,
        /// right and left dimensions, chamfer, price band, one ignored column, right, left and back
        /// neighbours, table value, then front, back, right and left confrontations.
        /// </summary>
        private UnidadeEmpreendimento ObterUnidade()
        {
            UnidadeEmpreendimento unidade = new UnidadeEmpreendimento(brabevexPb);

            unidade.CreateNew();
            // The company filter comes from the session's custom hashtable under
            // "EmpresaCorrente". The cast fails if the session value is not a Hashtable or the
            // entry is not a string.
            unidade.FiltroEmpresa = (string)((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];
            unidade.Empreendimento = EmpreendimentoUnidades;
            unidade.Situacao = SituacaoUnidadePadrao;
            unidade.AreaComum = 0;
            unidade.FracaoIdeal = "0";
            unidade.Codigo = LerCodigoUnidade();
            unidade.Identificacao = LerIdentificacao();
            unidade.Tipo = ObterTipoUnidade(LerCodigoTipoUnidade());
            // Quadra must be resolved before RegistrarVizinhanca, which builds the neighbour key
            // from unidade.Quadra.Codigo.
            unidade.Quadra = ObterQuadra(LerCodigoQuadra());
            unidade.Regiao = ObterRegiao(LerCodigoRegiao());
            unidade.Logradouro = LerLogradouro();
            unidade.AreaUtil = LerAreaUtil();
            // Collects notes for every dimension cell that was not a plain number. The text is
            // appended to Observacao only if at least one such note exists.
            string textoInformadoDimensao = string.Empty;
            unidade.AreaFrente = CrivoAreaFrente(LerAreaFrente(), ref textoInformadoDimensao);
            unidade.AreaFundo = CrivoAreaFundo(LerAreaFundo(), ref textoInformadoDimensao);
            unidade.AreaDireito = CrivoAreaDireita(LerAreaDireta(), ref textoInformadoDimensao);
            unidade.AreaEsquerdo = CrivoAreaEsqueda(LerAreaEsquerda(), ref textoInformadoDimensao);
            unidade.Chanfrado = CrivoAreaChanfrado(LerChanfrado(), ref textoInformadoDimensao);
            if (!string.IsNullOrEmpty(textoInformadoDimensao))
                unidade.Observacao += textoInformadoDimensao;

            unidade.FaixaPreco = ObterFaixaPreco(LerCodigoFaixaPreco());
            // Skips the column between the price band and the neighbour codes without reading its
            // value.
            PularColuna();
            // C# evaluates arguments left to right, so the three reads take the right, left and
            // back neighbour columns in that order.
            RegistrarVizinhanca(unidade, LerCodigoVizinhoDireita(), LercodigoVizinhoEsquerda(), LerCodigoVizinhoFundo());
            unidade.ValorTabela = LerValorTabelaUnidade();
            RegistrarConfrontacaoFrente(LerConfrontacaoFrente(), unidade);
            RegistrarConfrontacaoFundo(LerConfrontacaoFundo(), unidade);
            RegistrarConfrontacaoDireita(LerConfrontacaoDireita(), unidade);
            RegistrarConfrontacaoEsquerda(LerConfrontacaoEsquerda(), unidade);
            // This must run last, after ValorTabela, FaixaPreco and AreaUtil are set, because the
            // percentage is derived from all three.
            unidade.PercentualAproveitamento = CalcularPercentualAproveitamento(unidade);
            return unidade;
        }

        private void PularColuna()
        {
            Reader.SkipCurrentColumn();
        }

        #region Chamada ler dados csv

        private string LerCodigoUnidade()
        {
            return LerCelulaComoString();
        }

        private string LerCodigoQuadra()
        {
            return LerCelulaComoString();
        }

        private string LerIdentificacao()
        {
            return LerCelulaComoString();
        }

        private string LerCodigoTipoUnidade()
        {
            return LerCelulaComoString();
        }

        private string LerCodigoRegiao()
        {
            return LerCelulaComoString();
        }

        private string LerLogradouro()
        {
            return LerCelulaComoString();
        }

        private decimal LerAreaUtil()
        {
            // Converts with the current culture. An empty cell makes Convert.ToDecimal throw
            // FormatException, which is not wrapped as a CsvValueException.
            return Convert.ToDecimal(LerCelulaComoString());
        }

        private string LerAreaFrente()
        {
            return LerCelulaComoString();
        }

        private string LerAreaFundo()
        {
            return LerCelulaComoString();
        }

        private string LerAreaDireta()
        {
            return LerCelulaComoString();
        }

        private string LerAreaEsquerda()
        {
            return LerCelulaComoString();
        }

        private string LerChanfrado()
        {
            return LerCelulaComoString();
        }

        private string LerCodigoFaixaPreco()
        {
            return LerCelulaComoString();
        }

        private string LerCodigoVizinhoDireita()
        {
            return LerCelulaComoString();
        }

        private string LercodigoVizinhoEsquerda()
        {
            return LerCelulaComoString();
        }

        private string LerCodigoVizinhoFundo()
        {
            return LerCelulaComoString();
        }

        private decimal LerValorTabelaUnidade()
        {
            return Reader.ReadDecimal(0);
        }

        private string LerConfrontacaoFrente()
        {
            return LerCelulaComoString();
        }

        private string LerConfrontacaoFundo()
        {
            return LerCelulaComoString();
        }

        private string LerConfrontacaoDireita()
        {
            return LerCelulaComoString();
        }

        private string LerConfrontacaoEsquerda()
        {
            return LerCelulaComoString();
        }

        private string LerCelulaComoString()
        {
            // Every text cell is trimmed, so codes with surrounding spaces still match the
            // dictionary keys.
            return Reader.ReadText().Trim();
        }

        /// <summary>
        /// Turns a failed decimal read into a CsvValueException that carries the reader's position.
        /// The zero initial value is returned only when the read succeeds.
        /// </summary>
        private decimal LerCelulaComoDecimal()
        {
            decimal valorDecimal = 0;
            try
            {
                valorDecimal = Reader.ReadDecimal();
            }
            catch (CsvValueException ex)
            {
                GerarMensagelErroCsvReader(ex.Message);
            }
            return valorDecimal;
        }
        #endregion

        /// <summary>
        /// For "PA" the rule is value / (reference price × useful area); for "PU" it is value /
        /// reference price. Either result is rounded to four places with decimal.Round, which
        /// rounds half to even. Example PA: 60000 / (200 × 300) = 1.0000. Example PU: 50000 / 40000
        /// = 1.2500. Any other code gives 0.
        /// </summary>
        public decimal CalcularPercentualAproveitamento(UnidadeEmpreendimento unidade)
        {
            decimal cacultoPercentual = 0;
            try
            {
                switch (EmpreendimentoUnidades.UnidadePrecificacao)
                {
                    case "PA":
                        cacultoPercentual = unidade.ValorTabela / (unidade.FaixaPreco.PrecoReferencia * unidade.AreaUtil);
                        cacultoPercentual = decimal.Round(cacultoPercentual, 4);
                        break;
                    case "PU":
                        cacultoPercentual = unidade.ValorTabela / unidade.FaixaPreco.PrecoReferencia;
                        cacultoPercentual = decimal.Round(cacultoPercentual, 4);
                        break;
                }
            }
            catch (DivideByZeroException)
            {
                // A zero reference price or zero area gives 1 instead of failing the row.
                cacultoPercentual = 1;
            }
            catch (Exception ex)
            {
                // Any other failure ends the import with a CsvValueException positioned at the
                // reader's current cell.
                GerarMensagelErroCsvReader(ex.Message);
            }
                return cacultoPercentual;
        }

        /// <summary>
        /// Only non-empty neighbour codes are recorded. A unit with no neighbours adds no keys and
        /// is later skipped by CopiarVizinhancaUnidade.
        /// </summary>
        private void RegistrarVizinhanca(UnidadeEmpreendimento unidade, string codigoVizinhoDireita, string codigoVizinhoEsquerda, string codigoVizinhoFundo)
        {
            string key = ObterKeyHashVizinho(unidade.Codigo, unidade.Quadra.Codigo);
            if (!string.IsNullOrEmpty(codigoVizinhoDireita))
                hashVizinhoDireita.Add(key, codigoVizinhoDireita);
            if (!string.IsNullOrEmpty(codigoVizinhoEsquerda))
                hashVizinhoEsquerda.Add(key, codigoVizinhoEsquerda);
            if (!string.IsNullOrEmpty(codigoVizinhoFundo))
                hashVizinhoFundos.Add(key, codigoVizinhoFundo);
        }

        private static string ObterKeyHashVizinho(string codigoUnidade, string codigoQuadra)
        {
            // The quadra comes first, so quadra "Q1" with unit "10" gives "Q1-10".
            // CopiarVizinhancaUnidade must build keys the same way to find them.
            return string.Format("{0}-{1}", codigoQuadra, codigoUnidade);
        }

        private void RegistrarConfrontacaoDireita(string confrontacaoDireita, UnidadeEmpreendimento unidade)
        {
            RegistrarConfrontacao("Confrontação Direita", confrontacaoDireita, unidade);
        }

        private void RegistrarConfrontacaoEsquerda(string confrontacaoEsquerda, UnidadeEmpreendimento unidade)
        {
            RegistrarConfrontacao("Confrontação Esquerda", confrontacaoEsquerda, unidade);
        }

        private void RegistrarConfrontacaoFrente(string confrontacaoFrente, UnidadeEmpreendimento unidade)
        {
            RegistrarConfrontacao("Confrontação Frente", confrontacaoFrente, unidade);
        }

        private void RegistrarConfrontacaoFundo(string confrontacaoFundo, UnidadeEmpreendimento unidade)
        {
            RegistrarConfrontacao("Confrontação Fundo", confrontacaoFundo, unidade);
        }

        /// <summary>
        /// Appends a line such as "Confrontação Frente: Rua X" plus a newline to the unit's Alerta,
        /// adding to whatever Alerta already holds. Empty cells add nothing.
        /// </summary>
        private void RegistrarConfrontacao(string textoDirecaoConfrontacao, string confrontacao, UnidadeEmpreendimento unidade)
        {
            if (!string.IsNullOrEmpty(confrontacao))
            {
                unidade.Alerta += string.Format("{0}: {1}{2}", textoDirecaoConfrontacao, confrontacao, Environment.NewLine);
            }
        }

        private decimal CrivoAreaFrente(string strAreaFrente, ref string textoSobreArea)
        {
            return CrivoDimensao(strAreaFrente, TEXTO_DIMENSAO_FRENTE, ref textoSobreArea);
        }


        private decimal CrivoAreaFundo(string strAreaFundo, ref string textoSobreArea)
        {
            return CrivoDimensao(strAreaFundo, TEXTO_DIMENSAO_FUNDO, ref textoSobreArea);
        }

        private decimal CrivoAreaDireita(string strAreaDireita, ref string textoSobreArea)
        {
            return CrivoDimensao(strAreaDireita, TEXTO_DIMENSAO_DIREITA, ref textoSobreArea);
        }

        private decimal CrivoAreaEsqueda(string strAreaEsquerda, ref string textoSobreArea)
        {
            return CrivoDimensao(strAreaEsquerda, TEXTO_DIMENSAO_ESQUERDA, ref textoSobreArea);
        }

        private decimal CrivoAreaChanfrado(string strChanfrado, ref string textoSobreArea)
        {
            return CrivoDimensao(strChanfrado, TEXTO_CHANFRO, ref textoSobreArea);
        }

        /// <summary>
        /// An empty cell yields 0 and no note. A cell that parses as a number is converted whole.
        /// Otherwise only the text before the first space is converted and the full cell is noted:
        /// "10 metros" gives 10 and the note "Dimensão Frente: 10 metros". A first word that is not
        /// a number throws FormatException.
        /// </summary>
        private decimal CrivoDimensao(string strDimensao, string nomeDimensao, ref string textoInformadoDimensao)
        {
            decimal areaDimensao = 0;

            if (!string.IsNullOrEmpty(strDimensao))
            {
                if (DimensaoInformadaEhFormatoNumero(strDimensao))
                {
                    // The check above uses the invariant culture, but this conversion uses the
                    // current culture, so the text must be accepted by both.
                    areaDimensao = Convert.ToDecimal(strDimensao);
                }
                else
                {
                    string[] valoresArea = strDimensao.Split(new char[] { ' ' }, 2);
                    areaDimensao = Convert.ToDecimal(valoresArea[0].Trim());
                    textoInformadoDimensao += string.Format("{0}: {1}{2}", nomeDimensao, strDimensao, Environment.NewLine);
                }
            }
            return areaDimensao;
        }

        private bool DimensaoInformadaEhFormatoNumero(string strArea)
        {
            decimal areaDimensao;
            // NumberStyles.Any also allows signs, currency symbols, thousands separators and
            // exponents, and any text with a space plus extra words fails.
            return decimal.TryParse(strArea, NumberStyles.Any, CultureInfo.InvariantCulture, out areaDimensao);
        }

        /// <summary>
        /// This lookup and the three below share one behaviour: an exact key match returns the
        /// entity, and anything else throws a CsvValueException naming the entity kind.
        /// </summary>
        private GrupoUnidadesEmpreendimento ObterQuadra(string codigoQuadra)
        {
            if (DicionarioQuadras.ContainsKey(codigoQuadra))
                return DicionarioQuadras[codigoQuadra];
            else
            {
                GerarMensagemEntidadeNaoEcontrada(codigoQuadra, "Quadra");
                return null;
            }
        }

        private RegiaoEmpreendimento ObterRegiao(string codigoRegiao)
        {
            if (DicionarioRegiaoEmpreedimento.ContainsKey(codigoRegiao))
            {
                    return DicionarioRegiaoEmpreedimento[codigoRegiao];
            }
            else
            {
                GerarMensagemEntidadeNaoEcontrada(codigoRegiao, "Região");
                return null;
            }
        }

        private TipoUnidadeEmpreendimento ObterTipoUnidade(string codigoTipoUnidade)
        {
            if (DicionarioTipoUnidade.ContainsKey(codigoTipoUnidade))
            {
                return DicionarioTipoUnidade[codigoTipoUnidade];
            }
            else
            {
                GerarMensagemEntidadeNaoEcontrada(codigoTipoUnidade, "Tipo de Unidade");
                return null;
            }
        }

        private FaixaPrecoUnidadeEmpreendimento ObterFaixaPreco(string codigoFaixaPreco)
        {
            if (DicionarioFaixaPreco.ContainsKey(codigoFaixaPreco))
            {
                return DicionarioFaixaPreco[codigoFaixaPreco];
            }
            else
                GerarMensagemEntidadeNaoEcontrada(codigoFaixaPreco, "Faixa de Preço");
            return null;
        }

        #region Gerenciamento de Exceptions

        private void GerarMensagemErroValorInvalido(object valorCelula, string nomeColuna)
        {
            int linha = Reader.GetCurrentLine();
            int coluna = Reader.GetCurrentColumn();
            string valorCelulaString = valorCelula.ToString();
            throw new CsvValueException(linha, coluna, valorCelulaString, new string[] { "Conteudo da celula num formato invalido para a coluna" });
        }

        /// <summary>
        /// The exception carries the unknown code as the cell value, the entity kind as detail and
        /// a fixed message, at the reader's current line and column.
        /// </summary>
        private void GerarMensagemEntidadeNaoEcontrada(string valorCelula, string nomeColuna)
        {
            string message = "Não foi encontrado um cadastrado para o código informado";
            int linha = Reader.GetCurrentLine();
            int coluna = Reader.GetCurrentColumn();
            string valorCelulaString = valorCelula;
            throw new CsvValueException(linha, coluna, valorCelulaString, new string[] { nomeColuna }, message);
        }

        /// <summary>
        /// Used for read and calculation failures. The cell value is left empty and the original
        /// message becomes both the detail and the message.
        /// </summary>
        private void GerarMensagelErroCsvReader(string mensagem)
        {
            int linha = Reader.GetCurrentLine();
            int coluna = Reader.GetCurrentColumn();
            string valorCelulaString = string.Empty;
            throw new CsvValueException(linha, coluna, valorCelulaString, new string[] { mensagem }, mensagem);
        }
        #endregion

        /// <summary>
        /// Saves the imported units in list order. On the first failure the error is handed to
        /// ControleErrosEntidades, and the original exception is rethrown by throw;. Earlier units
        /// stay saved and later ones are not attempted.
        /// </summary>
        public void PersistirUnidades()
        {
            ControleErrosEntidades errosEntidade;

            foreach (UnidadeEmpreendimento unidade in listaUnidadesImportadas)
            {
                try
                {
                    unidade.Update(true);
                }
                catch (Exception ex)
                {
                    errosEntidade = new ControleErrosEntidades();
                    errosEntidade.TratarMensagem(unidade, ex.Message, Thread);
                    ex = new Exception(Thread.Exception.FullDescription);
                    throw;
                }
            }
        }

        /// <summary>
        /// Copies the imported fields onto another entity. Empreendimento and Codigo are set before
        /// CreateNew, the situation is reset to the default, AreaComum becomes 0 and FracaoIdeal
        /// becomes empty. Neighbour links are not copied.
        /// </summary>
        private void CopiarUnidade(UnidadeEmpreendimento unidadeOrigem, UnidadeEmpreendimento unidadeDestino)
        {
            unidadeDestino.Empreendimento = unidadeOrigem.Empreendimento;
            unidadeDestino.Codigo = unidadeOrigem.Codigo;
            
            unidadeDestino.CreateNew();
            unidadeDestino.FiltroEmpresa = (string)((Hashtable) Thread.Session.CustomValue)["EmpresaCorrente"];
            unidadeDestino.Situacao = SituacaoUnidadePadrao;
            unidadeDestino.Identificacao = unidadeOrigem.Identificacao;
            unidadeDestino.Tipo = unidadeOrigem.Tipo;
            unidadeDestino.Quadra = unidadeOrigem.Quadra;
            unidadeDestino.Regiao = unidadeOrigem.Regiao;
            unidadeDestino.Logradouro = unidadeOrigem.Logradouro;
            unidadeDestino.Alerta = unidadeOrigem.Alerta;
            unidadeDestino.Observacao = unidadeOrigem.Observacao;
            unidadeDestino.AreaUtil = unidadeOrigem.AreaUtil;
            unidadeDestino.AreaFrente = unidadeOrigem.AreaFrente;
            unidadeDestino.AreaFundo = unidadeOrigem.AreaFundo;
            unidadeDestino.AreaDireito = unidadeOrigem.AreaDireito;
            unidadeDestino.AreaEsquerdo = unidadeOrigem.AreaEsquerdo;
                unidadeDestino.Chanfrado = unidadeOrigem.Chanfrado;
            unidadeDestino.FaixaPreco = unidadeOrigem.FaixaPreco;
            unidadeDestino.PercentualAproveitamento = unidadeOrigem.PercentualAproveitamento;
            unidadeDestino.ValorTabela = unidadeOrigem.ValorTabela;
            unidadeDestino.AreaComum = 0;
            unidadeDestino.FracaoIdeal = string.Empty;
        }
        /// <summary>
        /// For each imported unit, resolves the neighbour codes recorded during Importar and saves
        /// the unit once if at least one link was set. A neighbour that cannot be found stops the
        /// loop, leaving the earlier units linked.
        /// </summary>
        public void CopiarVizinhancaUnidade()
        {
            bool possuiVinhancaVinculada;
            string codigoUnidadeVizinha, hashKey;

            foreach (UnidadeEmpreendimento unidade in listaUnidadesImportadas)
            {
                possuiVinhancaVinculada = false;

                codigoUnidadeVizinha = string.Empty;
                // The key is built exactly as in RegistrarVizinhanca, from the unit's own code and
                // its quadra code.
                hashKey = ObterKeyHashVizinho(unidade.Codigo, unidade.Quadra.Codigo);

                if (hashVizinhoDireita.ContainsKey(hashKey))
                {
                    codigoUnidadeVizinha = (string)hashVizinhoDireita[hashKey];
                    unidade.VizinhoDireito = ObterUnidadeVizinha(unidade, codigoUnidadeVizinha);
                    possuiVinhancaVinculada = true;
                }
                if (hashVizinhoEsquerda.ContainsKey(hashKey))
                {
                    codigoUnidadeVizinha = (string)hashVizinhoEsquerda[hashKey];
                    unidade.VizinhoEsquerda = ObterUnidadeVizinha(unidade, codigoUnidadeVizinha);
                    possuiVinhancaVinculada = true;
                }
                if (hashVizinhoFundos.ContainsKey(hashKey))
                {
                    codigoUnidadeVizinha = (string)hashVizinhoFundos[hashKey];
                    unidade.VizinhoFundos = ObterUnidadeVizinha(unidade, codigoUnidadeVizinha);
                    possuiVinhancaVinculada = true;
                }
                if (possuiVinhancaVinculada)
                    SalvarEntidade(unidade);
            }
        }

        /// <summary>
        /// The neighbour is looked up in storage by code, within the same quadra and empreendimento
        /// as the unit being linked, rather than in listaUnidadesImportadas. It is loaded only if
        /// Exists reports it.
        /// </summary>
        private UnidadeEmpreendimento ObterUnidadeVizinha(UnidadeEmpreendimento unidadeAhSerVinculadoVinzinho, string codigoUnidadeVizinha)
        {
            UnidadeEmpreendimento unidadeVizinha = new UnidadeEmpreendimento(brabevexPb);

            unidadeVizinha.Codigo = codigoUnidadeVizinha;
            
            unidadeVizinha.Quadra = DicionarioQuadras[unidadeAhSerVinculadoVinzinho.Quadra.Codigo];
            unidadeVizinha.Empreendimento = EmpreendimentoUnidades;
            
            if (unidadeVizinha.Exists())
            {
                unidadeVizinha.Load();
                
            }
            else
            {
                // Records the error on the thread and then throws with the thread's full
                // description, so the message names both the missing code and the unit that
                // referenced it.
                Thread.Exception.Raise("OfficeManager", 1, "Não foi encontrada a Unidade de código: " + codigoUnidadeVizinha + " informada como vizinha da Unidade de código: " + unidadeAhSerVinculadoVinzinho.Codigo);
                throw new Exception(Thread.Exception.FullDescription);
            }
            return unidadeVizinha;
        }

        /// <summary>
        /// Works the same way as PersistirUnidades for a single entity: the failure is passed to
        /// ControleErrosEntidades and the original exception is rethrown unchanged.
        /// </summary>
        private void SalvarEntidade(BrabevexPersistentObject entidade)
        {
            try
            {
                entidade.Update(true);
            }
            catch (Exception ex)
            {
                ControleErrosEntidades errosEntidade = new ControleErrosEntidades();
                errosEntidade.TratarMensagem(entidade, ex.Message, Thread);
                ex = new Exception(Thread.Exception.FullDescription);
                throw;
            }
        }
        #endregion
        #endregion
    }
}
