using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe que controla as permissões de menus para o módulo de Exportação do SGE
    /// </summary>
    public class ControleMenuExportacao : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuExportacao"/>
		/// </summary>
		public ControleMenuExportacao() { }

        #region Overrides
        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Two-letter code that identifies this module; it must not collide with the code
            // returned by any other ControleMenuSGE subclass.
            get { return "EX"; }
        }

        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the module, shown alongside the code.
            get { return "Exportação"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Adds the ids of the menu groups a user may reach in this module; 2187
            // (Administração) closes the list, as in the other modules.
            listaIdMenus.AddRange(new int[] { 
			    2008,/* Modelo DANFE */
                2009,/* Relatórios */
                2573,/* SINTEGRA (NOVA VERSÃO) */
                2094,/* Exportação Dados Preço Agrícola */
                2187 /* Administração */
            });
        }

        #endregion
    }
}
