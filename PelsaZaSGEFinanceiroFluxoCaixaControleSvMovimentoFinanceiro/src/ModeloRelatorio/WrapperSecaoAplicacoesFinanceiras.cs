/*
 * Turns the financial-applications report section into a DataTable with one row per account
 * totalization, for use as a report data source. Wrap builds the fixed nine-column schema first,
 * then adds a row for each TotalizacaoPorConta in the section's list, in enumeration order.
 */
using System.Data;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{ 
    public static class WrapperSecaoAplicacoesFinanceiras
    {
        public static DataTable Wrap(SecaoAplicacoesFinanceiras aplicacoes, string tableName)
        {
            var tab = DefinirEsquemaTabela(tableName);
            // aplicacoes must not be null; an empty list yields a table with columns but no rows.
            foreach(TotalizacaoPorConta t in aplicacoes.TotalizacoesPorConta)
                Popular(tab, t);
            return tab;
        }

        static DataTable DefinirEsquemaTabela(string tableName)
        {
            var tab = new DataTable(tableName);
            tab.Columns.Add("Conta", typeof(string));               
            tab.Columns.Add("Banco", typeof(string));
            tab.Columns.Add("Modalidade", typeof(string));
            tab.Columns.Add("SaldoAnterior", typeof(decimal));
            tab.Columns.Add("Rendimento", typeof(decimal));
            tab.Columns.Add("Aplicacao", typeof(decimal));
            tab.Columns.Add("Outros", typeof(decimal));
            tab.Columns.Add("Resgate", typeof(decimal));
            tab.Columns.Add("SaldoAtual", typeof(decimal));
            return tab;
        }

        static void Popular(DataTable tab, TotalizacaoPorConta t)
        {
            // Values are positional and must follow the column order set in DefinirEsquemaTabela;
            // Modalidade is always an empty string, and Conta holds the account's ToString text.
            tab.Rows.Add(new object[] { t.Conta.ToString(),
                                        t.Conta.BancoNumero,
                                        string.Empty,
                                        t.SaldoAnterior,  
                                        t.TotalRendimentos, 
                                        t.TotalAplicacoes,
                                        t.TotalOutros,
                                        t.TotalResgates,
                                        t.SaldoAtual });
        }
    }
}
