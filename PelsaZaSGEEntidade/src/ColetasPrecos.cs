using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de coletas de preços.</summary>
	public class ColetasPrecos : BrabevexPersistentCollection<ColetaPreco>
	{
		public ColetasPrecos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
