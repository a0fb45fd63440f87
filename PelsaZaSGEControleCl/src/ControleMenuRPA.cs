using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe que implementa o controle de menus para o módulo RPA de Recibos de pagamento de autônomo
    /// </summary>
    public class ControleMenuRPA : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuRPA"/>
		/// </summary>
        public ControleMenuRPA()
        {
        }

        #region Overrides
        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // The code is "PA", not "RPA" as in the class name.
            get { return "PA"; }
        }

        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the self-employed payment receipts module.
            get { return "Recibos de Pagamentos de Autônomos"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Consecutive ids 1740 to 1742, followed by 2187 for administration.
            listaIdMenus.AddRange(new int[] { 
                1740,  /* Consultas */
                1741,  /* Lançamentos */
                1742,  /* Relatórios */
                2187   /* Administração */
            });
        }

        #endregion
    }
}
