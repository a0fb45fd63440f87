/*
 * Holds one natureza's previous balance, day movement and previous-month balance, and derives the
 * current balance and monthly difference on each read. Creation goes through factories that set
 * only Natureza. Equality follows Natureza, so a proxy can locate a stored row.
 */
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio
{
    public class TotalizacaoPorNatureza
    {
        #region Campos

        public Natureza Natureza;
        public decimal SaldoAnterior;
        public decimal SaldoDia;
        public decimal SaldoMesAnterior;

        #endregion

        #region Propriedades

        public decimal SaldoAtual
        {
            get { return SaldoAnterior + SaldoDia; }
        }

        /// <summary>
        /// Example: SaldoAnterior 1000 and SaldoDia 250 give SaldoAtual 1250. With SaldoMesAnterior
        /// 900, the difference is 350. A negative result means the balance fell.
        /// </summary>
        public decimal DiferencaMes
        {
            get { return SaldoAtual - SaldoMesAnterior; }
        }

        #endregion
        
        #region Construtores

        private TotalizacaoPorNatureza()
        {
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Identical to CriarProxy; both leave all amounts at zero.
        /// </summary>
        public static TotalizacaoPorNatureza CriarTotalizacaoZerada(Natureza natureza)
        {
            TotalizacaoPorNatureza totalizacao = new TotalizacaoPorNatureza();
            totalizacao.Natureza = natureza;

            return totalizacao;
        }

        public static TotalizacaoPorNatureza CriarProxy(Natureza natureza)
        {
            TotalizacaoPorNatureza totalizacao = new TotalizacaoPorNatureza();
            totalizacao.Natureza = natureza;

            return totalizacao;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            TotalizacaoPorNatureza outra = (TotalizacaoPorNatureza)obj;

            return object.Equals(Natureza, outra.Natureza);
        }

        public override int GetHashCode()
        {
            return Natureza == null ? 0 : Natureza.GetHashCode();
        }

        #endregion
    }
}
