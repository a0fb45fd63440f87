/*
 * Collection of ComposicaoServicoPadrao that can filter from either end of a composition, by
 * parent or by child, each helper forwarding the caller's arguments to FilterBy under the matching
 * name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de ComposicaoServicoPadrao.</summary>
	public class ComposicoesServicosPadroes : BrabevexPersistentCollection<ComposicaoServicoPadrao>
	{
		public ComposicoesServicosPadroes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByServicoPai(params object[] args) { FilterBy(ComposicaoServicoPadrao.ServicoPai_Name, args); }
		public void FilterByServicoFilho(params object[] args) { FilterBy(ComposicaoServicoPadrao.ServicoFilho_Name, args); }
	}
}
