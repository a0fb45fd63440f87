/*
 * Reuses the selection and date bucketing of BuilderSecaoEntradas but keeps only items whose
 * nature is Parametros.NaturezaEntradaPorTransferencia.
 */
#region .   Usings   .
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;


#endregion

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro {
    #region .   Classe   . 

    public class BuilderSecaoEntradasNumerarios : BuilderSecaoEntradas {
       
        /// <summary>
        /// ConformeFiltroNatureza is not applied here. With Parametros or
        /// NaturezaEntradaPorTransferencia null, nothing qualifies and the section stays empty.
        /// </summary>
        public override bool InteressaSecao(Natureza natureza) {
            return natureza != null && Parametros != null && Parametros.NaturezaEntradaPorTransferencia != null &&
                natureza.AutoId == Parametros.NaturezaEntradaPorTransferencia.AutoId; 
        }

        #region .   Construtores    .
        public BuilderSecaoEntradasNumerarios() {
        }
        #endregion
    }
    #endregion
}
