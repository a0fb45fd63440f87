using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmMatriculaImobiliaria: the funnel with its schedules and co-applicants.</summary>
	public class FrmMatriculaImobiliariaSv : FunilVendaFormularioSv
	{
		public FrmMatriculaImobiliariaSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
