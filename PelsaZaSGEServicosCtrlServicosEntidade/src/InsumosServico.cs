/*
 * Collection of InsumoServico records. Its one filter forwards arguments to FilterBy on Servico to
 * list a standard service's materials.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de InsumoServico.</summary>
	public class InsumosServico : BrabevexPersistentCollection<InsumoServico>
	{
		public InsumosServico(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByServico(params object[] args) { FilterBy(InsumoServico.Servico_Name, args); }
	}
}
