using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CanalAtendimento.</summary>
	public class CanaisAtendimento : BrabevexPersistentCollection<CanalAtendimento>
	{
		public CanaisAtendimento(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDescricao(params object[] args) { Select(CanalAtendimento.Descricao_Name, args); }
	}
}
