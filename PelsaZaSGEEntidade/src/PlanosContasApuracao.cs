/*
 * Collection of PlanoContasApuracao whose single helper passes its arguments with Descricao_Name
 * to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PlanoContasApuracao.</summary>
	public class PlanosContasApuracao : BrabevexPersistentCollection<PlanoContasApuracao>
	{
		public PlanosContasApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDescricao(params object[] args) { FilterBy(PlanoContasApuracao.Descricao_Name, args); }
	}
}
