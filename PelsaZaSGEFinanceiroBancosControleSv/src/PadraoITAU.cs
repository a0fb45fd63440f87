using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>
	/// Layout "IT" (Itaú): the FEBRABAN CNAB 240 records of PadraoBancos, as PadraoFebraban; the program knows no record of its own for this bank.
	/// </summary>
	public class PadraoITAU : PadraoBancos
	{
		public PadraoITAU(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }
	}
}
