using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>Server side of SelPesagemCorrida: the generic search over PesagemCorrida without the client-only field "FrmOrigem".</summary>
	public class SelPesagemCorridaSv : PelsaZa.SGE.Siderurgia.FronteiraSv.SelTicketPASv
	{
		public SelPesagemCorridaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PesagemCorrida") { }
	}
}
