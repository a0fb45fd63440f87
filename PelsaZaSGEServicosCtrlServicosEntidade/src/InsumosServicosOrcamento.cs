/*
 * Collection of InsumoServicoOrcamento records. Its one filter forwards arguments to FilterBy on
 * Servico to list the materials of one budget service composition.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de InsumoServicoOrcamento.</summary>
	public class InsumosServicosOrcamento : BrabevexPersistentCollection<InsumoServicoOrcamento>
	{
		public InsumosServicosOrcamento(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByServico(params object[] args) { FilterBy(InsumoServicoOrcamento.Servico_Name, args); }
	}
}
