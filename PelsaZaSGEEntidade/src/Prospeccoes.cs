using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Prospeccao.</summary>
	public class Prospeccoes : BrabevexPersistentCollection<Prospeccao>
	{
		public Prospeccoes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
