/*
 * Typed collection of TipoConjuntoVeiculo objects bound to a persistence broker, with no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoConjuntoVeiculo.</summary>
	public class TiposConjuntoVeiculo : BrabevexPersistentCollection<TipoConjuntoVeiculo>
	{
		public TiposConjuntoVeiculo(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
