/*
 * Typed collection of Profissao rows with no queries of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Profissao.</summary>
	public class Profissoes : BrabevexPersistentCollection<Profissao>
	{
		public Profissoes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
