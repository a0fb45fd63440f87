using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NotaFiscalEntrada.</summary>
	public class NotasFiscaisEntrada : BrabevexPersistentCollection<NotaFiscalEntrada>
	{
		public NotasFiscaisEntrada(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
