/*
 * Flattens the movement origins of the inflow, outflow and receivable-duplicate sections into one
 * table named "Result", with one row per origin labelled by its group. The constructor builds the
 * schema once and wraps it in a DataSet. Build clears the rows and calls CrivoParametros. It then
 * fetches each section from the base builder and appends its origin lists in a fixed group order.
 * Every call returns the same DataSet instance, so a later Build empties the rows a caller
 * received earlier.
 */
using System;
using System.Data;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    public class BuilderRelatorioAnaliticoNaturezasMovimentoFinanceiro : BuilderRelatorioMovimentoFinanceiro
    {
        private DataSet dadosRelatorio;
        private DataTable tab;

        public BuilderRelatorioAnaliticoNaturezasMovimentoFinanceiro()
        {
            tab = DefinirEsquemaTabela();
            dadosRelatorio = new DataSet();
            dadosRelatorio.Tables.Add(tab);
        }

        private DataTable DefinirEsquemaTabela()
        {
            DataTable dt = new DataTable("Result");
            dt.Columns.Add("Grupo", typeof(string));
            dt.Columns.Add("NaturezaEstrutura", typeof(string));
            dt.Columns.Add("NaturezaDescricao", typeof(string));
            dt.Columns.Add("Data", typeof(DateTime));
            dt.Columns.Add("Valor", typeof(decimal));
            dt.Columns.Add("DescricaoOrigem", typeof(string));
            dt.Columns.Add("Tipo", typeof(string));
            dt.Columns.Add("Numero", typeof(string));
            dt.Columns.Add("CaracterizacaoExtra", typeof(string));
            dt.Columns.Add("FiltroEmpresa", typeof(string));
            return dt;
        }

        public override DataSet Build()
        {
            // The table and DataSet are fields reused across calls, so without this clear the rows
            // from a previous Build would appear again.
            tab.Rows.Clear();

            CrivoParametros();

            SecaoEntradasSaidas entradas = BuildSecaoEntradas();
            Popular("Entradas", entradas.OrigensLancamentosDia);

            SecaoEntradasSaidas saidas = BuildSecaoSaidas();
            Popular("Saídas", saidas.OrigensLancamentosDia);

            SecaoDuplicatasReceber secaoDuplicatas = BuildSecaoDuplicatasReceber();
            Popular("Duplicatas / Abatimentos", secaoDuplicatas.OrigensAbatimentos);
            Popular("Duplicatas / Acréscimos", secaoDuplicatas.OrigensAcrescimos);
            Popular("Duplicatas / Baixas com Adiantamentos", secaoDuplicatas.OrigensBaixasComAdiantamentos);
            Popular("Duplicatas / Faturamento", secaoDuplicatas.OrigensFaturamentos);
            Popular("Duplicatas / Recebimentos", secaoDuplicatas.OrigensRecebimentos);

            return dadosRelatorio;
        }

        /// <summary>
        /// Each origin in the list becomes one row under the same group label. A null list throws
        /// when it is enumerated.
        /// </summary>
        private void Popular(string grupo, System.Collections.Generic.List<OrigemMovimento> origens)
        {
            foreach (OrigemMovimento o in origens)
            {
                Popular(grupo, o);
            }
        }

        private void Popular(string grupo, OrigemMovimento o)
        {
            // Values are positional, so their order must match the columns added in
            // DefinirEsquemaTabela. An empty or null CaracterizacaoExtra is written as "(N/A)".
            tab.Rows.Add(
                grupo,
                o.NaturezaMovimento.Estrutura,
                o.NaturezaMovimento.Descricao,
                o.Data,
                o.Valor,
                o.DescricaoOrigem,
                o.Tipo,
                o.Numero,
                string.IsNullOrEmpty(o.CaracterizacaoExtra) ? "(N/A)" : o.CaracterizacaoExtra,
                o.FiltroEmpresa
                );
        }
    }
}
