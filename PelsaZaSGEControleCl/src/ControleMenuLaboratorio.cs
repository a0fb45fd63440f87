using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Controle de menus para o módulo de Laboratório
    /// </summary>
    public class ControleMenuLaboratorio : ControleMenuSGE
    {
        /// <summary>
		/// Construtor da classe <see cref="ControleMenuLaboratorio"/>
		/// </summary>
        public ControleMenuLaboratorio()
        {
        }

        #region Overrides

        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Module code for the laboratory.
            get { return "LB"; }
        }

        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the laboratory module.
            get { return "Laboratório"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Only four groups are reachable here: queries, entries, reports and administration.
            listaIdMenus.AddRange(new int[] { 
                1180,   /* Consultas */
                1183,   /* Lançamentos */
                1287,   /* Relatórios */
                2187    /* Administração */
            });
        }

        #endregion
    }
}
