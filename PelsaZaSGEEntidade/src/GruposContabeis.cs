using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de GrupoContabil.</summary>
	public class GruposContabeis : BrabevexPersistentCollection<GrupoContabil>
	{
		public GruposContabeis(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPlanoGrupo(params object[] args) { FilterBy(GrupoContabil.PlanoGrupo_Name, args); }
	}
}
