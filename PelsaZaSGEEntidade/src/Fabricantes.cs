/*
 * Plain collection of Fabricante with no helpers beyond the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Fabricante.</summary>
	public class Fabricantes : BrabevexPersistentCollection<Fabricante>
	{
		public Fabricantes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
