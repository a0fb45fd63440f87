using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>
	/// Layout "SFRA" (Safra): the FEBRABAN CNAB 240 records of PadraoBancos, as PadraoFebraban; the program knows no record of its own for this bank.
	/// </summary>
	public class PadraoSafra : PadraoBancos
	{
		public PadraoSafra(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }
	}
}
