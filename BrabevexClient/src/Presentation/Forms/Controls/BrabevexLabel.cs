/*
 * Turns a label definition into a WinForms Label, running the shared base configuration and then
 * mapping Align to the label's text alignment.
 */
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Etiqueta de Brabevex.
	/// </summary>
	public class BrabevexLabel : BrabevexFormControl
	{
		public BrabevexLabel(BrabevexThreadContext thread) : base(thread)
		{
			brabevexType = BRABEVEX_CTRL_TYPE.LABEL;
			EnabledProperty = "";
			// With TabStop false the base never increments tabIndex, so labels take no tab
			// position.
			TabStop = false;
			// The base wires handlers["LabelControl"], when present, to the Click event.
			HandlerProp = "LabelControl";
		}

		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			Label control = new Label();

			ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			return control;
		}

		protected internal void ConfigureNetControl(Label control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);
			// Only "Right" maps to MiddleRight; "Center" and any other value give MiddleLeft.
			control.TextAlign = Align == "Right" ? System.Drawing.ContentAlignment.MiddleRight : System.Drawing.ContentAlignment.MiddleLeft;
		}
	}
}
