/*
 * Typed collection of Sexo rows, adding no queries.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Sexo.</summary>
	public class Sexos : BrabevexPersistentCollection<Sexo>
	{
		public Sexos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
