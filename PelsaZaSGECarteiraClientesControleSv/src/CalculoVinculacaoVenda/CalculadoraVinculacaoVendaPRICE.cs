/*
 * PRICE variant: a fixed installment is derived from the financed amount, monthly rate and count,
 * and the sale value includes the interest carried in those installments.
 */
using PelsaZa.SGE.Financeiro.ControleGn;
using System;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.CalculoVinculacaoVenda
{
    public class CalculadoraVinculacaoVendaPRICE : CalculadoraVinculacaoVenda
    {
        public override bool TaxaJurosEmbutida
        { get { return true; } }

        public CalculadoraVinculacaoVendaPRICE(ParametrizacaoCalculadoraVinculacaoVenda parametros)
            : base(parametros)
        {
        }

        protected override decimal CalcularValorVenda()
        {
            // Uses TotalParcelas, so ValorParcela must already be set, which Calcular guarantees.
            return TotalParcelas + Parametros.ValorSinal;
        }

        protected override decimal CalcularValorParcelas()
        {
            decimal valorParcela = CalculoFinanceiro.CalcularSeriePagamentosUniformes(ValorPresenteFinanciar, TaxaJuros, NumeroParcelas);
            return Math.Round(valorParcela, 2);
        }
    }
}
