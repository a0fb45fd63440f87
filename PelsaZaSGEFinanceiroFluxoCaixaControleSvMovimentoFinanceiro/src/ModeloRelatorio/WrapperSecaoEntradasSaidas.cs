/*
 * Turns an inflows and outflows section into a DataTable with a fixed six-column schema, with one
 * row per totalization in list order.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{
    public static class WrapperSecaoEntradasSaidas
    {
        #region Metodos Publicos

        public static DataTable Wrap(SecaoEntradasSaidas secao, string tableName)
        {
            DataTable table = DefinirEsquemaTabela(tableName);

            foreach (TotalizacaoPorNatureza Totalizacao in secao.TotalizacoesPorNatureza)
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
            table.Columns.Add("SaldoDia", typeof(Decimal));
            // SaldoAtual and DiferencaMes are stored as values computed at wrap time. Later
            // changes to the section do not update the table.
            table.Columns.Add("SaldoAtual", typeof(Decimal));
            table.Columns.Add("SaldoMesAnterior", typeof(Decimal));
            table.Columns.Add("DiferencaMes", typeof(Decimal));

            return table;
        }

        private static void Popular(DataTable tab, TotalizacaoPorNatureza t)
        {
            DataRowCollection rows = tab.Rows;

            // Arguments fill columns by position and must follow the schema's order. Each Natureza
            // must be non-null, since ToString is called on it.
            rows.Add(
                   t.Natureza.ToString(),
                t.SaldoAnterior,
                t.SaldoDia,
                t.SaldoAtual,
                t.SaldoMesAnterior,
                t.DiferencaMes
                );
        } 

        #endregion
    }
}
