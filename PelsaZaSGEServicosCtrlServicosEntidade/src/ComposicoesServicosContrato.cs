/*
 * Collection of ComposicaoServicoContrato with a single helper that passes its arguments to
 * FilterBy under ComposicaoServicoContrato.Contrato_Name, so the key stays in the entity class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de ComposicaoServicoContrato.</summary>
	public class ComposicoesServicosContrato : BrabevexPersistentCollection<ComposicaoServicoContrato>
	{
		public ComposicoesServicosContrato(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByContrato(params object[] args) { FilterBy(ComposicaoServicoContrato.Contrato_Name, args); }
	}
}
