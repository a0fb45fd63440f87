using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmControleOportunidade: the funnel with its schedules and co-applicants.</summary>
	public class FrmControleOportunidadeSv : FunilVendaFormularioSv
	{
		public FrmControleOportunidadeSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
