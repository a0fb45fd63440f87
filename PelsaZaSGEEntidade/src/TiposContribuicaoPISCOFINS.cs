/*
 * Typed collection of TipoContribuicaoPISCOFINS objects bound to a persistence broker, with no
 * helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoContribuicaoPISCOFINS.</summary>
	public class TiposContribuicaoPISCOFINS : BrabevexPersistentCollection<TipoContribuicaoPISCOFINS>
	{
		public TiposContribuicaoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
