using System.Collections;
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Contenedor de controles Brabevex: un panel .Net con los controles .Net de sus hijos.
	/// </summary>
	public class BrabevexContainer : BrabevexFormControl
	{
		/// <summary>
		/// Controles hijos, en orden de tabulación.
		/// </summary>
		public ArrayList Controls = new ArrayList();

		public BrabevexContainer(BrabevexThreadContext thread) : base(thread)
		{
			brabevexType = BRABEVEX_CTRL_TYPE.CONTAINER;
		}

		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			Panel panel = new Panel();

			ConfigureNetControl(panel, ref tabIndex, formType, formTip, formImages, handlers);

			return panel;
		}

		/// <summary>
		/// Configura el contenedor y le agrega los controles .Net de los hijos que son controles
		/// Brabevex; los demás hijos (columnas de grid) los trata la clase derivada.
		/// </summary>
		protected internal new void ConfigureNetControl(Control control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			control.SuspendLayout();
			foreach (object child in Controls)
			{
				BrabevexFormControl brabevexChild = child as BrabevexFormControl;
				if (brabevexChild != null)
					control.Controls.Add(brabevexChild.GetNetControl(ref tabIndex, formType, formTip, formImages, handlers));
			}
			control.ResumeLayout(false);
		}
	}
}
