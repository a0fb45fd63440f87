using Brabevex.Client.Context;

namespace PelsaZa.SGE.Siderurgia.ControleCl
{
	/// <summary>Client controller of the raw-material ticket screen (FrmTicketMP): the thread it works on.</summary>
	public class ControleTicketMP
	{
		private BrabevexThreadContext thread;

		public ControleTicketMP(BrabevexThreadContext thread)
		{
			this.thread = thread;
		}
	}
}
