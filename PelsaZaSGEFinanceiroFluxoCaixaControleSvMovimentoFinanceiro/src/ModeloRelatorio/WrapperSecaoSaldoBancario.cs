/*
 * Builds a two-column DataTable listing the current balance per bank, one row per entry of the
 * section's TotalizacoesPorBanco, with Criterio used as the bank label.
 */
using System.Data;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{ 
    public static class WrapperSecaoSaldoBancario
    {
        public static DataTable Wrap(SecaoSaldoBancario secao, string tableName)
        {
            var tab = DefinirEsquemaTabela(tableName);
            // secao must not be null; an empty list gives a table with no rows.
            foreach(TotalizacaoGenerica t in secao.TotalizacoesPorBanco)
                Popular(tab, t);
            return tab;
        }

        static DataTable DefinirEsquemaTabela(string tableName)
        {
            var tab = new DataTable(tableName);
            tab.Columns.Add("Banco", typeof(string));
            tab.Columns.Add("Saldo", typeof(decimal));
            return tab;
        }

        static void Popular(DataTable tab, TotalizacaoGenerica t)
        {
            tab.Rows.Add(new object[] { t.Criterio, t.SaldoAtual });
        } 
    }
}
