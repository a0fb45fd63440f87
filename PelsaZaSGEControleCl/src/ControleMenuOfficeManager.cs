using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Controle de menus para o módulo de manutenção de controles internos
    /// </summary>
    public class ControleMenuOfficeManager : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuOfficeManager"/>
		/// </summary>
        public ControleMenuOfficeManager()
        {
        }

        #region Overrides
        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Module code for Office Manager.
            get { return "OM"; }
        }

        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the Office Manager module.
            get { return "Office Manager"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // The service orders and calls here use ids (1263, 763) that differ from the
            // maintenance module's (218, 315).
            listaIdMenus.AddRange(new int[] { 
                1263, /* Ordem de Serviço Interna - Office Manager */
                763,  /* Chamados de Serviço - Office Manager */
                143,  /* Contas a Pagar */
                1053, /* Contas a Receber */
                1400, /* Movimento Interno */
                1920, /* Portaria de Mão de Obra */
                2187  /* Administração */
            });
        }

        #endregion
    }
}
