/*
 * Collection of PlanoContas; SelectDescricao forwards to the base Select, not FilterBy, with the
 * Descricao key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PlanoContas.</summary>
	public class PlanosContas : BrabevexPersistentCollection<PlanoContas>
	{
		public PlanosContas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDescricao(params object[] args) { Select(PlanoContas.Descricao_Name, args); }
	}
}
