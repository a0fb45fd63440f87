/*
 * Typed collection of ParametroGlobal rows, adding no queries to its base.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de ParametroGlobal.</summary>
	public class ParametrosGlobais : BrabevexPersistentCollection<ParametroGlobal>
	{
		public ParametrosGlobais(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
