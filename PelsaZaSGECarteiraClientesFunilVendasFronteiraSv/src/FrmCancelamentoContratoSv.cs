using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmCancelamentoContrato: the funnel with its schedules and co-applicants.</summary>
	public class FrmCancelamentoContratoSv : FunilVendaFormularioSv
	{
		public FrmCancelamentoContratoSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
