using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Página de lista de pestañas de Brabevex.
	/// </summary>
	public class BrabevexTabPage : BrabevexContainer
	{
		/// <summary>
		/// Crear una instancia de la clase visualizadora de una página de lista de pestañas de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora de la página de lista de pestañas.</param>
		public BrabevexTabPage(BrabevexThreadContext thread) : base(thread)
		{
			// Identifies this wrapper as a tab page for callers that switch on brabevexType.
			brabevexType = BRABEVEX_CTRL_TYPE.TAB_PAGE;
		}

		/// <summary>
		/// Obtener la instancia de la página de lista de pestañas .Net configurada.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá la página de lista de pestañas en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// Tab pages come from BrabevexContainer, so any child controls are handled by the base
			// container logic, not here.
			TabPage tabPage;

			tabPage = new TabPage();

			// Configures the page before it is returned; the caller is expected to add it to a
			// TabControl.
			ConfigureNetControl(tabPage, ref tabIndex, formType, formTip, formImages, handlers);

			return tabPage;
		}

		/// <summary>
		/// Configurar la página de lista de pestañas .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">Página de lista de pestañas .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá la página de lista de pestañas en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		protected internal void ConfigureNetControl(TabPage control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// No page-specific settings are needed; the overload exists so the call binds to a
			// TabPage-typed method, matching the other wrappers.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);
		}
	}
}
