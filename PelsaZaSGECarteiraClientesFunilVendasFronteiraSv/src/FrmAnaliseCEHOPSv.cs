using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmAnaliseCEHOP: the funnel with its appointments, the interested person's name, the development's NumeroAPF,
	/// the sale's contract and the notes, as FrmAssinaturaFormularioSv serves them.</summary>
	public class FrmAnaliseCEHOPSv : FrmAssinaturaFormularioSv
	{
		public FrmAnaliseCEHOPSv(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
