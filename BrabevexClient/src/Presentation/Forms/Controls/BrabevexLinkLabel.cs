using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Etiqueta de Texto de Brabevex.
	/// </summary>
	public class BrabevexLinkLabel : BrabevexFormControl
	{
		/// <summary>
		/// Estilo de la Etiqueta de Brabevex.
		/// </summary>
		public FlatStyle FlatStyle = FlatStyle.Standard;
		/// <summary>
		/// Índice de la imagen de la Etiqueta de Brabevex.
		/// </summary>
		public int		 ImageIndex = -1;

		/// <summary>
		/// Crear una instancia de la clase visualizadora de la Etiqueta de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora de la Etiqueta de Brabevex.</param>
		public BrabevexLinkLabel(BrabevexThreadContext thread) : base(thread)
		{
			// Identifies this wrapper as a link label for callers that switch on brabevexType.
			brabevexType = BRABEVEX_CTRL_TYPE.LINK_LABEL;

			// A label has no editable state, so no Enabled property is named.
			EnabledProperty = "";
			// Keeps the label out of keyboard tab order.
			TabStop = false;
			// Handler key name for labels that the base configuration uses; it must match the key
			// used wherever handlers are looked up.
			HandlerProp = "LabelControl";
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
			LinkLabel label;

			label = new LinkLabel();

			// Builds the LinkLabel and configures it before returning it.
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
		protected internal void ConfigureNetControl(LinkLabel control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// The base runs first; the style and alignment set below win over any values it
			// assigns.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			// Copies the public FlatStyle field, which defaults to Standard unless a caller sets
			// it.
			control.FlatStyle = FlatStyle;

			// ImageIndex defaults to -1, which means no image; only zero or higher attaches the
			// shared image list.
			if (ImageIndex >= 0)
			{
				control.ImageList = formImages;
				// The index must fall inside formImages, or the image will not be drawn.
				control.ImageIndex = ImageIndex;
				control.ImageAlign = ContentAlignment.MiddleLeft;
				// With an image present, the image sits on the left and the text on the right so
				// they do not overlap; with no image the text moves to the left.
				control.TextAlign = ContentAlignment.MiddleRight;
				// The underline shows only on hover, and only when an image is set.
				control.LinkBehavior = LinkBehavior.HoverUnderline;
			}
			else
				control.TextAlign = ContentAlignment.MiddleLeft;

		}

		/// <summary>
		/// Interpreta una fila de configuración de un control Brabevex, de un objeto del Repositorio Maestro de Objetos,
		/// para asignar dicha configuración a los atributos y propiedades del control.
		/// </summary>
		/// <param name="ctrlRow">Fila con la configuración del control.</param>
		/// <param name="objSet">Conjunto de datos con las configuraciones del objeto.</param>
		protected internal override void UnMarshall(DataRow ctrlRow, DataSet objSet)
		{
			// No label-specific columns are read; the FlatStyle and ImageIndex fields keep their
			// defaults unless set elsewhere.
			base.UnMarshall(ctrlRow, objSet);
		}
	}
}
