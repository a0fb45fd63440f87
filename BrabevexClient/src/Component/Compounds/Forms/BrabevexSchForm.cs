/*
 * Adds optional scheduling controls to a form: a two-item combo box and a date-time picker, placed
 * to the left of the form's clear control. Prepare runs the base preparation first. On a full
 * prepare it also appends a trail item to the title label's context menu and shows the actions
 * control. It builds the schedule controls only when MustShowSchControls allows. After that, the
 * combo selection decides whether the picker is enabled. SetSchInfo turns the current choice into
 * a schedule string for the caller. The wait cursor is reset to the default cursor once
 * preparation ends.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds;

namespace Brabevex.Client.Component.Compounds.Forms
{
	public class BrabevexSchForm : BrabevexForm
	{
		protected internal System.Windows.Forms.DateTimePicker cpoBrabevexSchedule;
		protected internal System.Windows.Forms.ComboBox cpoBrabevexSchType;
		/// <summary>
		/// The default of 1 keeps MustShowSchControls false. The schedule controls appear only when
		/// a caller sets a value above 1 and the "Schedule" permission is present.
		/// </summary>
		public int SchType
		{
			get{return this.brabevexSchType;}
			set{this.brabevexSchType = value;}
		}
		protected internal int brabevexSchType = 1;
		/// <summary>SchType values by name (another version's): FIXED = 1, no scheduling choice.</summary>
		public static class SEARCH_TYPE { public const int FIXED = 1; public const int Action = 1; }
		protected internal MenuItem brabevexTitleMenuTrail = null;
		/// <summary>SchType values of the older interface: Where = run now on the typed filters (no schedule controls).</summary>
		public static class BrabevexModeKind { public const int Where = 1; }
		/// <summary>SchType values of the older interface: QBF = run now on the typed filters (no schedule controls).</summary>
		public static class SchTypes { public const int QBF = 1; public const int OR = 1; public const int Sch = 1; }
		/// <summary>SchType values by another version's name: StandAlone = run now, no schedule controls.</summary>
		public static class enumSchType { public const int StandAlone = 1; }
		/// <summary>SchType values by another version's name: ST_ACTIONFORM = 1, an action run now (no schedule controls).</summary>
		public static class TYPE { public const int ST_ACTIONFORM = 1; }

		internal BrabevexSchForm(Context.BrabevexThreadContext thread):base(thread)
		{
		}
		/// <summary>
		/// Disposes and nulls each schedule control that was built. A second Dispose call therefore
		/// skips them before reaching the base disposal.
		/// </summary>
		public override void Dispose()
		{
			if(this.cpoBrabevexSchedule != null)
			{
				this.cpoBrabevexSchedule.Dispose();
				this.cpoBrabevexSchedule = null;
			}
			if(this.cpoBrabevexSchType != null)
			{
				this.cpoBrabevexSchType.Dispose();
				this.cpoBrabevexSchType = null;
			}
			base.Dispose();
		}
		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			try
			{
				base.Prepare(activationInfo, container, returnedInfo);

				// The trail menu item and the visible actions control are added only on a full
				// prepare. Partial prepares leave the title menu as it was.
				if(activationInfo.FullPrepare)
				{
					MountAdapters();
					this.GenForm.BrabevexActionsCtrl.Visible = true;
				}
				if(this.MustShowSchControls)
				{
					MountSchCompons(this.SchType);
				}
			}
			finally
			{
				// Runs even when a preparation step throws. The exception still propagates,
				// because there is no catch.
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Creates the title context menu lazily and attaches it to the form label. It then appends
		/// a new trail item whose Index equals the current item count, so the item lands last. Each
		/// call adds another item.
		/// </summary>
		private void MountAdapters()
		{
			if(this.brabevexTitleMenu == null)
			{
				this.brabevexTitleMenu = new ContextMenu();
				this.brabevexGenForm.BrabevexFormLabelCtrl.ContextMenu = this.brabevexTitleMenu;
			}

			this.brabevexTitleMenuTrail = new MenuItem();
			// Stripping "&" from the localized text keeps it from showing as a mnemonic marker in
			// the menu.
			this.brabevexTitleMenuTrail.Text = this.Thread.Presentation.GetLocDescription("BrabevexDescTrail.Text").Replace("&","");
			this.brabevexTitleMenuTrail.Index = this.brabevexTitleMenu.MenuItems.Count;
			this.brabevexTitleMenuTrail.Click += new System.EventHandler(this.TitleTrail_Click);
			this.brabevexTitleMenu.MenuItems.Add(this.brabevexTitleMenuTrail);

		}
		/// <summary>
		/// Builds both controls anew on each call. The picker's minimum is one minute after the
		/// current time, so a past time cannot be chosen.
		/// </summary>
		private void MountSchCompons(int schType)
		{
			this.cpoBrabevexSchedule = new System.Windows.Forms.DateTimePicker();
			this.cpoBrabevexSchType = new System.Windows.Forms.ComboBox();
			this.cpoBrabevexSchedule.CustomFormat = "dd-MM-yyyy   HH:mm";
			this.cpoBrabevexSchedule.Enabled = true;
			this.cpoBrabevexSchedule.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.cpoBrabevexSchedule.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			// The picker sits 180 px left of and 6 px below the clear control, and the combo sits
			// 130 px left of the picker. With the clear control at (500, 10), the picker goes to
			// (320, 16) and the combo to (190, 16).
			this.cpoBrabevexSchedule.Location = new System.Drawing.Point(this.brabevexClearCtrl.Location.X - 180, this.brabevexClearCtrl.Location.Y + 6);
			this.cpoBrabevexSchedule.MinDate = DateTime.Now.AddMinutes(1);
			this.cpoBrabevexSchedule.Name = "cpoBrabevexSchedule";
			this.cpoBrabevexSchedule.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cpoBrabevexSchedule.Size = new System.Drawing.Size(120, 20);
			this.cpoBrabevexSchedule.Visible = true;

			this.GenForm.FormControls.Add(this.cpoBrabevexSchedule);

			// Type 2 enables the combo and type 3 disables it. Any other value leaves the combo at
			// its default enabled state.
			switch(schType)
			{
				case 2:
					this.cpoBrabevexSchType.Enabled = true;
					break;
				case 3:
					this.cpoBrabevexSchType.Enabled = false;
					break;
			}
			this.cpoBrabevexSchType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cpoBrabevexSchType.Items.Add(this.Thread.Presentation.GetLocDescription("BrabevexSchTypeNo.Text"));
			this.cpoBrabevexSchType.Items.Add(this.Thread.Presentation.GetLocDescription("BrabevexSchTypeYes.Text"));
			this.cpoBrabevexSchType.Location = new System.Drawing.Point(this.cpoBrabevexSchedule.Location.X - 130, this.cpoBrabevexSchedule.Location.Y);
			this.cpoBrabevexSchType.MaxDropDownItems = 8;
			this.cpoBrabevexSchType.MaxLength = 0;
			this.cpoBrabevexSchType.Name = "cpoBrabevexSchType";
			this.cpoBrabevexSchType.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cpoBrabevexSchType.Size = new System.Drawing.Size(120, 20);
			this.cpoBrabevexSchType.Visible = true;
			this.cpoBrabevexSchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// The combo takes the clear control's tab index and the picker the next one, so
			// tabbing reaches the combo first.
			this.cpoBrabevexSchType.TabIndex = this.brabevexClearCtrl.TabIndex;
			this.cpoBrabevexSchedule.TabIndex = this.cpoBrabevexSchType.TabIndex+1;
			// Existing "BrabevexField" filter rows, or type 4, preselect the second item and
			// disable the picker. Otherwise the first item is selected and the picker stays
			// enabled.
			if((this.brabevexActivationInfo.Filters != null && this.brabevexActivationInfo.Filters.Tables["BrabevexField"].Rows.Count > 0) || schType == 4)
			{
				this.cpoBrabevexSchType.SelectedIndex = 1;
				this.cpoBrabevexSchedule.Enabled = false;
			}
			else
				this.cpoBrabevexSchType.SelectedIndex = 0;
			// The handler is attached only after the initial SelectedIndex is set. This keeps that
			// setup from triggering AjustBtns.
			this.cpoBrabevexSchType.SelectedIndexChanged += new System.EventHandler(this.cpoBrabevexSchType_SelectedIndexChanged);
			this.GenForm.FormControls.Add(this.cpoBrabevexSchType);
			this.GenForm.ResumeLayout(false);
		}
		/// <summary>
		/// Only the first item enables the picker; any other index disables it. AjustBtns then lets
		/// subclasses react.
		/// </summary>
		private void cpoBrabevexSchType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox sndBox = sender as ComboBox;
			int sndBoxSelIndex = sndBox.SelectedIndex;
			if(sndBoxSelIndex == 0)
				this.cpoBrabevexSchedule.Enabled = true;
			else
				this.cpoBrabevexSchedule.Enabled = false;

			AjustBtns();
			sndBox = null;
		}
		/// <summary>
		/// Empty hook, called after each combo selection change.
		/// </summary>
		protected internal virtual void AjustBtns()
		{
		}
		/// <summary>
		/// objInfo needs at least three slots, because slot 2 is always written. When the controls
		/// exist and the first item is selected, slot 2 gets the picker text in the "dd-MM-yyyy
		/// HH:mm" format and the method returns true. Otherwise slot 2 gets an empty string and it
		/// returns false.
		/// </summary>
		protected internal bool SetSchInfo(string[] objInfo)
		{
			if(this.cpoBrabevexSchType != null && this.cpoBrabevexSchType.SelectedIndex == 0)
			{
				objInfo[2] = this.cpoBrabevexSchedule.Text;
				return true;
			}
			else
			{
				objInfo[2] = "";
				return false;
			}
		}
		/// <summary>
		/// Subclasses can override this test. The base version needs both SchType above 1 and
		/// "Schedule" among the activation permissions.
		/// </summary>
		protected internal virtual bool MustShowSchControls
		{
			get
			{
				if(this.SchType > 1 && this.brabevexActivationInfo.Permissions.Contains("Schedule"))
					return true;
				else
					return false;
			}
		}
		/// <summary>
		/// Shows the wait cursor around the parameterless clear routine, then restores the default
		/// cursor.
		/// </summary>
		public void ClearCompons_Click(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			ClearCompons_Click();
			Cursor.Current = Cursors.Default;
		}
		/// <summary>
		/// Empty hook for the trail menu item's Click event.
		/// </summary>
		internal virtual void TitleTrail_Click(object sender, System.EventArgs e)
		{
		}
	}
}
