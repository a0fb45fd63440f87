/*
 * Collects the outcome of a bank return-file run in three in-memory DataTables: a per-document
 * result table, a settlement table and a message table. Two public flags record whether any error
 * or any warning was raised. Callers add rows through ReportarProcessamento, ReportarLiquidacao,
 * ReportarErro and Avisar while processing, then call ObterDataSet to hand all three tables over
 * together. Errors and warnings go into the same message table, so only the flags tell them apart.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class LogProcessamento
    {
        /// <summary>
        /// Set by ReportarErro and never reset, so it stays true for the rest of this instance's
        /// life.
        /// </summary>
        public bool OcorreramErros = false;
        /// <summary>
        /// Set by Avisar and never reset. A run can end with warnings and no errors.
        /// </summary>
        public bool ContemAvisos = false;

        /// <summary>
        /// Holds the texts from both ReportarErro and Avisar in one column.
        /// </summary>
        private DataTable TabErros;
        private DataTable TabPrincipal;
        private DataTable TabLiquidacao;

        #region Métodos privados
        /// <summary>
        /// Builds all three schemas up front, so every Reportar method can add rows right after
        /// construction.
        /// </summary>
        public LogProcessamento()
        {
            this.TabPrincipal = this.DefinirEsquemaTabelaPrincipal();
            this.TabLiquidacao = this.DefinirEsquemaTabelaLiquidacao();
            this.TabErros = this.DefinirEsquemaTabelaErros();
        }

        /// <summary>
        /// The column order here must match the argument order of the Rows.Add call in
        /// ReportarProcessamento, because values are placed by position.
        /// </summary>
        private DataTable DefinirEsquemaTabelaPrincipal()
        {
            DataTable ret = new DataTable("Result");
            ret.Columns.Add("TipoDocumento", typeof(string));
            ret.Columns.Add("NumeroDoc", typeof(string));
            ret.Columns.Add("NossoNumero", typeof(string));
            ret.Columns.Add("Serie", typeof(string));
            ret.Columns.Add("Cliente", typeof(string));
            ret.Columns.Add("DtVencimento", typeof(System.DateTime));
            ret.Columns.Add("ValorDoc", typeof(decimal));
            ret.Columns.Add("ValorPago", typeof(decimal));
            ret.Columns.Add("DtOcorrencia", typeof(System.DateTime));
            ret.Columns.Add("Ocorrencia", typeof(string));
            ret.Columns.Add("DescOcorrencia", typeof(string));

            return ret;
        }

        /// <summary>
        /// These columns are added without a type, so DataTable makes them string columns. The int,
        /// DateTime and decimal values from ReportarLiquidacao are stored as their text.
        /// </summary>
        private DataTable DefinirEsquemaTabelaLiquidacao()
        {
            DataTable ret = new DataTable("BorderoLiquidacao");
            ret.Columns.Add("AutoId");
            ret.Columns.Add("dtLiquidacao");
            ret.Columns.Add("dtCredito");
            ret.Columns.Add("ValorPago");
            ret.Columns.Add("Juros");
            ret.Columns.Add("Multa");
            ret.Columns.Add("Desconto");

            return ret;
        }

        private DataTable DefinirEsquemaTabelaErros()
        {
            DataTable ret = new DataTable("LogErros");
            ret.Columns.Add("Mensagem", typeof(string));

            return ret;
        }
        #endregion

        #region Métodos públicos

        /// <summary>
        /// Marks the run as failed and records the message.
        /// </summary>
        public void ReportarErro(string msg)
        {
            this.OcorreramErros = true;
            this.Log(msg);
        }

        /// <summary>
        /// Marks that a warning occurred and records the message in the same table as errors.
        /// </summary>
        public void Avisar(string msg)
        {
            this.ContemAvisos = true;
            this.Log(msg);
        }

        private void Log(string msg)
        {
            this.TabErros.Rows.Add(msg);
        }

        public void ReportarProcessamento(string tipoDocumento, string numeroDocumento, string nossoNumero, string serie, string cliente, DateTime dataVencimento, decimal valorDocumento, decimal valorPago, DateTime dataOcorrencia, string ocorrencia, string descricaoOcorrencia)
        {
            // Values are placed by position into the eleven columns defined in
            // DefinirEsquemaTabelaPrincipal.
            this.TabPrincipal.Rows.Add(
                tipoDocumento
                , numeroDocumento
                , nossoNumero
                , serie
                , cliente
                , dataVencimento
                , valorDocumento
                , valorPago
                , dataOcorrencia
                , ocorrencia
                , descricaoOcorrencia);
        }

        public void ReportarLiquidacao(int idDocumento, DateTime dataLiquidacao, DateTime dataCredito, decimal valorPago, decimal juros, decimal multa, decimal desconto)
        {
            this.TabLiquidacao.Rows.Add(
                idDocumento
                , dataLiquidacao
                , dataCredito
                , valorPago
                , juros
                , multa
                , desconto);
        }

        /// <summary>
        /// Adds the instance's own tables rather than copies. A DataTable can belong to only one
        /// DataSet, so call this once per instance.
        /// </summary>
        public DataSet ObterDataSet()
        {
            DataSet ret = new DataSet();
            ret.Tables.Add(this.TabPrincipal);
            ret.Tables.Add(this.TabLiquidacao);
            ret.Tables.Add(this.TabErros);

            return ret;
        }
        #endregion
    }
}
