using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe que controla o menu de acesso para o módulo de faturamento de entrada.
    /// </summary>
    public class ControleMenuFaturamentoEntrada : ControleMenuSGE
    {

        /// <summary>
        /// Construtor da classe <see cref="ControleMenuFaturamentoEntrada"/>
        /// </summary>
        public ControleMenuFaturamentoEntrada()
        {
        }

        #region Overrides
        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Module code; the sibling output-billing module uses "FS", so the two stay distinct
            // even though their menu lists match.
            get { return "FE"; }
        }
        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the input-billing module.
            get { return "Faturamento de Entrada"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Same ids, in the same order, as Faturamento de Saída; a change made here is not
            // carried over to that module.
            listaIdMenus.AddRange(new int[] { 
                886,  /* Relatório gerencial */
                1969,  /* Lançamentos */
                889,  /* Consultas  */
                1661,  /* Utilitários  */
                1126,  /* Integração SEFAZ  */
                2592,  /* Gerar Créditos PIS/COFINS de Entrada */
                2187   /* Administração */        
            });
        }

        #endregion
    }
}
