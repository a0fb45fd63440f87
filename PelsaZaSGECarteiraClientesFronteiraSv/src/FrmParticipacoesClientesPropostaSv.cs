using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>Server side of FrmParticipacoesClientesProposta: the sale proposal with its clients' participations (grid "ParticipacoesClientes");
	/// its receipt groups go with a proposal deleted here, as with FrmPropostaVendaUnidadeSv.</summary>
	public class FrmParticipacoesClientesPropostaSv : BrabevexDataEntrySv
	{
		public FrmParticipacoesClientesPropostaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PropostaVendaUnidade")
		{
			AddChildCollection("ParticipacoesClientes", typeof(ParticipacaoClienteProposta), ParticipacaoClienteProposta.Proposta_Name);
			AddChildCollection("Recebimentos", typeof(GrupoRecebimento), GrupoRecebimento.Proposta_Name);
		}
	}
}
