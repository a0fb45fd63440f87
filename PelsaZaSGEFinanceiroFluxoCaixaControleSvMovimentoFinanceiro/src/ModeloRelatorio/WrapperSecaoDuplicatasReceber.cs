/*
 * Turns a receivables section into a DataTable. It defines a fixed seven-column schema and adds
 * one row per totalization, in the section's list order, with the natureza rendered as text.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{
    public static class WrapperSecaoDuplicatasReceber
    {
        #region Metodos Publicos

        public static DataTable Wrap(SecaoDuplicatasReceber duplicatas, string tableName)
        {
            DataTable table = DefinirEsquemaTabela(tableName);

            // A null section throws here when its totalizations are read.
            foreach (TotalizacaoDuplicatasReceberPorNatureza Totalizacao in duplicatas.TotalizacoesPorNatureza)
            {
                Popular(table, Totalizacao);
            }

            return table;
        } 

        #endregion

        #region Metodos Privados

        private static DataTable DefinirEsquemaTabela(string tableName)
        {
            DataTable table = new DataTable(tableName);

            table.Columns.Add("Natureza", typeof(String));
            table.Columns.Add("SaldoAnterior", typeof(Decimal));
            table.Columns.Add("Faturamento", typeof(Decimal));
            // This column is filled from TotalAbatimentos.
            table.Columns.Add("Devolucao", typeof(Decimal));
            table.Columns.Add("Acrescimos", typeof(Decimal));
            table.Columns.Add("BaixaComAdiantamento", typeof(Decimal));
            table.Columns.Add("Recebimento", typeof(Decimal));

            return table;
        }

        private static void Popular(DataTable tab, TotalizacaoDuplicatasReceberPorNatureza t)
        {
            DataRowCollection rows = tab.Rows;

            // Values map to columns by position, so this argument order must match the schema
            // above. Natureza must be non-null, since ToString is called on it and yields
            // "Estrutura - Descricao".
            rows.Add(
                   t.Natureza.ToString(),
                t.SaldoAnterior,
                t.TotalFaturamento,
                t.TotalAbatimentos,
                t.TotalAcrescimos,
                t.TotalBaixasComAdiantamentos,
                t.TotalRecebimentos
                );
        } 

        #endregion
    }
}
