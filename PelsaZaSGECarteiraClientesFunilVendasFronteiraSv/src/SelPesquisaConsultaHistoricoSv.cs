using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of SelPesquisaConsultaHistorico (FrmConsultaHistoricoInteressados' search): the funnels found by the interested person's data, as SelFunilVendaEmpreendimento finds them.</summary>
	public class SelPesquisaConsultaHistoricoSv : SelFunilVendaEmpreendimentoSv
	{
		public SelPesquisaConsultaHistoricoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public SelPesquisaConsultaHistoricoSv(BrabevexContainerCInfo info, BrabevexPersistenceBroker pb) : base(info, pb) { }
	}
}
