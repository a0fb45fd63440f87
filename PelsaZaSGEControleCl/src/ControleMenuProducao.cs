using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Controle de menus para o módulo de controle de produção dos fornos de pasteurização.
    /// </summary>
    public class ControleMenuProducao : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuProducao"/>
		/// </summary>
        public ControleMenuProducao()
        {
        }

        #region Overrides

        /// <summary>
        /// Obtem o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // The code is "PF", matching the display name rather than the class name.
            get { return "PF"; }
        }

        /// <summary>
        /// Obtem o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the oven production module.
            get { return "Produção dos Fornos"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // 1519 is placed between 1171 and 1277, so the list is not kept in numeric order.
            listaIdMenus.AddRange(new int[] { 
                1165, /* Relatórios */
                1169, /* Producão Por Cyper */
                1170, /* Consultas */
                1171, /* Análises */
                1519, /* Quebras por Artigo na Embalagem */
                1277, /* Exportação Artigos Produzidos */
                1278, /* Importação Artigos Produzidos */
                2187  /* Administração */
            });
        }

        #endregion
    }
}
