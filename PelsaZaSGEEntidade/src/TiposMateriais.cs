/*
 * Typed collection of TipoMaterial objects; its only helper forwards its args to SortBy under the
 * Codigo key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de tipos de material.</summary>
	public class TiposMateriais : BrabevexPersistentCollection<TipoMaterial>
	{
		public TiposMateriais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SortByCodigo(params object[] args) { SortBy(TipoMaterial.Codigo_Name, args); }
	}
}
