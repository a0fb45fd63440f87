/*
 * Typed collection of TipoMovtoCCAgenteComercial objects; its one helper forwards its args to
 * FilterBy under the DebitoCredito key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoMovtoCCAgenteComercial.</summary>
	public class TiposMovtoCCAgenteComercial : BrabevexPersistentCollection<TipoMovtoCCAgenteComercial>
	{
		public TiposMovtoCCAgenteComercial(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDebitoCredito(params object[] args) { FilterBy(TipoMovtoCCAgenteComercial.DebitoCredito_Name, args); }
	}
}
