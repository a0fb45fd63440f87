using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Control Brabevex del Repositorio Maestro de Objetos: la definición de un control que se
	/// convierte en un control .Net configurado (GetNetControl).
	/// </summary>
	public abstract class BrabevexFormControl : BrabevexClientObject, IBrabevexMarshalling
	{
		/// <summary>
		/// Tipos de control Brabevex.
		/// </summary>
		public enum BRABEVEX_CTRL_TYPE
		{
			BUTTON, CHECK_BOX, COMBO_BOX, CONTAINER, DTPICKER_DATETIME, DTPICKER_TIME, GRID, GROUP_BOX,
			LABEL, LINK_LABEL, PF_LABEL, TAB_CONTROL, TAB_PAGE, TEXT_BOX
		}

		/// <summary>
		/// Modos de formulario para los que se configuran los controles.
		/// </summary>
		public enum BRABEVEX_VIEW_TYPE
		{
			RUNTIME
		}

		protected BRABEVEX_CTRL_TYPE brabevexType = BRABEVEX_CTRL_TYPE.CONTAINER;

		public string Name = "";
		public string Text = "";
		public string Tip = "";
		public Point Location = Point.Empty;
		public Size Size = new Size(100, 20);
		public bool Visible = true;
		public bool TabStop = true;
		/// <summary>
		/// Propiedad del control .Net que lo activa o desactiva, y el valor que recibe en ejecución;
		/// vacíos, no se toca.
		/// </summary>
		public string EnabledProperty = "";
		public string EnabledValue = "";
		/// <summary>
		/// Clave, en los manejadores pasados a GetNetControl, del manejador de clic de este control.
		/// </summary>
		public string HandlerProp = "";
		/// <summary>
		/// Alineación del texto: "Left", "Center" o "Right".
		/// </summary>
		public string Align = "Left";
		public int LocId = 0;
		public int LocSourceId = 0;

		protected BrabevexFormControl(BrabevexThreadContext thread) : base(thread)
		{
		}

		public BRABEVEX_CTRL_TYPE CtrlType
		{
			get { return brabevexType; }
		}

		/// <summary>
		/// Obtener la instancia del control .Net configurado.
		/// </summary>
		public abstract Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers);

		/// <summary>
		/// Configuración común: nombre, texto, posición, tamaño, tabulación, descripción flotante,
		/// propiedad de activación y manejadores ("Localization" al doble clic, HandlerProp al clic).
		/// El control guarda esta definición en Tag.
		/// </summary>
		protected internal void ConfigureNetControl(Control control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			control.Name = Name;
			control.Text = Text;
			control.Location = Location;
			control.Size = Size;
			control.Visible = Visible;
			control.Tag = this;
			if (TabStop)
			{
				tabIndex++;
				control.TabIndex = tabIndex;
			}
			control.TabStop = TabStop;

			if (formTip != null && Tip.Length > 0)
				formTip.SetToolTip(control, Tip);

			if (formType == (int) BRABEVEX_VIEW_TYPE.RUNTIME && EnabledProperty.Length > 0 && EnabledValue.Length > 0)
			{
				PropertyInfo property = control.GetType().GetProperty(EnabledProperty);
				if (property != null)
					property.SetValue(control, Convert.ChangeType(EnabledValue, property.PropertyType), null);
			}

			if (handlers != null)
			{
				EventHandler handler = handlers["Localization"] as EventHandler;
				if (handler != null)
					control.DoubleClick += handler;
				handler = HandlerProp.Length > 0 ? handlers[HandlerProp] as EventHandler : null;
				if (handler != null)
					control.Click += handler;
			}
		}

		/// <summary>
		/// Alineación horizontal que corresponde a Align.
		/// </summary>
		protected HorizontalAlignment HorizontalAlign
		{
			get
			{
				if (Align == "Right")
					return HorizontalAlignment.Right;
				if (Align == "Center")
					return HorizontalAlignment.Center;
				return HorizontalAlignment.Left;
			}
		}

		/// <summary>
		/// Escribe los atributos del control en su fila de configuración (sólo las columnas que la
		/// tabla tiene).
		/// </summary>
		protected internal virtual void Marshall(DataRow ctrlRow, DataSet objSet)
		{
			Set(ctrlRow, "Name", Name);
			Set(ctrlRow, "Text", Text);
			Set(ctrlRow, "Tip", Tip);
			Set(ctrlRow, "X", Location.X);
			Set(ctrlRow, "Y", Location.Y);
			Set(ctrlRow, "Width", Size.Width);
			Set(ctrlRow, "Height", Size.Height);
			Set(ctrlRow, "Visible", Visible);
			Set(ctrlRow, "TabStop", TabStop);
			Set(ctrlRow, "Align", Align);
			Set(ctrlRow, "LocId", LocId);
			Set(ctrlRow, "LocSourceId", LocSourceId);
		}

		/// <summary>
		/// Lee los atributos del control de su fila de configuración; las columnas ausentes o nulas
		/// dejan el valor actual.
		/// </summary>
		protected internal virtual void UnMarshall(DataRow ctrlRow, DataSet objSet)
		{
			Name = Convert.ToString(Get(ctrlRow, "Name", Name));
			Text = Convert.ToString(Get(ctrlRow, "Text", Text));
			Tip = Convert.ToString(Get(ctrlRow, "Tip", Tip));
			Location = new Point(Convert.ToInt32(Get(ctrlRow, "X", Location.X)), Convert.ToInt32(Get(ctrlRow, "Y", Location.Y)));
			Size = new Size(Convert.ToInt32(Get(ctrlRow, "Width", Size.Width)), Convert.ToInt32(Get(ctrlRow, "Height", Size.Height)));
			Visible = Convert.ToBoolean(Get(ctrlRow, "Visible", Visible));
			TabStop = Convert.ToBoolean(Get(ctrlRow, "TabStop", TabStop));
			Align = Convert.ToString(Get(ctrlRow, "Align", Align));
			LocId = Convert.ToInt32(Get(ctrlRow, "LocId", LocId));
			LocSourceId = Convert.ToInt32(Get(ctrlRow, "LocSourceId", LocSourceId));
		}

		private static object Get(DataRow row, string column, object current)
		{
			if (!row.Table.Columns.Contains(column) || row.IsNull(column))
				return current;
			return row[column];
		}

		private static void Set(DataRow row, string column, object value)
		{
			if (row.Table.Columns.Contains(column))
				row[column] = value;
		}

		void IBrabevexMarshalling.Marshall(DataRow objRow, DataSet objSet)
		{
			Marshall(objRow, objSet);
		}

		void IBrabevexMarshalling.UnMarshall(DataRow objRow, DataSet objSet)
		{
			UnMarshall(objRow, objSet);
		}
	}
}
