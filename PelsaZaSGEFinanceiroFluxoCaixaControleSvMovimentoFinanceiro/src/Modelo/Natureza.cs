/*
 * Models a node of a hierarchical classification whose identity is its Estrutura string. Equality
 * and hash use only Estrutura, and the level is derived from Estrutura on each read.
 * ObterNaturezaSuperior climbs the NaturezaSuperior chain.
 */
using PelsaZa.OfficeManager.Tipos;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class Natureza
    {
        #region Campos

        public int AutoId;
        public string Estrutura;
        public string Descricao;
        public Natureza NaturezaSuperior;

        #endregion

        #region Propriedades

        public int Nivel
        {
            get { return BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis(Estrutura); }
        }   
        #endregion

        #region Metodos

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            Natureza outra = (Natureza)obj;

            return object.Equals(Estrutura, outra.Estrutura);
        }

        public override int GetHashCode()
        {
            return Estrutura != null ? Estrutura.GetHashCode() : 0;
        }

        public override string ToString()
        {
            return Estrutura + " - " + Descricao;
        }

        /// <summary>
        /// Returns the nearest node, starting with this one, whose Nivel is at or below nivel.
        /// Example: with levels 3, 2 and 1 up the chain, nivel 1 gives the top node and nivel 5
        /// gives this node itself. Running off the end of the chain throws
        /// ExcecaoRelatorioMovimentoFinanceiro.
        /// </summary>
        public Natureza ObterNaturezaSuperior(int nivel)
        {
            Natureza natureza = this;

            while (natureza != null && natureza.Nivel > nivel)
                natureza = natureza.NaturezaSuperior;

            if (natureza == null)
                throw new ExcecaoRelatorioMovimentoFinanceiro("Natureza não encontrada no nível " + nivel + " a partir da natureza " + Estrutura);

            return natureza;
        }
        #endregion
    }
}
