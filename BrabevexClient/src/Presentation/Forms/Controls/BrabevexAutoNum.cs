using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Cuadro de Texto de numeración automática de Brabevex.
	/// </summary>
	public class BrabevexAutoNum : BrabevexTextBox
	{
		/// <summary>
		/// Crear una instancia de la clase visualizadora de un AutoNum de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora del AutoNum.</param>
		public BrabevexAutoNum(BrabevexThreadContext thread) : base(thread)
		{
			brabevexType = BRABEVEX_CTRL_TYPE.TEXT_BOX;

			EnabledProperty = "Enabled";
			EnabledValue = "false";
			TabStop = false;
			Align = "Right";
		}

		/// <summary>
		/// Obtener la instancia del AutoNum .Net configurado.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá el AutoNum en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			TextBox textBox;

			textBox = new TextBox();

			ConfigureNetControl(textBox, ref tabIndex, formType, formTip, formImages, handlers);

			return textBox;
		}

		/// <summary>
		/// Configurar la AutoNum .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">AutoNum .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá el AutoNum en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		protected internal void ConfigureNetControl(TextBox control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);
			control.ReadOnly = true;
		}
	}
}
