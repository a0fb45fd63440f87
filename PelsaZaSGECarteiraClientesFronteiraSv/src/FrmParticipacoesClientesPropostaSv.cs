using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>Server side of FrmParticipacoesClientesProposta: the sale proposal with its clients' participations (grid "ParticipacoesClientes").</summary>
	public class FrmParticipacoesClientesPropostaSv : BrabevexDataEntrySv
	{
		public FrmParticipacoesClientesPropostaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PropostaVendaUnidade")
		{
			AddChildCollection("ParticipacoesClientes", typeof(ParticipacaoClienteProposta), ParticipacaoClienteProposta.Proposta_Name);
		}
	}
}
