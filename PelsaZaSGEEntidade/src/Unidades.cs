using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Unidade.</summary>
	public class Unidades : BrabevexPersistentCollection<Unidade>
	{
		public Unidades(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
