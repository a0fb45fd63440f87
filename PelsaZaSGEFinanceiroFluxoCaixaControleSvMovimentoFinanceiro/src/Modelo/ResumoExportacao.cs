/*
 * A plain record of decimal totals attached to one date, with no behaviour. Every field starts at
 * zero and is set by its user.
 */
using System;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class ResumoExportacao
    {
        public DateTime Data;
        public decimal ValorReceber;
        public decimal DebitoCreditoAcc;
        public decimal Despesas;
        public decimal SaldoPedidos;
        public decimal SaldoEntregue;
        public decimal SaldoTotalContrato;
        public decimal SaldoTotalOrdens;
    }
}
