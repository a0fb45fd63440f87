namespace Brabevex.Client.Component.Atomics
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Brabevex;
	using Brabevex.Reflection;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Component;
	using Brabevex.Client.Context;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client.Requesting;
	using Brabevex.Client.Presentation;
	using Brabevex.Collections;

	/// <summary>
	/// Summary description for Atomic.
	/// </summary>
	public class BrabevexBoolean : BrabevexToken
	{
		#region Variables

		protected internal CheckBox brabevexEKCtrl = null;
		/// <summary>
		/// Starts false. While it is false, a missing value shows as unchecked and the box stays
		/// two-state.
		/// </summary>
		private bool brabevexSearchUseTreeState = false;		

		#endregion

		#region Constructors

		public BrabevexBoolean()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSBOOL;
		}

		#endregion

		#region Properties

		public CheckBox EKControl
		{
			get 
			{
				return brabevexEKCtrl;
			}
			set 
			{
				brabevexEKCtrl = value;
				brabevexGenEKCtrl = value;

				// The value must not be null, because Tag is set on it straight away.
				// brabevexGenEKCtrl gets the same control as the typed field.
				brabevexEKCtrl.Tag = Name;
				brabevexEKCtrl.KeyDown += new KeyEventHandler(Field_KeyDown);

				if(brabevexSearchUseTreeState)
				{
					if(brabevexContainer != null && (brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH))
					{
						brabevexEKCtrl.ThreeState = true;
						brabevexEKCtrl.CheckState = System.Windows.Forms.CheckState.Indeterminate;
					}
				}
			}
		}

		internal override Control GenEKControl
		{
			get 
			{
				return EKControl;
			}
		}

		#endregion

		#region Methods

		protected internal override void Prepare()
		{
			base.Prepare ();

			SetEKControlHandlers(brabevexEKCtrl);
			RemoveGnrzViews();
		}

		protected internal override void ValidateConfig()
		{
			base.ValidateConfig ();

			if (brabevexEKCtrl == null)
			{
				Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", EKControl]");
				throw new BrabevexModelingException(Thread);
			}
		}

		public override void Clear()
		{
			if(CanClear)
			{
				if(brabevexSearchUseTreeState)
				{
					if(brabevexContainer != null && (brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH))
					{
						// Dropping the value before base.Clear lets the Refresh below show
						// Indeterminate instead of unchecked.
						brabevexValuePK = null;
					}
				}
				base.Clear ();
				ClearGrnzViews();
				Refresh();
			}
		}

		public override void Refresh()
		{
			object vl;

			try
			{
				vl = brabevexValuePK;

				// Example: with no value in an edit form, vl becomes false and the box is
				// unchecked. In a three-state search form vl stays null.
				if(vl == null || vl == DBNull.Value)
				{
					if(brabevexSearchUseTreeState)
					{
						if(brabevexContainer != null && (brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH))
						{
							vl = null;
						}
						else
						{
							vl = false;
						}
					}
					else
					{
						vl = false;
					}
				}

				if(brabevexEKCtrl != null)
				{
					if(vl == null || vl == DBNull.Value)
					{
						if(brabevexSearchUseTreeState)
						{
							brabevexEKCtrl.CheckState = System.Windows.Forms.CheckState.Indeterminate;
						}
						else
						{
							brabevexEKCtrl.Checked = Convert.ToBoolean(vl);
						}
					}
					else
					{
						brabevexEKCtrl.Checked = Convert.ToBoolean(vl);
					}
				}
			}
			catch(Exception exc)
			{
				// Errors from outside the framework are wrapped so the raise carries a
				// BrabevexException. The error is reported as error 12 with the field name, shown
				// to the user, then thrown on.
				if(!(exc is BrabevexException))
				{
					exc = new BrabevexStructException(exc.Message, exc);
				}
				Thread.Exception.Raise("BrabevexCl", 12, (brabevexName + ": " + exc.Message), exc);
				Thread.Presentation.ShowSystemException();
				throw exc;
			}
		}

		internal override string Label
		{
			get 
			{
				// Uses the checkbox caption once a control is bound, otherwise falls back to the
				// component name.
				if(brabevexEKCtrl != null)
				{
					return brabevexEKCtrl.Text;
				}
				else
				{
					return brabevexName;
				}
			}
		}

		public override void FillDefaultValue()
		{
			object vl = DefaultValue;

			if(vl != null)
			{
				// Convert.ToBoolean accepts true, nonzero numbers or the string "True", and a
				// default of 0 sets false. With no default, a required field is still set to false
				// so it starts with a value.
				SetValueHandler(Convert.ToBoolean(vl));
			}
			else if(Required)
			{
				SetValueHandler(false);
			}
		}

		public override void SetEKControlValue(object vl)
		{
			if(brabevexEKCtrl != null)
			{
				if(vl == null || vl == DBNull.Value)
				{
					if(brabevexSearchUseTreeState)
					{
						if(brabevexContainer != null && (brabevexContainer.Tp == BRABEVEX_FORM_TYPE.SEARCH))
						{
							brabevexEKCtrl.CheckState = System.Windows.Forms.CheckState.Indeterminate;
						}
						else
						{
							brabevexEKCtrl.Checked = false;
						}
					}
					else
					{
						brabevexEKCtrl.Checked = false;
					}
				}
				else
				{
					brabevexEKCtrl.Checked = Convert.ToBoolean(vl);
				}
			}
		}

		#endregion
	}
}
