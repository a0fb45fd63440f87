using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Contenedor de Controles de Brabevex, delimitado por una Caja de Grupo.
	/// </summary>
	public class BrabevexGroupBox : BrabevexContainer
	{
		/// <summary>
		/// Crear una instancia de la clase visualizadora de un Contenedor de Controles de Brabevex, delimitado por una Caja de Grupo.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora del Contenedor de Controles.</param>
		public BrabevexGroupBox(BrabevexThreadContext thread) : base(thread)
		{
			// Identifies this wrapper as a group box for callers that switch on brabevexType.
			brabevexType = BRABEVEX_CTRL_TYPE.GROUP_BOX;
		}

		/// <summary>
		/// Obtener la instancia del Contenedor de Controles delimitado por Cajas de Grupo .Net configurado.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá el Contenedor de Controles en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// A group box is a container, so any child controls are handled by the
			// BrabevexContainer base.
			GroupBox gBox;

			gBox = new GroupBox();

			// Configures the group box before returning it.
			ConfigureNetControl(gBox, ref tabIndex, formType, formTip, formImages, handlers);

			return gBox;
		}

		/// <summary>
		/// Configurar el Contenedor de Controles .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">Contenedor de Controles .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá el Contenedor de Controles en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		internal void ConfigureNetControl(GroupBox control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// The base runs first; the flat style below overrides whatever it assigns.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			// System style draws the frame with the operating system's look.
			control.FlatStyle = FlatStyle.System;
		}
	}
}
