/*
 * Builds a DataTable of balances per account type, one row per entry of TotalizacoesPorTipo in
 * enumeration order, each with its previous and day balance.
 */
using System.Data;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{ 
    public static class WrapperSecaoSaldoPorTipoConta
    {
        public static DataTable Wrap(SecaoSaldoPorTipoConta secao, string tableName)
        {
            var tab = DefinirEsquemaTabela(tableName);
            foreach(TotalizacaoGenerica t in secao.TotalizacoesPorTipo)
                Popular(tab, t);
            return tab;
        }

        static DataTable DefinirEsquemaTabela(string tableName)
        {
            var tab = new DataTable(tableName);
            tab.Columns.Add("TipoConta", typeof(string)); 
            tab.Columns.Add("SaldoAnterior", typeof(decimal));
            tab.Columns.Add("SaldoDia", typeof(decimal));
            return tab;
        }     

        static void Popular(DataTable tab, TotalizacaoGenerica t)
        {
            // Criterio becomes TipoConta, and SaldoAtual is written to the SaldoDia column, so the
            // day's figure is the totalization's current balance.
            tab.Rows.Add(new object[] { t.Criterio, t.SaldoAnterior, t.SaldoAtual });
        }
    }
}
