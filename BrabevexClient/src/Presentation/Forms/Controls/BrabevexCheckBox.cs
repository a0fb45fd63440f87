using System.Drawing;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Caja de selección de Brabevex.
	/// </summary>
	public class BrabevexCheckBox : BrabevexFormControl
	{
		/// <summary>
		/// Crear una instancia de la clase visualizadora de una caja de selección de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora de la caja de selección.</param>
		public BrabevexCheckBox(BrabevexThreadContext thread) : base(thread)
		{
			// Identifies this wrapper as a check box for callers that switch on brabevexType.
			brabevexType = BRABEVEX_CTRL_TYPE.CHECK_BOX;

			// A value of "Enabled" names the property that is toggled to turn this control on or
			// off, unlike the buttons and labels, which leave it empty.
			EnabledProperty = "Enabled";
		}

		/// <summary>
		/// Obtener la instancia de la caja de selección .Net configurada.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá la caja de selección en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			CheckBox checkBox;

			checkBox = new CheckBox();

			// Configuration happens before the control is returned, so callers never get an
			// unconfigured check box.
			ConfigureNetControl(checkBox, ref tabIndex, formType, formTip, formImages, handlers);

			return checkBox;
		}

		/// <summary>
		/// Configurar la caja de selección .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">Caja de selección .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá la caja de selección en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		protected internal void ConfigureNetControl(CheckBox control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// The base applies the shared settings first; the lines below then fix the look of the
			// check box.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			// Every new check box starts unchecked, whatever the stored definition holds; any
			// value comes from later data binding.
			control.Checked = false;
			// Popup style with box and text both aligned MiddleLeft keeps check boxes in line with
			// the left-aligned labels.
			control.FlatStyle = FlatStyle.Popup;
			control.CheckAlign = ContentAlignment.MiddleLeft;
			control.TextAlign = ContentAlignment.MiddleLeft;
		}
	}
}
