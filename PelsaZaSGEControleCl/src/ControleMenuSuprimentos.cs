using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe que controla os menus do módulo de suprimento (MT - Controle de Materiais).
    /// </summary>
    public class ControleMenuSuprimentos : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuSuprimentos"/>
		/// </summary>
        public ControleMenuSuprimentos()
        {
        }

        #region Overrides
        /// <summary>
		/// Obtém o código do módulo
		/// </summary>
        public override string CodigoModulo
        {
            // The code is "MT", matching Controle de Materiais rather than the class name.
            get { return "MT"; }
        }

        /// <summary>
		/// Obtém o nome do módulo
		/// </summary>
        public override string NomeModulo
        {
            // Display name of the materials module.
            get { return "Controle de Materiais"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Separate ids are kept for goods quotations (662) and service quotations (1374,
            // 1375).
            listaIdMenus.AddRange(new int[] { 
                662,  /* Requisições Aguardando Cotações */
                1374, /* Requisições Aguardando Cotações de Prestação de Serviço */
                761,  /* Pedidos */
                663,  /* Consultas */
                1375, /* Consulta de Cotações de Prestação de Serviço */
                1361, /* Relatórios */
                682,  /* Cadastros */
                803,  /* Utilitários */
                2187  /* Administração */
            });
        }

        #endregion
    }
}
