/*
 * Typed collection of TipoDetalheTotalizador objects bound to a persistence broker, with no
 * helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoDetalheTotalizador.</summary>
	public class TiposDetalheTotalizadore : BrabevexPersistentCollection<TipoDetalheTotalizador>
	{
		public TiposDetalheTotalizadore(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
