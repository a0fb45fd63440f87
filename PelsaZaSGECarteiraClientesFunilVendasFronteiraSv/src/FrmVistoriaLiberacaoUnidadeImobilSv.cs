using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmVistoriaLiberacaoUnidadeImobil: the funnel with its schedules and co-applicants.</summary>
	public class FrmVistoriaLiberacaoUnidadeImobilSv : FunilVendaFormularioSv
	{
		public FrmVistoriaLiberacaoUnidadeImobilSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
