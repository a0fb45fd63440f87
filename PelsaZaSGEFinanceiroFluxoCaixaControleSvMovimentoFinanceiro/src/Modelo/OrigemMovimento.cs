/*
 * Contract for any source of a cash-flow movement, exposing its identification, company filter,
 * date, amount, extra characterization and nature as read-only values.
 */
using System;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public interface OrigemMovimento
    {
        string DescricaoOrigem { get; }
        string FiltroEmpresa { get; }
        string Tipo { get; }
        string Numero { get; }
        DateTime Data { get; }
        decimal Valor { get; }
        string CaracterizacaoExtra { get; }
        Natureza NaturezaMovimento { get; }
    }
}
