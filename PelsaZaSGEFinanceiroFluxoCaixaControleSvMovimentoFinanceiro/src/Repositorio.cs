/*
 * Read-side contract for the cash-flow module: it returns bank documents, receivables, payments
 * and cash accounts filtered by company codes, plus account balances, export summaries and a
 * foreign-currency value. Several queries pair an id list with OpcoesInclusaoExclusao, which
 * decides whether those ids are kept or dropped.
 */
using System;
using System.Collections.Generic;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    public enum OpcoesInclusaoExclusao
    {
        INCLUIR,
        EXCLUIR
    }

    public interface Repositorio
    {
        List<DocumentoBancario> ObterDocumentosBancariosExcetoRecebimentosPagamentos(DateTime dataInicial, DateTime dataFinal, List<string> filtroCodigosEmpresas);
        /// <summary>
        /// Unlike the other document queries, receivables take no start date, only an upper
        /// emission bound, with naoLiquidadosAntesDe as a separate cutoff.
        /// </summary>
        List<DocumentoReceber> ObterDocumentosReceber(DateTime dataEmissaoFinal, OpcoesInclusaoExclusao incluirOuExcluirNaturezas, List<int> filtroIdNaturezas, List<string> filtroCodigosEmpresas, DateTime naoLiquidadosAntesDe);
        List<Pagamento> ObterPagamentos(DateTime dataInicial, DateTime dataFinal, OpcoesInclusaoExclusao incluirOuExcluirNaturezas, List<int> filtroIdNaturezas, List<string> filtroCodigosEmpresas);
        List<ContaCaixa> ObterContasCaixas(List<string> filtroCodigosEmpresas, OpcoesInclusaoExclusao incluirOuExcluirContasCaixas, List<int> filtroIdContasCaixas);
        decimal ObterSaldo(ContaCaixa contaCaixa, DateTime data);
        ResumoExportacao ObterDadosExportacao(DateTime dataReferencia);
        decimal ObterValorVendaMoedaEstrangeira(DateTime dataCotacao);
    }
}
