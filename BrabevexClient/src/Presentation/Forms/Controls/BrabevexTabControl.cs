using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Lista de pestañas de Brabevex.
	/// </summary>
	public class BrabevexTabControl : BrabevexContainer
	{
		/// <summary>
		/// Crear una instancia de la clase visualizadora de una lista de pestañas de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora de la lista de pestañas.</param>
		public BrabevexTabControl(BrabevexThreadContext thread) : base(thread)
		{
			// Identifies this wrapper as a tab control for callers that switch on brabevexType.
			brabevexType = BRABEVEX_CTRL_TYPE.TAB_CONTROL;
		}

		/// <summary>
		/// Obtener la instancia de la lista de pestañas .Net configurada.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá la lista de pestañas en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// The local is named tabPage but holds the TabControl that will own the pages.
			TabControl tabPage;

			tabPage = new TabControl();

			// Configures the control before returning it, so it comes back with its pages already
			// set up by the base.
			ConfigureNetControl(tabPage, ref tabIndex, formType, formTip, formImages, handlers);

			return tabPage;
		}

		/// <summary>
		/// Configurar la lista de pestañas .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">Lista de pestañas .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá la lista de pestañas en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		protected internal void ConfigureNetControl(TabControl control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// The base runs first, which is expected to add the child pages; selecting index 0
			// afterwards needs at least one page to exist.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			// Opens the form on the first tab, whatever tab was last selected at design time.
			control.SelectedIndex = 0;
		}
	}
}
