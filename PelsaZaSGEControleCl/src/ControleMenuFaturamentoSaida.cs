using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe para controle de menus do modulo FS - Faturamento de saída.
    /// </summary>
    public class ControleMenuFaturamentoSaida : ControleMenuSGE
    {
        /// <summary>
        /// Construtor da classe <see cref="ControleMenuFaturamentoSaida"/>
        /// </summary>
        public ControleMenuFaturamentoSaida()
        {
        }

        #region Overrides

        /// <summary>
        /// Obtém o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Module code; it must differ from "FE", whose menu list is identical to this one.
            get { return "FS"; }
        }

        /// <summary>
        /// Obtém o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the output-billing module.
            get { return "Faturamento de Saída"; }
        }

        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // Includes 2592, labelled as input PIS/COFINS credits, which is also granted in the FE
            // and SP modules.
            listaIdMenus.AddRange(new int[] { 
                886,    /* Relatório gerencial */
                1969,   /* Lançamentos */
                889,    /* Consultas  */
                1661,   /* Utilitários  */
                1126,   /* Integração SEFAZ  */
                2592,   /* Gerar Créditos PIS/COFINS de Entrada */
                2187    /* Administração */
            });
        }

        #endregion
    }
}
