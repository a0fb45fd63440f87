/*
 * Collection of ComposicaoServicoOrcamento; its one helper forwards the caller's arguments to
 * FilterBy keyed by ComposicaoServicoOrcamento.Orcamento_Name, so the key string is kept only in
 * the entity.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de ComposicaoServicoOrcamento.</summary>
	public class ComposicoesServicosOrcamento : BrabevexPersistentCollection<ComposicaoServicoOrcamento>
	{
		public ComposicoesServicosOrcamento(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByOrcamento(params object[] args) { FilterBy(ComposicaoServicoOrcamento.Orcamento_Name, args); }
	}
}
