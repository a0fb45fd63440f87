/*
 * Typed collection of analysis methods that adds no filters or sorts of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Entidade
{
	/// <summary>Coleção de MetodoAnalise.</summary>
	public class MetodosAnalise : BrabevexPersistentCollection<MetodoAnalise>
	{
		public MetodosAnalise(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
