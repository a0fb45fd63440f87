using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of SelPesquisaAnaliseCredito: the funnels found by the interested person's name, phone, CPF or e-mail.</summary>
	public class SelPesquisaAnaliseCreditoSv : SelFunilVendaEmpreendimentoSv
	{
		public SelPesquisaAnaliseCreditoSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
