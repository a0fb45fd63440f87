/*
 * Typed collection of CustoAdicionalCarvao that adds only the constructor taking the persistence
 * broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CustoAdicionalCarvao.</summary>
	public class CustosAdicionaisCarvao : BrabevexPersistentCollection<CustoAdicionalCarvao>
	{
		public CustosAdicionaisCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
