/*
 * Typed collection of CodigoReceitaPISCOFINS with only the constructor that takes the broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CodigoReceitaPISCOFINS.</summary>
	public class CodigosReceitaPISCOFINS : BrabevexPersistentCollection<CodigoReceitaPISCOFINS>
	{
		public CodigosReceitaPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
