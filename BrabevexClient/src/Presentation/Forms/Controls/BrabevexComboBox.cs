using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Caja Combo de Brabevex.
	/// </summary>
	public class BrabevexComboBox : BrabevexFormControl
	{
		/// <summary>
		/// Crear una instancia de la clase visualizadora de una Caja Combo de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora de la Caja Combo.</param>
		public BrabevexComboBox(BrabevexThreadContext thread) : base(thread)
		{
			// Identifies this wrapper as a combo box for callers that switch on brabevexType.
			brabevexType = BRABEVEX_CTRL_TYPE.COMBO_BOX;

			// Names Enabled as the property used to turn this combo on or off.
			EnabledProperty = "Enabled";
		}

		/// <summary>
		/// Obtener la instancia de la Caja Combo .Net configurada.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá la Caja Combo en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			ComboBox comboBox;

			comboBox = new ComboBox();

			// Builds the combo and configures it before returning it.
			ConfigureNetControl(comboBox, ref tabIndex, formType, formTip, formImages, handlers);

			return comboBox;
		}

		/// <summary>
		/// Configurar la Caja Combo .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">Caja Combo .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá la Caja Combo en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		protected internal void ConfigureNetControl(ComboBox control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// The base runs first, so the combo settings below override whatever it assigns.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			// DropDownList allows picking only listed items; free text cannot be typed in.
			control.DropDownStyle = ComboBoxStyle.DropDownList;
			// The drop-down is a fixed 121 pixels wide, whatever the width of the control.
			control.DropDownWidth = 121;
			// Shows at most 10 items before scrolling.
			control.MaxDropDownItems = 10;
			// Items are sorted alphabetically, so the list order is not the order in which items
			// were added.
			control.Sorted = true;
		}
	}
}
