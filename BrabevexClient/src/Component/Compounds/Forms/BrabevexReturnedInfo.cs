/*
 * Carries the outcome of a form back to its caller: which object was selected (key, row, table),
 * how the dialog ended, the last event, whether to close the caller or this form, and any extra
 * named values. The constructor runs Clear, so every selection field starts in its reset state.
 */
using System;
using Brabevex.Collections;
using System.Windows.Forms;
using Brabevex.Event;
using System.Data;

namespace Brabevex.Client.Component.Compounds.Forms
{
	public class BrabevexReturnedInfo : IDisposable
	{

		public object SelectedObject_PK;
		public string SelectedObject_PK_Type;
		public int SelectedObject_PK_MaxLength;
		public string SelectedObject_EK;
		public string SelectedObject_EK_PF;
		public string SelectedObject_PF;
		public int SelectedObject_RowIndex;
		public DataRow SelectedObject_Row = null;
		public DataTable SelectedObject_Table = null;
		public int SelectedObject_TableRowsCount;
		public DialogResult Result = DialogResult.None;
		public TELOSOBJECT_EVENT_TYPE LastEvent;
		public bool IndCloseCaller = false;
		public bool IndCloseThis = false;
		public BrabevexHashTable CustomValue = new BrabevexHashTable(10);

		public BrabevexReturnedInfo()
		{
			this.Clear();
		}

		public void Dispose()
		{
			// The null check makes a second Dispose call do nothing, and CustomValue stays null
			// after disposal.
			if ((this.CustomValue != null)) {
				this.CustomValue.Dispose();
				this.CustomValue = null;
			}
		}

		/// <summary>
		/// Resets the selection and close flags only. Result and CustomValue are left as they are,
		/// so a reused instance keeps its earlier dialog result and custom entries.
		/// </summary>
		public void Clear()
		{
			SelectedObject_PK = null;
			SelectedObject_PK_Type = "";
			SelectedObject_PK_MaxLength = 0;
			SelectedObject_EK = "";
			SelectedObject_EK_PF = "";
			SelectedObject_PF = "";
			// -1 marks that no row is selected.
			SelectedObject_RowIndex = -1;			
			SelectedObject_Row = null;
			SelectedObject_Table = null;
			SelectedObject_TableRowsCount = 0;
			// UNDEFINED (-1) marks that no event has happened yet.
			LastEvent = TELOSOBJECT_EVENT_TYPE.UNDEFINED;
			IndCloseCaller = false;
			IndCloseThis = false;
		}
	}
}
