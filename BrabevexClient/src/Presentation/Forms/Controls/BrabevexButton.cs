/*
 * Builds a WinForms Button from this definition, leaving name, text, placement, tab order, tooltip
 * and handlers to the shared base configuration.
 */
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Botón de Brabevex.
	/// </summary>
	public class BrabevexButton : BrabevexFormControl
	{
		public BrabevexButton(BrabevexThreadContext thread) : base(thread)
		{
			brabevexType = BRABEVEX_CTRL_TYPE.BUTTON;
			// This only takes effect at runtime once EnabledValue is also non-empty, which it is
			// not by default.
			EnabledProperty = "Enabled";
		}

		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			Button control = new Button();

			ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			return control;
		}
	}
}
