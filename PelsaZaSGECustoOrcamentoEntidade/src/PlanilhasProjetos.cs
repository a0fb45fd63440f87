/*
 * Typed collection of PlanilhaProjeto; its helpers pass their arguments unchanged to FilterBy or
 * Select with the PlanilhaProjeto name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CustoOrcamento.Entidade
{
	/// <summary>Coleção de PlanilhaProjeto.</summary>
	public class PlanilhasProjetos : BrabevexPersistentCollection<PlanilhaProjeto>
	{
		public PlanilhasProjetos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCentroResultadoCorrespondente(params object[] args) { FilterBy(PlanilhaProjeto.CentroResultadoCorrespondente_Name, args); }
		public void SelectCentroResultadoCorrespondente(params object[] args) { Select(PlanilhaProjeto.CentroResultadoCorrespondente_Name, args); }
		/// <summary>
		/// Descricao can be selected but has no filter helper.
		/// </summary>
		public void SelectDescricao(params object[] args) { Select(PlanilhaProjeto.Descricao_Name, args); }
	}
}
