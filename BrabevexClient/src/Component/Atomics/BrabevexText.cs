using System;
using System.Windows.Forms;

namespace Brabevex.Client.Component.Atomics
{
	/// <summary>
	/// Text field: a TextBox showing the formatted value (EK_PF); what is typed is validated by
	/// the field's client provider when the box loses the focus.
	/// </summary>
	public class BrabevexText : BrabevexToken
	{
		protected internal TextBox brabevexEKCtrl = null;

		public BrabevexText()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSTEXT;
		}

		public TextBox EKControl
		{
			get { return brabevexEKCtrl; }
			set
			{
				brabevexEKCtrl = value;
				brabevexGenEKCtrl = value;
				if (value != null)
				{
					value.Tag = Name;
					value.KeyDown += new KeyEventHandler(Field_KeyDown);
					value.KeyPress += new KeyPressEventHandler(EKControl_KeyPress);
				}
			}
		}

		internal override Control GenEKControl
		{
			get { return brabevexEKCtrl; }
		}

		protected internal override void Prepare()
		{
			base.Prepare();
			if (brabevexVisible)
				SetEKControlHandlers(brabevexEKCtrl);
			RemoveGnrzViews();
			FillPvdInstances();
		}

		protected internal override void ValidateConfig()
		{
			base.ValidateConfig();
			if (brabevexEKCtrl == null && !brabevexDsgnInvisible)
			{
				Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", EKControl]");
				throw new BrabevexModelingException(Thread);
			}
		}

		public override void Clear()
		{
			if (CanClear)
			{
				base.Clear();
				ClearGrnzViews();
				Refresh();
			}
		}

		/// <summary>Shows the formatted value in the box.</summary>
		public override void Refresh()
		{
			if (brabevexEKCtrl != null)
				brabevexEKCtrl.Text = brabevexValueEKPF;
		}

		public override void SetEKControlValue(object vl)
		{
			if (brabevexEKCtrl != null)
				brabevexEKCtrl.Text = (vl == null || vl == DBNull.Value) ? "" : FormatEKValue(vl);
		}

		/// <summary>Text put in the box for a value chosen by code.</summary>
		protected internal virtual string FormatEKValue(object vl)
		{
			return Convert.ToString(vl);
		}

		/// <summary>Tells whether a typed character may enter the box; control keys always may.</summary>
		protected internal virtual bool AcceptsChar(char c)
		{
			return true;
		}

		private void EKControl_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !AcceptsChar(e.KeyChar))
				e.Handled = true;
		}
	}
}
