/*
 * Binds an image field to a generic Control. The control is assigned through EKControl, which tags
 * it with the component name and hooks key handling. Prepare then wires the shared handlers, and
 * ValidateConfig stops with a modeling error when no control was assigned. Clear resets the value
 * and views, then calls Refresh, which reads the stored value inside an error-reporting block.
 */
namespace Brabevex.Client.Component.Atomics
{
	using System;
	using System.ComponentModel;
	using System.Security;
	using System.Security.Cryptography;
	using System.Windows.Forms;
	using Brabevex;
	using Brabevex.Security.Cryptography;
	using Brabevex.Reflection;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Component;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Context;
	using Brabevex.Collections;

	/// <summary>
	/// Summary description for BrabevexImage.
	/// </summary>
	public class BrabevexImage:BrabevexToken
	{
		#region Variables

		internal Control brabevexEKCtrl = null;

		#endregion

		#region Constructors

		public BrabevexImage()
		{
			brabevexTokenTp = TOKEN_TYPE.TELOSIMAGE;
		}

		#endregion

		#region Properties

		public Control EKControl
		{
			get 
			{
				return brabevexEKCtrl;
			}
			set 
			{
				brabevexEKCtrl = value;
				brabevexGenEKCtrl = value;

				// The value must not be null, as Tag is set on it straight away. Both control
				// fields end up pointing at the same control.
				brabevexEKCtrl.Tag = Name;
				brabevexEKCtrl.KeyDown += new KeyEventHandler(Field_KeyDown);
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
				// Error 5 names the component and the missing EKControl, and the modeling
				// exception is then thrown to the caller.
				Thread.Exception.Raise("BrabevexCl", 5, "[" + brabevexName + ", EKControl]");
				throw new BrabevexModelingException(Thread);
			}
		}

		public override void Clear()
		{
			// CanClear gates the whole reset, so a field that cannot be cleared keeps its value
			// and its views.
			if(CanClear)
			{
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

				if(vl == null || vl == DBNull.Value)
				{
					vl = false;
				}
			}
			catch(Exception exc)
			{
				// Non-framework errors are wrapped so the raised error always carries a
				// BrabevexException.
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
				if(brabevexEKCtrl != null)
				{
					// Returns the control's text when a control is bound, else the component name.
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
				// The default value is converted to a boolean, so a default that cannot be read as a
				// boolean throws here.
				SetValueHandler(Convert.ToBoolean(vl));
			}
			else if(Required)
			{
				SetValueHandler(false);
			}
		}

		public override void SetEKControlValue(object vl)
		{
		}
		#endregion
	}
}
