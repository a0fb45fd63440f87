using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe que controla os menus do módulo RQ - Controle de Registros da Qualidade
    /// </summary>
    public class ControleMenuRegistrosQualidade : ControleMenuSGE
    {
        /// <summary>
        /// Construtor da classe de controle de menus para o módulo RQ - Controle de Registros da Qualidade
        /// </summary>
        public ControleMenuRegistrosQualidade()
        {
        }

        #region Overrides

        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Module code for quality records.
            get { return "RQ"; }
        }

        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the quality-records module.
            get { return "Controle de Registros da Qualidade"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // This module ends with 2523 for Administração rather than the 2187 used by every
            // other module.
            listaIdMenus.AddRange(new int[] { 
                2498, /* Cadastros ou Lançamentos */
                2499, /* Consultas */
                2500, /* Planilhas */
                2501, /* Relatórios */
                2502, /* Gestão da Qualidade */
                2503, /* Utilitários */
                2523  /* Administração */
            });
        }

        #endregion
    }
}
