using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Controle de menus para o módulo de PCP
    /// </summary>
    public class ControleMenuPCP : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuPCP"/>
		/// </summary>
        public ControleMenuPCP()
        {
        }

        #region Overrides

        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // The code is "PI", not "PCP" as in the class name.
            get { return "PI"; }
        }

        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the industrial production module.
            get { return "Controle de Produção Industrial"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Consecutive ids 1876 to 1878, followed by 2187 for administration.
            listaIdMenus.AddRange(new int[] { 
                1876,   /* Consultas */
                1877,   /* Lançamentos */
                1878,   /* Utilitários */
                2187    /* Administração */
            });
        }

        #endregion
    }
}
