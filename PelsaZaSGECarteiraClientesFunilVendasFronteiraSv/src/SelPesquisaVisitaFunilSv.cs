using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of SelPesquisaVisitaFunil: the funnels found by the interested person's name, phone, CPF or e-mail, as SelFunilVendaEmpreendimento finds them.</summary>
	public class SelPesquisaVisitaFunilSv : SelFunilVendaEmpreendimentoSv
	{
		public SelPesquisaVisitaFunilSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
