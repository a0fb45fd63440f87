using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmGestaoVendas (076): the funnel with its schedules and co-applicants, whose grids the screen binds.</summary>
	public class FrmGestaoVendasSv : FunilVendaFormularioSv
	{
		public FrmGestaoVendasSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
