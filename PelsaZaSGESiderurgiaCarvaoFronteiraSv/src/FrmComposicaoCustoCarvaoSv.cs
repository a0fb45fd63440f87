using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>Server form of an additional cost of a ticket (frm:1881, FrmTicket's costs grid): the generic form over ComposicaoCustoCarvao.</summary>
	public class FrmComposicaoCustoCarvaoSv : BrabevexDataEntrySv
	{
		public FrmComposicaoCustoCarvaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(ComposicaoCustoCarvao).FullName) { }
	}
}
