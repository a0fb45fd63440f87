using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Controle de menus para o módulo de Controle Patrimonial
    /// </summary>
    public class ControleMenuPatrimonio : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuPatrimonio"/>
		/// </summary>
        public ControleMenuPatrimonio()
        {
        }

        #region Overrides
        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Module code for asset control.
            get { return "PT"; }
        }

        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the asset-control module.
            get { return "Controle Patrimonial"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Menu group ids for assets, ending with the shared 2187 administration group.
            listaIdMenus.AddRange(new int[] { 
                977, /* Consultas */
                960, /* Lançamentos */
                971, /* Relatórios */
                972, /* Utilitários */
                2187  /* Administração */
            });
        }

        #endregion
    }
}
