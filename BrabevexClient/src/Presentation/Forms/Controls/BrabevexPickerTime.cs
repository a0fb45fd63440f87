using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Selector de Tiempo de Brabevex.
	/// </summary>
	public class BrabevexPickerTime : BrabevexPickerDateTime
	{
		/// <summary>
		/// Crear una instancia de la clase visualizadora del Selector de Tiempo de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora del Selector de Tiempo.</param>
		public BrabevexPickerTime(BrabevexThreadContext thread) : base(thread)
		{
			// Replaces the date-time type set by the base constructor, so callers see this as a
			// time-only picker.
			brabevexType = BRABEVEX_CTRL_TYPE.DTPICKER_TIME;
		}


		/// <summary>
		/// Obtener la instancia del Selector de Tiempo .Net configurado.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá el Selector de Tiempo en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// Uses the same DateTimePicker as the date version; only the format below differs.
			DateTimePicker datePicker;

			datePicker = new DateTimePicker();

			// Configures the picker before returning it.
			ConfigureNetControl(datePicker, ref tabIndex, formType, formTip, formImages, handlers);

			return datePicker;
		}

		/// <summary>
		/// Configurar el Selector de Tiempo .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">Selector de Tiempo .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá el Selector de Tiempo en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		protected internal void ConfigureNetControl(DateTimePicker control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// The base date-time configuration runs first; only the format string is changed here.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			// "HH" is the 24-hour clock, so 14:05:09 shows as 14:05:09.
			// The format only takes effect when the picker's Format is Custom.
			control.CustomFormat = "HH:mm:ss";
		}

	}
}
