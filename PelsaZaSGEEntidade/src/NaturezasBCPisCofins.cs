/*
 * Typed collection of NaturezaBCPisCofins that only hands its broker to the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NaturezaBCPisCofins.</summary>
	public class NaturezasBCPisCofins : BrabevexPersistentCollection<NaturezaBCPisCofins>
	{
		public NaturezasBCPisCofins(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
