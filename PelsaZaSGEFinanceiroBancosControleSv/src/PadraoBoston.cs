using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>
	/// Layout "BOS" (BankBoston): the FEBRABAN CNAB 240 records of PadraoBancos, as PadraoFebraban; the program knows no record of its own for this bank.
	/// </summary>
	public class PadraoBoston : PadraoBancos
	{
		public PadraoBoston(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }
	}
}
