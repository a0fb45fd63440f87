/*
 * Defines the exception type for the financial movement report, with the three usual Exception
 * constructors passing message and inner exception straight to the base class.
 */
using System;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    public class ExcecaoRelatorioMovimentoFinanceiro : Exception
    {
        public ExcecaoRelatorioMovimentoFinanceiro()
        {
        }

        public ExcecaoRelatorioMovimentoFinanceiro(string msg)
            : base(msg)
        {
        }

        public ExcecaoRelatorioMovimentoFinanceiro(string msg, Exception inner)
            : base(msg, inner)
        {
        }
    }
}
