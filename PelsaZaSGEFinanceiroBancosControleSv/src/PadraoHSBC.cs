using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>
	/// Layout "HSBC" (HSBC): the FEBRABAN CNAB 240 records of PadraoBancos, as PadraoFebraban; the program knows no record of its own for this bank.
	/// </summary>
	public class PadraoHSBC : PadraoBancos
	{
		public PadraoHSBC(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }
	}
}
