using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.FronteiraSv
{
	/// <summary>Server side of FrmCondicaoPagamento (frm:257): the payment condition with its instalments (grid Parcelas) as a child collection.</summary>
	public class FrmCondicaoPagamentoSv : BrabevexDataEntrySv
	{
		public FrmCondicaoPagamentoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(CondicaoPagamento).FullName)
		{
			AddChildCollection("Parcelas", typeof(ParcelaCondicaoPagamento), ParcelaCondicaoPagamento.CondicaoParcela_Name);
		}
	}
}
