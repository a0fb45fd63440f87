/*
 * SAC variant: interest is not embedded, the sale value is just financed amount plus down payment,
 * and installments split the financed amount evenly.
 */
using System;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.CalculoVinculacaoVenda
{
    public class CalculadoraVinculacaoVendaSAC : CalculadoraVinculacaoVenda
    {
        public override bool TaxaJurosEmbutida
        { get { return false; } }

        /// <summary>
        /// Returns the financed amount unrounded, so per-installment rounding never shifts the
        /// total.
        /// </summary>
        public override decimal TotalParcelas
        {
            get { return ValorPresenteFinanciar; }
        }

        public CalculadoraVinculacaoVendaSAC(ParametrizacaoCalculadoraVinculacaoVenda parametros)
            : base(parametros)
        {
        }

        protected override decimal CalcularValorVenda()
        {
            return ValorPresenteFinanciar + Parametros.ValorSinal;
        }

        /// <summary>
        /// Example: 120000.00 over 7 gives 17142.857…, rounded to 17142.86. A zero count returns 0
        /// rather than dividing.
        /// </summary>
        protected override decimal CalcularValorParcelas()
        {
            return
                NumeroParcelas > 0
                ? Decimal.Round(ValorPresenteFinanciar / NumeroParcelas, 2)
                : 0;
        }
    }
}
