using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Etiqueta de Campos Primarios de Brabevex.
	/// </summary>
	public class BrabevexPFLabel : BrabevexLabel
	{
		/// <summary>
		/// Crear una instancia de la clase visualizadora de la Etiqueta de Campos Primarios de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora de la Etiqueta de Campos Primarios de Brabevex.</param>
		public BrabevexPFLabel(BrabevexThreadContext thread) : base(thread)
		{
			// Identifies this wrapper as a primary-field label, even though the base BrabevexLabel
			// sets its own type.
			brabevexType = BRABEVEX_CTRL_TYPE.PF_LABEL;

			// Unlike a plain label, this one names the Enabled property and gives it the value
			// "false", so the label is shown disabled.
			EnabledProperty = "Enabled";
			EnabledValue = "false";
			// Handler key for primary-field controls, which replaces the label key set by the base
			// constructor.
			HandlerProp = "PFControl";
		}

		/// <summary>
		/// Obtener la instancia de la etiqueta de texto .Net configurada.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá la etiqueta de texto en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// Builds a plain Label, not a LinkLabel; only the type, enabled state and handler key
			// set it apart from its base.
			Label label;

			label = new Label();

			// Configures the label before returning it.
			ConfigureNetControl(label, ref tabIndex, formType, formTip, formImages, handlers);

			return label;
		}

		/// <summary>
		/// Configurar la etiqueta de texto .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">Etiqueta de texto .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá la etiqueta de texto en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		protected internal void ConfigureNetControl(Label control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// Defers to BrabevexLabel for all settings; the overload keeps the call typed to Label.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);
		}
	}
}
