/*
 * Typed collection of TipoAjustePISCOFINS objects bound to a persistence broker, with no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoAjustePISCOFINS.</summary>
	public class TiposAjustePISCOFINS : BrabevexPersistentCollection<TipoAjustePISCOFINS>
	{
		public TiposAjustePISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
