using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe que controla o menu do módulo de manutenção
    /// </summary>
    public class ControleMenuManutencao : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe ControleMenuManutencao
		/// </summary>
        public ControleMenuManutencao()
        {
        }

        #region Overrides

        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // The code is "CM", not derived from the class name, so lookups by code must use this
            // value.
            get { return "CM"; }
        }
        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the maintenance module.
            get { return "Controle de Manutenção"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // 2268 (Portaria de Mão de Obra) is a different id from 1920, which carries the same
            // label in Office Manager.
            listaIdMenus.AddRange(new int[] { 
                218,  /* Ordem de Serviço Interna */
                220,  /* Ordem de Serviço - Especial */
                2268, /* Portaria de Mão de Obra */
                315,  /* Chamados de Serviço */
                327,  /* Relatórios */ 
                349,  /* Consultas */      
                2187  /* Administração */
            });
        }

        #endregion
    }
}
