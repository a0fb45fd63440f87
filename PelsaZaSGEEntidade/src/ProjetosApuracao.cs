/*
 * Typed collection of ProjetoApuracao with no extra filters or sorts.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ProjetoApuracao.</summary>
	public class ProjetosApuracao : BrabevexPersistentCollection<ProjetoApuracao>
	{
		public ProjetosApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
