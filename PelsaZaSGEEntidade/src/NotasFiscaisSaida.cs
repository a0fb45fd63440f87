using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NotaFiscalSaida.</summary>
	public class NotasFiscaisSaida : BrabevexPersistentCollection<NotaFiscalSaida>
	{
		public NotasFiscaisSaida(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
