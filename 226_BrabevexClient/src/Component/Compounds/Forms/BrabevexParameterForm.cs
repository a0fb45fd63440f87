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

		/// <summary>Prepares the form; the "New" activation event (a grid's New opening it) starts a new parameter object, "Load" (its Expand) shows the row, to edit while its master is edited.</summary>
		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			// opened on no set (a menu row), it mounts its own as an action screen does: the custom lists exist before the screen fills them
			if (activationInfo.ObjectSet == null)
				MountObjTable(true);
			if (activationInfo.Events != null && activationInfo.Events.ContainsValue("New"))
				NewHandler(null, null);
			else if (activationInfo.Events != null && activationInfo.Events.ContainsValue("Load") && brabevexObjs.CurrentIndex >= 0)
			{
				// the row of a grid whose master is being created or edited is edited here too
				if (container != null && container.Objects != null && (container.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW
					|| container.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EDIT))
					brabevexObjs.CurrentObject.Edit();
				FillHandler(false);
			}
		}

		/// <summary>The parameter screen this component drives (its generic and data form).</summary>
		public Brabevex.Client.Presentation.Forms.IFrmBrabevexParameter Form
		{
			get { return brabevexDataForm as Brabevex.Client.Presentation.Forms.IFrmBrabevexParameter; }
			set { brabevexDataForm = value; brabevexGenForm = value; }
		}
	}
}
