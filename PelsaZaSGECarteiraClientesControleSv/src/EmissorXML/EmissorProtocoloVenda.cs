using System;
using System.Data;
using System.IO;
using System.Xml.XPath;
using System.Xml.Xsl;

using Brabevex.Context;
using Brabevex.Server;
using Brabevex.Server.Persistence;

using PelsaZa.OfficeManager.ControleSv;

using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.EmissorXML
{
    /// <summary>
    /// Emitir o protocolo em XML de venda.
    /// </summary>
    public class EmissorProtocoloVenda : ControleImpressao
    {
        #region Propriedades

        /// <summary>
        /// Data Emissao ATUAL.
        /// </summary>
        public string DATA_EMISSAO
        {
            // Formatted with the current thread culture, so the layout follows the server locale.
            get { return DateTime.Now.ToShortDateString(); }
        }
        /// <summary>
        /// Data Emissao ATUAL.
        /// </summary>
        public string DATA_EMISSAO_HORA
        {
            get
            {
                DateTime dataAtual = DateTime.Now;
                // Date and time come from the clock at each read, so two reads in one report can
                // differ.
                string stringData = dataAtual.ToShortDateString() + " - " + dataAtual.ToShortTimeString();
                return stringData;
            }
        }
        /// <summary>
        /// Número da Proposta.
        /// </summary>
        public string PROPOSTA_NUMERO
        {
            get { return ObterDadoPropostaTexto("PropostaNumero"); }
        }
        /// <summary>
        /// Quadra.
        /// </summary>
        public string QUADRA_CODIGO
        {
            get { return ObterDadoPropostaTexto("QuadraCodigo"); }
        }
        /// <summary>
        /// Lote.
        /// </summary>
        public string LOTE_CODIGO
        {
            get { return ObterDadoPropostaTexto("LoteCodigo"); }
        }
        /// <summary>
        /// Nome do Corretor.
        /// </summary>
        public string CORRETOR
        {
            get { return ObterDadoPropostaTexto("CorretorNome"); }
        }
        /// <summary>
        /// Código do Corretor.
        /// </summary>
        public string CODIGOCORRETOR
        {
            get { return ObterDadoPropostaTexto("CorretorCodigo"); }
        }
        /// <summary>
        /// Nome do Comprador.
        /// </summary>
        public string COMPRADOR
        {
            get { return ObterDadoPropostaTexto("CompradorNome"); }
        }
        /// <summary>
        /// Loteamento.
        /// </summary>
        public string LOTEAMENTO
        {
            get { return ObterDadoPropostaTexto("LoteamentoNome"); }
        }
        /// <summary>
        /// Valor do Imóvel.
        /// </summary>
        public string VALOR_IMOVEL
        {
            get { return ObterDadoPropostaDecimal("ValorImovel"); }
        }
        /// <summary>
        /// Valor Entrada.
        /// </summary>
        public string VALOR_ENTRADA
        {
            get { return ObterDadoPropostaDecimal("ValorEntrada"); }
        }
        /// <summary>
        /// Quantidade Parcelas.
        /// </summary>
        public string QUANTIDADE_PARCELAS
        {
            get { return ObterDadoPropostaInteiro("QuantidadeParcelas"); }
        }
        /// <summary>
        /// Valor da Parcela.
        /// </summary>
        public string VALOR_PARCELA
        {
            get { return ObterDadoPropostaDecimal("ValorParcela"); }
        }
        /// <summary>
        /// Valor Desconto.
        /// </summary>
        public string VALOR_DESCONTO
        {
            get { return ObterDadoPropostaDecimal("ValorDesconto"); }
        }
        /// <summary>
        /// Valor Intermediação.
        /// </summary>
        public string VALOR_INTERMEDIACAO
        {
            get { return ObterDadoPropostaDecimal("ValorIntermediacao"); }
        }
        /// <summary>
        /// Observação.
        /// </summary>
        public string OBSERVACAO
        {
            get { return ObterDadoPropostaTexto("Observacao"); }
        }
        /// <summary>
        /// Descrição do Dinheiro.
        /// </summary>
        public string RECEBIDO_DINHEIRO_DESCRICAO
        {
            get { return ObterDescricaoMeioPagamento("DN"); }
        }
        /// <summary>
        /// Valor Recebido do Dinheiro.
        /// </summary>
        public string RECEBIDO_DINHEIRO_VALOR
        {
            get { return ObterValorMeioPagamento("DN"); }
        }
        /// <summary>
        /// Descrição do Cheque.
        /// </summary>
        public string RECEBIDO_CHEQUE_DESCRICAO
        {
            get { return ObterDescricaoMeioPagamento("CH"); }
        }
        /// <summary>
        /// Valor Recebido do Cheque.
        /// </summary>
        public string RECEBIDO_CHEQUE_VALOR
        {
            get { return ObterValorMeioPagamento("CH"); }
        }
        /// <summary>
        /// Descrição do Cartão.
        /// </summary>
        public string RECEBIDO_CARTAO_DESCRICAO
        {
            get { return ObterDescricaoMeioPagamento("CT"); }
        }
        /// <summary>
        /// Valor Recebido do Cartão.
        /// </summary>
        public string RECEBIDO_CARTAO_VALOR
        {
            get { return ObterValorMeioPagamento("CT"); }
        }
        /// <summary>
        /// Descrição do Boleto Bancário.
        /// </summary>
        public string RECEBIDO_BOLETO_DESCRICAO
        {
            get { return ObterDescricaoMeioPagamento("BL"); }
        }
        /// <summary>
        /// Valor Recebido do Boleto Bancário.
        /// </summary>
        public string RECEBIDO_BOLETO_VALOR
        {
            get { return ObterValorMeioPagamento("BL"); }
        }
        /// <summary>
        /// Descrição da Nota Promissória.
        /// </summary>
        public string RECEBIDO_PROMISSORIA_DESCRICAO
        {
            get { return ObterDescricaoMeioPagamento("PR"); }
        }
        /// <summary>
        /// Valor Recebido da Nota Promissória.
        /// </summary>
        public string RECEBIDO_NOTA_PROMISSORIA_VALOR
        {
            get { return ObterValorMeioPagamento("PR"); }
        }
        /// <summary>
        /// Valor recebido do Caixa.
        /// </summary>
        public string RECEBIDO_CAIXA
        {
            // Only the sum of the payment values read before this property is read, so it must be
            // read after all RECEBIDO_*_VALOR getters; reading a value getter twice adds its
            // amount twice, e.g. cash 100 read twice gives 200.
            get { return somatorioRecebido.ToString("N"); }
        }
        /// <summary>
        /// Emitente
        /// </summary>
        public string EMITENTE
        {
            // Assumes the session is a BrabevexSessionContext; any other session type throws
            // InvalidCastException.
            get { return ((BrabevexSessionContext)this.Thread.Session).UserId; }
        }

        private decimal somatorioRecebido = 0;
        private const string ELEMENTO_RAIZ = "PROTOCOLOVENDA";
        private DataTable dtDados;
        private DataRow dadosProposta;

        #endregion

        #region Construtor

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="dados">Dados da Proposta.</param>
        public EmissorProtocoloVenda(BrabevexPersistenceBroker brabevexPb, DataTable dados) : base(brabevexPb)
        {
            this.dtDados = dados;
            // The first row supplies all proposal fields, so an empty table throws here; the
            // payment rows found by code share this same table.
            this.dadosProposta = this.dtDados.Rows[0];
            arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", "PROTOCOLOVENDA.xml");
        }
        #endregion

        #region Funções Base
              
        /// <summary>
        /// Gerar o nome do arquivo HTML.
        /// </summary>
        public override string GerarNomeArquivoHTML()
        {
            // User id plus the current tick count keeps file names apart between users and between
            // runs of the same user.
            return ELEMENTO_RAIZ + ((BrabevexSessionContext)this.Thread.Session).UserId + DateTime.Now.Ticks + ".html";
        }

        /// <summary>
        /// Obter o Elemento base do XML. 
        /// </summary>
        public override string ObterNomeElementoRaiz()
        {
            return ELEMENTO_RAIZ;
        }
        #endregion

        #region Métodos Privados

        private string ObterDadoPropostaTexto(string nomeColuna)
        {
            return UtilidadesSv.LerString(dadosProposta, nomeColuna);
        }

        private string ObterDadoPropostaDecimal(string nomeColuna)
        {
            // "N" formats with group separators and two decimals in the current culture, e.g.
            // 1234.5 becomes "1,234.50" under en-US.
            return UtilidadesSv.LerDecimal(dadosProposta, nomeColuna).ToString("N");
        }

        private string ObterDadoPropostaInteiro(string nomeColuna)
        {
            // A missing or null value comes back as whatever LerInt returns for it, turned to
            // text.
            return UtilidadesSv.LerInt(dadosProposta, nomeColuna).ToString();
        }

        private string ObterDescricaoMeioPagamento(object codigoMeioPagamento)
        {
            // Rows.Find searches the table's primary key, so the table needs a primary key holding
            // the payment code; a code with no row gives an empty description.
            DataRow dr = this.dtDados.Rows.Find(codigoMeioPagamento);
            string descricao = string.Empty;

            if (dr != null)
            {
                descricao = UtilidadesSv.LerString(dr, "MedioDePagamentoDescricao");
            }

            return descricao;
        }

        private string ObterValorMeioPagamento(object codigoMeioPagamento)
        {
            // A missing payment code yields an empty string, not "0,00", and adds nothing to the
            // total.
            DataRow dr = this.dtDados.Rows.Find(codigoMeioPagamento);
            string valor = string.Empty;

            if (dr != null)
            {
                decimal valorRecebido = UtilidadesSv.LerDecimal(dr, "ValorRecebido");
                
                // Each read of a value property adds to the running total, which is never reset,
                // so the total depends on how many times and in what order the template reads
                // these properties.
                somatorioRecebido += valorRecebido;

                valor = valorRecebido.ToString("N");
            }

            return valor;
        }
        #endregion
    }
}
