/*
 * Typed collection of CanalAtendimento rows. SelectDescricao passes its arguments to the base
 * Select under CanalAtendimento.Descricao_Name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CanalAtendimento.</summary>
	public class CanaisAtendimentos : BrabevexPersistentCollection<CanalAtendimento>
	{
		public CanaisAtendimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDescricao(params object[] args) { Select(CanalAtendimento.Descricao_Name, args); }
	}
}
