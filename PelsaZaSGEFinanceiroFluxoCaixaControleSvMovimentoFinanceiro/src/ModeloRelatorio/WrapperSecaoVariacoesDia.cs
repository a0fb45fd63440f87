/*
 * Packs the day-variation section into a single-row DataTable whose fourteen decimal columns hold
 * day and month variation pairs for each category. Wrap defines the schema and adds exactly one
 * row from the section's properties; the row is built positionally, so the array order must match
 * the column order.
 */
using System.Data;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{ 
    public static class WrapperSecaoVariacoesDia
    {
        public static DataTable Wrap(SecaoVariacoesDia secao, string tableName)
        {
            var tab = DefinirEsquemaTabela(tableName);
            // Values alternate day then month for each category; for example the third and fourth
            // entries, RendimentosVariacaoDia and RendimentosVariacaoMes, land in Rendimento and
            // RendimentoMes. secao must not be null.
            tab.Rows.Add(new object[] {  secao.FaturamentoVariacaoDia,
                                         secao.FaturamentoVariacaoMes,
                                         secao.RendimentosVariacaoDia,
                                         secao.RendimentosVariacaoMes,
                                         secao.CambioJurosOutrosVariacaoDia,
                                         secao.CambioJurosOutrosVariacaoMes,  
                                         secao.SaidasCaixasVariacaoDia,
                                         secao.SaidasCaixasVariacaoMes,
                                         secao.VariacaoExportacaoVariacaoDia,
                                         secao.VariacaoExportacaoVariacaoMes,
                                         secao.SaldoNumerariosVariacaoDia,
                                         secao.SaldoNumerariosVariacaoMes,
                                         secao.BaixasComAdiantamentosVariacaoDia,
                                         secao.BaixasComAdiantamentosVariacaoMes});
            return tab;
        } 

        static DataTable DefinirEsquemaTabela(string tableName)
        {
            var tab = new DataTable(tableName);
            tab.Columns.Add("Faturamento", typeof(decimal));
            tab.Columns.Add("FaturamentoMes", typeof(decimal));
            tab.Columns.Add("Rendimento", typeof(decimal));
            tab.Columns.Add("RendimentoMes", typeof(decimal));
            // The Cambio pair receives the CambioJurosOutros day and month values, the third pair
            // in the row array.
            tab.Columns.Add("Cambio", typeof(decimal));
            tab.Columns.Add("CambioMes", typeof(decimal));
            tab.Columns.Add("SaidasCaixas", typeof(decimal));
            tab.Columns.Add("SaidasCaixasMes", typeof(decimal));
            tab.Columns.Add("VariacaoExportacao", typeof(decimal));
            tab.Columns.Add("VariacaoExportacaoMes", typeof(decimal));
            // The EntradasCaixas pair receives SaldoNumerariosVariacaoDia and
            // SaldoNumerariosVariacaoMes, the sixth pair in the row array, so renaming either side
            // means keeping the positions aligned.
            tab.Columns.Add("EntradasCaixas", typeof(decimal));
            tab.Columns.Add("EntradasCaixasMes", typeof(decimal));
            tab.Columns.Add("BaixasComAdiantamentos", typeof(decimal));
            tab.Columns.Add("BaixasComAdiantamentosMes", typeof(decimal));
            return tab; 
        }
    }
}
