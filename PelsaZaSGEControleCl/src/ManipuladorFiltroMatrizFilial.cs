using System;
using System.Windows;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe de apoio utilizada na montagem do dropdownlist de seleção do tipo de filtro entre "Apenas Empresa Corrente", "Empresa Corrente e Filiais" e "Apenas Filiais"
    /// </summary>
    public class ManipuladorFiltroMatrizFilial
    {
		/// <summary>
		/// Construtor da classe<see cref="ManipuladorFiltroMatrizFilial"/> 
		/// </summary>
        private ManipuladorFiltroMatrizFilial() { }

        /// <summary>
        /// Método que monta o dropdown de seleção do filtro "Apenas Empresa Corrente", "Empresa Corrente e Filiais" e "Apenas Filiais"
        /// </summary>
        /// <param name="componConsolidacao">Droppdown a ser Montado</param>
        public static void MontarDropDownList(BrabevexAppObject componConsolidacao)
        {
            // Stored values in the same order as the labels below; index i of one array pairs with
            // index i of the other.
            Object[] obj = new Object[3] { "C", "CF", "F" };
            // The display labels, one for each code above.
            Object[] Objlnomes = new Object[3] { "Apenas Empresa Corrente", "Empresa Corrente e Filiais", "Apenas Filiais" };

            // After the list is filled, the field is set to the first label, so "C" (current
            // company only) is the default.
            Utilidades.MontarDropDownList(ref componConsolidacao, obj, Objlnomes);
            ((BrabevexField)componConsolidacao).Validate("Apenas Empresa Corrente");
        }
    }
}
