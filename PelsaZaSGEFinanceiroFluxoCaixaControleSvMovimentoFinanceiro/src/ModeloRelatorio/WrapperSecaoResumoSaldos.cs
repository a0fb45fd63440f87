/*
 * Flattens the balance-summary section into a DataTable of four rows: applications, cash and
 * banks, duplicatas, and export, added in that fixed order. Each row's label comes from the
 * totalization's Criterio.
 */
using System.Data;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{ 
    public static class WrapperSecaoResumoSaldos
    {
        public static DataTable Wrap(SecaoResumoSaldos resumo, string tableName)
        {
            var tab = DefinirEsquemaTabela(tableName);
            // Row order here is the order of rows in the table; resumo and each of its
            // totalizations must not be null.
            Popular(tab, resumo.TotalizacaoAplicacoes);
            Popular(tab, resumo.TotalizacaoCaixasBancos);
            Popular(tab, resumo.TotalizacaoDuplicatas);
            Popular(tab, resumo.TotalizacaoExportacao);
            return tab;
        }

        static DataTable DefinirEsquemaTabela(string tableName)
        {
            var tab = new DataTable(tableName);
            tab.Columns.Add("Descricao", typeof(string));
            tab.Columns.Add("Anterior", typeof(decimal)); 
            tab.Columns.Add("Dia", typeof(decimal));
            tab.Columns.Add("VariacaoMes", typeof(decimal));
            return tab;         
        }

        static void Popular(DataTable tab, TotalizacaoGenerica t)
        {
            // SaldoAtual fills the Dia column and the month-over-month variation fills
            // VariacaoMes, matching the schema positions.
            tab.Rows.Add(new object[] { t.Criterio,
                                        t.SaldoAnterior, 
                                        t.SaldoAtual,
                                        t.VariacaoSaldoAtualEmRelacaoMesAnterior });
        }
    }
}
