using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe que implementa o controle de menus para o módulo de Serviços
    /// </summary>
    public class ControleMenuServicos : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuServicos"/>
		/// </summary>
        public ControleMenuServicos()
        {
        }

        #region Overrides

        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Module code for services.
            get { return "CS"; }
        }
		/// <summary>
		/// Obtém o nome do módulo
		/// </summary>
        public override string NomeModulo
        {
            // Display name of the services module.
            get { return "Controle de Serviços"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Two entries are both labelled Consultas but carry different ids (1615 and 421); both
            // are granted.
            listaIdMenus.AddRange(new int[] { 
                412, /* Nota Fiscal de Serviços */
                423, /* Cadastros */
                2244, /* Portaria NFS-e */
                1615, /* Consultas */
                1681, /* Utilitários */
                421, /* Consultas */
                742, /* Relatórios */         
                2187  /* Administração */            
            });
        }

        #endregion
    }
}
