/*
 * Pairs an account with a running balance. SaldosContasCaixas creates one per distinct account and
 * adds to Saldo in place.
 */
namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class SaldoContaCaixa
    {
        public ContaCaixa ContaCaixa;
        public decimal Saldo;

        public SaldoContaCaixa(ContaCaixa contaCaixa, decimal saldo)
        {
            this.ContaCaixa = contaCaixa;
            this.Saldo = saldo;
        }
    }
}
