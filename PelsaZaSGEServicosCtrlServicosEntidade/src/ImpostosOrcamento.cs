/*
 * Collection of ImpostoOrcamento records. Its single filter forwards arguments to FilterBy on the
 * Orcamento field, giving the tax rows of one budget.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de ImpostoOrcamento.</summary>
	public class ImpostosOrcamento : BrabevexPersistentCollection<ImpostoOrcamento>
	{
		public ImpostosOrcamento(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByOrcamento(params object[] args) { FilterBy(ImpostoOrcamento.Orcamento_Name, args); }
	}
}
