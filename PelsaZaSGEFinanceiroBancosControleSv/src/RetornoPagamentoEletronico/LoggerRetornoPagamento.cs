/*
 * Collects the outcome of processing electronic payment returns into an in-memory DataTable with
 * Descricao, Detalhe and Sucesso columns, and builds the text for each row. Each public Log...
 * method formats a message from a Pagamento or a RetornoPagamento, adds one row through
 * Log(string, string, bool) and returns a string to the caller. ToTable hands out the accumulated
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.RetornoPagamentoEletronico
{
    public class LoggerRetornoPagamento
    {
        /// <summary>
        /// Created once in the constructor and afterwards only appended to, one row per logged
        /// event, for the lifetime of the logger.
        /// </summary>
        private DataTable logOcorrencias;

        public LoggerRetornoPagamento()
        {
            logOcorrencias = DefinirEsquemaLogOcorrencias();
        }

        private DataTable DefinirEsquemaLogOcorrencias()
        {
            DataTable logOcorrencias = new DataTable("Ocorrencias");
            logOcorrencias.Columns.Add("Descricao", typeof(string));
            logOcorrencias.Columns.Add("Detalhe", typeof(string));
            logOcorrencias.Columns.Add("Sucesso", typeof(bool));
            return logOcorrencias;
        }

        /// <summary>
        /// Adds a row flagged successful whose description joins the payment's identification and
        /// the occurrence descriptions, e.g. "&lt;name&gt; &lt;type&gt; &lt;number&gt;
        /// &lt;installment&gt; &lt;payment&gt; - occurrence A, occurrence B"; Detalhe is left
        /// empty.
        /// </summary>
        public string LogOcorrenciaSemBaixa(Pagamento pagamento, List<OcorrenciaRetornoRemessa> ocorrencias)
        {
            string msg = string.Format("{0} - {1}", DescreverPagamento(pagamento), DescreverOcorrencias(ocorrencias));
            Log(msg, string.Empty, true);
            return msg;
        }

        /// <summary>
        /// Produces the same text and the same success flag as LogOcorrenciaSemBaixa, so only the
        /// caller's choice of method tells the two cases apart.
        /// </summary>
        public string LogBaixaSucesso(Pagamento pagamento, List<OcorrenciaRetornoRemessa> ocorrencias)
        {
            string msg = string.Format("{0} - {1}", DescreverPagamento(pagamento), DescreverOcorrencias(ocorrencias));
            Log(msg, string.Empty, true);
            return msg;
        }

        public string LogSemSucesso(Pagamento pagamento, List<OcorrenciaRetornoRemessa> ocorrencias)
        {

            // {0:C} formats ValorAPagar as currency in the current thread culture; the occurrence
            // list goes into Detalhe rather than the description, and the row is flagged
            // unsuccessful.
            string msg = string.Format("Pagamento de {0:C} do compromisso {1} não foi efetuado com sucesso.",
                pagamento.ValorAPagar, DescreverPagamento(pagamento));
            Log(msg, DescreverOcorrencias(ocorrencias), false);
            return msg;
        }

        public string LogPagamentoNaoEncontrado(RetornoPagamento retorno)
        {
            // {5} inserts "agrupado " only for grouped returns: Agrupado true and IdPagamento "42"
            // give "O pagamento agrupado de identificação '42' não foi encontrado.", followed by
            // creditor, due date and amount on separate lines. The row gets a fixed description
            // with this text as detail, and the detail is what is returned.
            string detalhes = string.Format("O pagamento {5}de identificação '{1}' não foi encontrado.{0}" +
                                            "Credor: {2}{0}" +
                                            "Vencimento: {3}{0}" +
                                            "Valor: {4}",
                                            Environment.NewLine, retorno.IdPagamento, retorno.NomeCredor,
                                            retorno.DataVencimento, retorno.Valor, retorno.Agrupado ? "agrupado " : string.Empty);
            Log("Pagamento não encontrado.", detalhes, false);
            return detalhes;
        }

        public string LogPagamentoNaoRemetidoPeloBribeNex(RetornoPagamento retorno)
        {
            // Unlike the not-found case, the whole multi-line text becomes the row's description
            // and Detalhe stays empty.
            string detalhes = string.Format("Foi encontrado um pagamento que não participou da remessa do BribeNex.{0}" +
                                            "Credor: {1}{0}" +
                                            "Vencimento: {2}{0}" +
                                            "Valor: {3}",
                                            Environment.NewLine, retorno.NomeCredor,
                                            retorno.DataVencimento, retorno.Valor);
            Log(detalhes, string.Empty, false);
            return detalhes;
        }

        /// <summary>
        /// Uses the RetornoPagamento only to fill Detalhe through
        /// DescreverPagamento(RetornoPagamento), and returns the description passed in rather than
        /// that detail.
        /// </summary>
        public string Log(string msg, RetornoPagamento retornoDescreverDetalhes, bool sucesso)
        {
            string detalhes = DescreverPagamento(retornoDescreverDetalhes);
            Log(msg, detalhes, false);
            return msg;
        }

        private string DescreverPagamento(RetornoPagamento retorno)
        {
            // The text always opens with the sentence about a missing effective payment date,
            // whatever description the caller pairs it with, then lists creditor, due date and
            // amount one per line.
            string detalhes = string.Format("Foi encontrado um pagamento sem a data de efetivação do pagamento.{0}" +
                                            "Credor: {1}{0}" +
                                            "Vencimento: {2}{0}" +
                                            "Valor: {3}",
                                            Environment.NewLine, retorno.NomeCredor, retorno.DataVencimento,
                                            retorno.Valor);
            return detalhes;
        }


        public void Log(string descricao, string detalhe, bool sucesso)
        {
            // Values are added by position, so their order must match the column order defined in
            // DefinirEsquemaLogOcorrencias.
            logOcorrencias.Rows.Add(descricao, detalhe, sucesso);
        }

        private string DescreverOcorrencias(List<OcorrenciaRetornoRemessa> ocorrencias)
        {
            // Copies each occurrence's Descricao into an array sized to the list and joins them
            // with ", "; an empty list yields an empty string, and a single occurrence yields its
            // description with no separator.
            string[] msg = new string[ocorrencias.Count];
            int indice = 0;
            foreach (OcorrenciaRetornoRemessa ocorrencia in ocorrencias)
            {
                msg[indice++] = ocorrencia.Descricao;
            }
            return string.Join(", ", msg);
        }

        private string DescreverPagamento(Pagamento pagamento)
        {
            // Space-separated fields are creditor name, document type description, document
            // number, installment and payment number; every link of the CompromissoPagamento to
            // DocumentoCompromisso chain must be loaded, since a null link throws here.
            string msg = "{0} {1} {2} {3} {4}";
            return string.Format(msg,
                pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome,
                pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao,
                pagamento.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento,
                pagamento.CompromissoPagamento.Parcela,
                pagamento.Numero);
        }

        public DataTable ToTable()
        {
            // Returns the live table, not a copy, so rows logged after this call also appear
            // through the caller's reference.
            return this.logOcorrencias;
        }

    }
}
