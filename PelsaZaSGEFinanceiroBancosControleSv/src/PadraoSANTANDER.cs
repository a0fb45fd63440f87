using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>
	/// Layout "STD" (Santander): the FEBRABAN CNAB 240 records of PadraoBancos, as PadraoFebraban; the program knows no record of its own for this bank.
	/// </summary>
	public class PadraoSANTANDER : PadraoBancos
	{
		public PadraoSANTANDER(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }
	}
}
