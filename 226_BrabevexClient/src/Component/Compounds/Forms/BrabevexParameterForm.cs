using Brabevex.Client.Context;

namespace Brabevex.Client.Component.Compounds.Forms
{
	/// <summary>
	/// Form component of a parameter screen: a data form whose one object holds the parameters.
	/// </summary>
	public class BrabevexParameterForm : BrabevexDataForm
	{
		public BrabevexParameterForm(BrabevexThreadContext thread) : base(thread)
		{
			brabevexTp = BRABEVEX_FORM_TYPE.PARAMETER;
		}

		/// <summary>Prepares the form; the "New" activation event (a grid's New opening it) starts a new parameter object.</summary>
		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			if (activationInfo.Events != null && activationInfo.Events.ContainsValue("New"))
				NewHandler(null, null);
		}

		/// <summary>The parameter screen this component drives (its generic and data form).</summary>
		public Brabevex.Client.Presentation.Forms.IFrmBrabevexParameter Form
		{
			get { return brabevexDataForm as Brabevex.Client.Presentation.Forms.IFrmBrabevexParameter; }
			set { brabevexDataForm = value; brabevexGenForm = value; }
		}
	}
}
