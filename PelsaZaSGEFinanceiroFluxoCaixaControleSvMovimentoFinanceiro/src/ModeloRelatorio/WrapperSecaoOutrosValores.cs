/*
 * Converts the other-values section into a DataTable of four rows, one per nature totalization,
 * each with a fixed Portuguese label. Wrap builds the schema, then, when the section is present,
 * adds the rows in the order resgates, aplicações, entradas, saídas.
 */
using System.Data;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{ 
    public static class WrapperSecaoOutrosValores
    {
        public static DataTable Wrap(SecaoOutrosValores secao, string tableName)
        {
            var tab = DefinirEsquemaTabela(tableName);
            // A null section yields a table with the schema and no rows, so the report still gets
            // a table under that name.
            if (secao != null)
            {
                Popular(tab, "(+) Resgates", secao.TotalizacaoResgates);
                Popular(tab, "(-) Aplicações", secao.TotalizacaoAplicacoes);
                Popular(tab, "Entrada de Numerários", secao.TotalizacaoEntradasNumerarios);
                Popular(tab, "Saída de Numerários", secao.TotalizacaoSaidasNumerarios);
            }
            return tab;
        }

        static DataTable DefinirEsquemaTabela(string tableName)
        {
            var tab = new DataTable(tableName);
            tab.Columns.Add("Descricao", typeof(string));
            tab.Columns.Add("OutrosAnterior", typeof(decimal));
            tab.Columns.Add("OutrosDia", typeof(decimal));
            tab.Columns.Add("OutrosMesAnterior", typeof(decimal));
            return tab; 
        }

        static void Popular(DataTable tab, string descricao, TotalizacaoPorNatureza t)
        {
            // Each row copies the previous, day and previous-month balances in column order; the
            // totalization itself must not be null.
            tab.Rows.Add(new object[] {descricao,
                                       t.SaldoAnterior,
                                       t.SaldoDia,
                                       t.SaldoMesAnterior});
        }
    }
}
