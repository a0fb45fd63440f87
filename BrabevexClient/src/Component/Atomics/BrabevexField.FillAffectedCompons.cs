using Brabevex.Client.Component.Compounds.Forms;

namespace Brabevex.Client.Component.Atomics
{
	public partial class BrabevexField
	{
		/// <summary>Refills the container's fields that fill themselves from others (after this one changed).</summary>
		protected internal void FillAffectedCompons()
		{
			BrabevexForm form = brabevexContainer as BrabevexForm;
			if (form != null && form.Status != BRABEVEX_FORM_STATUS.CONFIGURING)
				form.FillAffectedCompons();
		}
	}
}
