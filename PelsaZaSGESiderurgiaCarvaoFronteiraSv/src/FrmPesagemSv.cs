using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>Server form of the weighing of a ticket's unloading (frm:1760, FrmValeDescarga's and FrmTicket's weighings grid): the generic form over Pesagem.</summary>
	public class FrmPesagemSv : BrabevexDataEntrySv
	{
		public FrmPesagemSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Pesagem).FullName) { }
	}
}
