using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>Server side of FrmBalancaPLC: the scale group with its PLCs grid (Itens, ItemBalancaPLC.BalancaItem).</summary>
	public class FrmBalancaPLCSv : BrabevexDataEntrySv
	{
		public FrmBalancaPLCSv(BrabevexPersistenceBroker pb) : base(pb, typeof(BalancaPLC).FullName)
		{
			AddChildCollection("Itens", typeof(ItemBalancaPLC), ItemBalancaPLC.BalancaItem_Name);
		}
	}
}
