/*
 * Typed collection of TipoPessoa rows with no queries of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de TipoPessoa.</summary>
	public class TiposPessoa : BrabevexPersistentCollection<TipoPessoa>
	{
		public TiposPessoa(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
