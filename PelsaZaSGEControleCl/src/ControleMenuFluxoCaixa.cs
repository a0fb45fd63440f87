using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe que implementa o controle de menus disponíveis para o módulo de Fluxo de Caixa do sistema.
    /// </summary>
    public class ControleMenuFluxoCaixa : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuFluxoCaixa"/>
		/// </summary>
        public ControleMenuFluxoCaixa()
        {
        }

        #region Overrides

        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Module code for cash flow.
            get { return "FC"; }
        }

        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the cash-flow module.
            get { return "Fluxo de Caixa"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Menu group ids for cash flow; the order of the entries follows the array literal.
            listaIdMenus.AddRange(new int[] { 
                826,  /* Totalizadores */ 
                862,  /* Geração Fluxo do Período Informado */
                547,  /* Relatórios */ 
                1015, /* Consultas */ 
                652,  /* Utilitários */
                2187  /* Administração */
            });
        }

        #endregion
    }
}
