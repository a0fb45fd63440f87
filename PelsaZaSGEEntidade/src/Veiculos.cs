/*
 * Plain collection of Veiculo that adds no filter or sort helpers to the base.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Veiculo.</summary>
	public class Veiculos : BrabevexPersistentCollection<Veiculo>
	{
		public Veiculos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
