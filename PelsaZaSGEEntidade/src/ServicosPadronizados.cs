using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ServicoPadronizado.</summary>
	public class ServicosPadronizados : BrabevexPersistentCollection<ServicoPadronizado>
	{
		public ServicosPadronizados(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
