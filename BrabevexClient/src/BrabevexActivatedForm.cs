/*
 * Keeps a child form together with its activation info and a returned info, and disposes all three
 * together.
 */
using System;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;

namespace Brabevex.Client
{
	/// <summary>
	/// A child form a form component opened and keeps for reuse, with its activation and
	/// returned information.
	/// </summary>
	public class BrabevexActivatedForm : IDisposable
	{
		private IFrmBrabevex brabevexForm;
		private BrabevexActivationInfo brabevexActInfo;
		private BrabevexReturnedInfo brabevexRetInfo;

		public BrabevexActivatedForm(IFrmBrabevex form, BrabevexActivationInfo activationInfo)
		{
			brabevexForm = form;
			brabevexActInfo = activationInfo;
			// The returned info starts empty, and it is the only one of the three objects this
			// class creates itself.
			brabevexRetInfo = new BrabevexReturnedInfo();
		}

		public IFrmBrabevex Form
		{
			get { return brabevexForm; }
		}

		public BrabevexActivationInfo ActivationInfo
		{
			get { return brabevexActInfo; }
		}

		public BrabevexReturnedInfo ReturnedInfo
		{
			get { return brabevexRetInfo; }
		}

		/// <summary>
		/// Disposes the form, then the returned info, then the activation info, nulling each one so
		/// a second call does nothing. The form passed in is disposed here too, so this holder owns
		/// it.
		/// </summary>
		public void Dispose()
		{
			if (brabevexForm != null)
			{
				brabevexForm.Dispose();
				brabevexForm = null;
			}
			if (brabevexRetInfo != null)
			{
				brabevexRetInfo.Dispose();
				brabevexRetInfo = null;
			}
			if (brabevexActInfo != null)
			{
				brabevexActInfo.Dispose();
				brabevexActInfo = null;
			}
		}
	}
}
