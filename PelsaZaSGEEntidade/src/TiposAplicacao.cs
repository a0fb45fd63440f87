/*
 * Typed collection of TipoAplicacao objects with one filter helper on the Codigo key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoAplicacao.</summary>
	public class TiposAplicacao : BrabevexPersistentCollection<TipoAplicacao>
	{
		public TiposAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Passes the args straight through to FilterBy under TipoAplicacao.Codigo_Name.
		/// </summary>
		public void FilterByCodigo(params object[] args) { FilterBy(TipoAplicacao.Codigo_Name, args); }
	}
}
