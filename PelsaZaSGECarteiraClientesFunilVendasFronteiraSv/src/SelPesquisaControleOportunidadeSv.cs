using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of SelPesquisaControleOportunidade: the funnels found by the interested person's name, phone, CPF or e-mail.</summary>
	public class SelPesquisaControleOportunidadeSv : SelFunilVendaEmpreendimentoSv
	{
		public SelPesquisaControleOportunidadeSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
