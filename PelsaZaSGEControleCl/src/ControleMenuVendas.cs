/*
 * Sales-module menu control: it supplies the module code "VD" and the name "Vendas", and appends
 * this module's menu ids to the inherited listaIdMenus list.
 */
using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    public class ControleMenuVendas : ControleMenuSGE
    {
        public ControleMenuVendas()
        {
        }

        #region Overrides
        public override string CodigoModulo
        {
            get { return "VD"; }
        }
        public override string NomeModulo
        {
            get { return "Vendas"; }
        }

        protected override void PreencherListaMenus()
        {
            // AddRange appends to whatever the list already holds; 2187 is the Administração id
            // that most other module lists here also include.
            listaIdMenus.AddRange(new int[] { 
                759, /* Pedidos */
                783, /* Relatórios*/
                700, /* Cadastros*/
				1718, /* Cotação Compra e Venda*/       
                818,
                2187 /* Administração */
            });
        }

        #endregion
    }
}
