/*
 * Wraps a WinForms TextBox as a framework form control. GetNetControl creates the box and passes
 * it to ConfigureNetControl, which runs the shared base setup and then copies the control's
 * horizontal alignment onto it.
 */
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Cuadro de texto de Brabevex.
	/// </summary>
	public class BrabevexTextBox : BrabevexFormControl
	{
		public BrabevexTextBox(BrabevexThreadContext thread) : base(thread)
		{
			brabevexType = BRABEVEX_CTRL_TYPE.TEXT_BOX;
			EnabledProperty = "Enabled";
		}

		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			TextBox control = new TextBox();

			ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			return control;
		}

		protected internal void ConfigureNetControl(TextBox control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);
			// This is applied after the base setup, so the value from HorizontalAlign is the last
			// one written to TextAlign.
			control.TextAlign = HorizontalAlign;
		}
	}
}
