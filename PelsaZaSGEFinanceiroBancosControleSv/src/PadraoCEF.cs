using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>
	/// Layout "CEF" (Caixa Econômica Federal): the FEBRABAN CNAB 240 records of PadraoBancos, as PadraoFebraban; the program knows no record of its own for this bank.
	/// </summary>
	public class PadraoCEF : PadraoBancos
	{
		public PadraoCEF(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }
	}
}
