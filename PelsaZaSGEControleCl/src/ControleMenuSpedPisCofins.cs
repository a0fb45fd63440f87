using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Controle de menus para o módulo de SPED PIS/COFINS
    /// </summary>
    public class ControleMenuSpedPisCofins : ControleMenuSGE
    {
		/// <summary>
		/// Construtor da classe <see cref="ControleMenuSpedPisCofins"/>
		/// </summary>
        public ControleMenuSpedPisCofins()
        {
        }
        #region Overrides
        /// <summary>
        /// Obtem o código do módulo
        /// </summary>
        public override string CodigoModulo
        {
            // Module code for SPED PIS/COFINS.
            get { return "SP"; }
        }
        /// <summary>
        /// Obtem o nome do módulo
        /// </summary>
        public override string NomeModulo
        {
            // Display name of the SPED PIS/COFINS module.
            get { return "SPED PIS/COFINS"; }
        }
        /// <summary>
        /// Evento que preenche a lista de menus
        /// </summary>
        protected override void PreencherListaMenus()
        {
            // 2592 also appears in both billing modules, so the same group can be reached from
            // three modules.
            listaIdMenus.AddRange(new int[] { 
                2616, /* Exportação - EFD-PIS/COFINS */
                2607, /* Geração do Bloco M */
                2609, /* Ajustes - EFD-PIS-COFINS */
                2592, /* Gerar Créditos PIS/COFINS de Entrada */
                2608, /* Consultas SPED PIS/COFINS */
                2187  /* Administração */
            });
        }
        #endregion
    }
}
