using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Botón de Brabevex.
	/// </summary>
	public class BrabevexTypeButton : BrabevexButton
	{
		/// <summary>
		/// Crear una instancia de la clase visualizadora de un botón de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora del botón.</param>
		public BrabevexTypeButton(BrabevexThreadContext thread) : base(thread)
		{
			// Identifies this wrapper as a button type; any caller that switches on brabevexType
			// will treat it as a button.
			brabevexType = BRABEVEX_CTRL_TYPE.BUTTON;

			// An empty EnabledProperty, as the link label also uses, sets this button apart from
			// the editable controls, which use "Enabled".
			EnabledProperty = "";
			// Keeps the button out of keyboard tab order, so tabbing moves between data fields
			// only.
			TabStop = false;
			// Handler key name that the base configuration uses for this control kind; it must
			// match the key used wherever handlers are looked up.
			HandlerProp = "TypeControl";
		}

		/// <summary>
		/// Obtener la instancia del botón .Net configurado.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá el botón en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodos (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			Button button;

			button = new Button();

			// Builds the button first and then configures it, so the caller always receives a
			// fully set-up control.
			ConfigureNetControl(button, ref tabIndex, formType, formTip, formImages, handlers);

			return button;
		}

		/// <summary>
		/// Configurar el botón .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">Botón .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá el botón en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodos (delegados).</param>
		protected internal void ConfigureNetControl(Button control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// The base runs first, so the image, style and color set below override anything it
			// assigns.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

            // Image index 2 selects the third image in the shared form list, so that list must
            // hold at least three images.
            control.ImageList = formImages;
			control.ImageIndex = 2;
			// Standard style plus a transparent back color lets the button blend with its
			// container.
			control.FlatStyle = FlatStyle.Standard;
            control.BackColor = Color.Transparent;
		}
	}
}
