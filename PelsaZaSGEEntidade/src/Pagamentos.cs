using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Pagamento.</summary>
	public class Pagamentos : BrabevexPersistentCollection<Pagamento>
	{
		public Pagamentos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
