using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmFunilVendaEmpreendimento: the funnel with its schedules and co-applicants.</summary>
	public class FrmFunilVendaEmpreendimentoSv : FunilVendaFormularioSv
	{
		public FrmFunilVendaEmpreendimentoSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
