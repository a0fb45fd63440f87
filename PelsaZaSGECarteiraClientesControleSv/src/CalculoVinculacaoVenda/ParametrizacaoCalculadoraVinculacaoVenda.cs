/*
 * Holds the inputs that a sale-linkage calculator reads when Calcular runs.
 */
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.CalculoVinculacaoVenda
{
    public class ParametrizacaoCalculadoraVinculacaoVenda
    {
        private TabelaBonusIntermediacao _tabela;
        /// <summary>
        /// Exposed without a setter but still mutable; callers fill it before calculating. The
        /// calculator takes the first financing-series group from it.
        /// </summary>
        List<GrupoRecebimentoPadrao> _gruposRecebimentosModelo = new List<GrupoRecebimentoPadrao>();
        private decimal _valorUnidade;
        private decimal _valorSinal;

        #region Propriedades
        /// <summary>
        /// Must be non-null when the calculator is constructed, which throws ArgumentNullException
        /// otherwise.
        /// </summary>
        public TabelaBonusIntermediacao Tabela
        {
            get { return _tabela; }
            set { _tabela = value; }
        }

        public List<GrupoRecebimentoPadrao> GruposRecebimentosModelo
        {
            get { return _gruposRecebimentosModelo; }
        }

        public decimal ValorUnidade
        {
            get { return _valorUnidade;  }
            set { _valorUnidade = value; }
        }

        public decimal ValorSinal
        {
            get { return _valorSinal; }
            set { _valorSinal = value; }
        }
        #endregion
    }
}
