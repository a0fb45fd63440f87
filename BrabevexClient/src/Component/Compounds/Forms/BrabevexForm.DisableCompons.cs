using Brabevex.Event;

namespace Brabevex.Client.Component.Compounds.Forms
{
	public partial class BrabevexForm
	{
		/// <summary>Disables the fields (not the filtered ones) and the grids, e.g. once an action has run.</summary>
		public void DisableCompons()
		{
			DisableAtomicCompons();
			DisableCompoundCompons(TELOSOBJECT_EVENT_TYPE.DEFAULT);
		}
	}
}
