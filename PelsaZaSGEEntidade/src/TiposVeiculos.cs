/*
 * Typed collection of TipoVeiculo objects, with no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoVeiculo.</summary>
	public class TiposVeiculos : BrabevexPersistentCollection<TipoVeiculo>
	{
		public TiposVeiculos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
