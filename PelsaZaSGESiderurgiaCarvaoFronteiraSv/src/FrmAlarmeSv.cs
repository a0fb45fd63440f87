using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>Server form of an alarm of a ticket (frm:1762, FrmTicket's alarms grid): the generic form over Alarme.</summary>
	public class FrmAlarmeSv : BrabevexDataEntrySv
	{
		public FrmAlarmeSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Alarme).FullName) { }
	}
}
