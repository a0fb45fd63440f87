using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>
	/// Layout "BB" (Banco do Brasil): the FEBRABAN CNAB 240 records of PadraoBancos, as PadraoFebraban; the program knows no record of its own for this bank.
	/// </summary>
	public class PadraoBB : PadraoBancos
	{
		public PadraoBB(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }
	}
}
