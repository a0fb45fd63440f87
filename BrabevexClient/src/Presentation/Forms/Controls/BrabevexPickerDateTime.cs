/*
 * Wraps a WinForms DateTimePicker as a framework form control. GetNetControl creates the picker
 * and hands it to ConfigureNetControl, which applies the shared base setup and then a fixed
 * day/month/year display with 24-hour time.
 */
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Selector de fecha y hora de Brabevex.
	/// </summary>
	public class BrabevexPickerDateTime : BrabevexFormControl
	{
		public BrabevexPickerDateTime(BrabevexThreadContext thread) : base(thread)
		{
			brabevexType = BRABEVEX_CTRL_TYPE.DTPICKER_DATETIME;
			EnabledProperty = "Enabled";
		}

		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			DateTimePicker control = new DateTimePicker();

			// tabIndex is passed by reference into the configuration, so any change the base setup
			// makes to it reaches the caller for the next control.
			ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			return control;
		}

		/// <summary>
		/// This method takes the concrete DateTimePicker and is not virtual, so the version that
		/// runs depends on the static type at the call site. That is why BrabevexPickerTime's
		/// GetNetControl calls its own version.
		/// </summary>
		protected internal void ConfigureNetControl(DateTimePicker control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);
			// Custom format, so the derived time picker only needs to change CustomFormat.
			control.Format = DateTimePickerFormat.Custom;
			// Day and month are always two digits, so the fifth of March shows as 05/03, followed
			// by the four-digit year and a time such as 14:05:09.
			control.CustomFormat = "dd/MM/yyyy HH:mm:ss";
		}
	}
}
