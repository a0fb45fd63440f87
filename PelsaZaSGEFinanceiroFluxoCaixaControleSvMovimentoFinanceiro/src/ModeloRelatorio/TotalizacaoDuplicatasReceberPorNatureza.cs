/*
 * Holds the running receivable figures for one natureza and derives the closing balance from them.
 * The private constructor limits creation to the two factories. Both return an instance with only
 * Natureza set and every amount at zero. Equality and hash follow Natureza, which lets a bare
 * proxy find a stored row in a list.
 */
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{
    public class TotalizacaoDuplicatasReceberPorNatureza
    {
        #region Campos

        public Natureza Natureza;
        public decimal SaldoAnterior;
        public decimal TotalFaturamento;
        public decimal TotalAbatimentos;
        public decimal TotalAcrescimos;
        public decimal TotalBaixasComAdiantamentos;
        public decimal TotalRecebimentos;

        #endregion

        #region Propriedades

        public decimal SaldoAtual
        {
            get
            {
                // Billing and additions raise the balance; deductions, advance settlements and
                // receipts lower it. Example: 500 + 1000 - 100 + 50 - 200 - 400 = 850.
                return SaldoAnterior
                     + TotalFaturamento
                     - TotalAbatimentos
                     + TotalAcrescimos
                     - TotalBaixasComAdiantamentos
                     - TotalRecebimentos;
            }
        }

        #endregion
        
        #region Construtores

        private TotalizacaoDuplicatasReceberPorNatureza()
        {
        }
        #endregion

        #region Metodos Publicos

        public static TotalizacaoDuplicatasReceberPorNatureza CriarTotalizacaoZerada(Natureza natureza)
        {
            TotalizacaoDuplicatasReceberPorNatureza totalizacao = new TotalizacaoDuplicatasReceberPorNatureza();
            totalizacao.Natureza = natureza;

            return totalizacao;
        }

        public static TotalizacaoDuplicatasReceberPorNatureza CriarProxy(Natureza natureza)
        {
            TotalizacaoDuplicatasReceberPorNatureza totalizacao = new TotalizacaoDuplicatasReceberPorNatureza();
            totalizacao.Natureza = natureza;

            return totalizacao;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            TotalizacaoDuplicatasReceberPorNatureza outra = (TotalizacaoDuplicatasReceberPorNatureza)obj;

            // Delegates to Natureza.Equals, so two totalizations match when their naturezas share
            // Estrutura, whatever their amounts.
            return object.Equals(Natureza, outra.Natureza);
        }

        public override int GetHashCode()
        {
            return Natureza == null ? 0 : Natureza.GetHashCode();
        }

        #endregion
    }
}
