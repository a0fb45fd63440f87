/*
 * Typed collection of TaxaOrcamento whose one filter forwards Orcamento_Name and the caller's
 * arguments to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de TaxaOrcamento.</summary>
	public class TaxasOrcamentos : BrabevexPersistentCollection<TaxaOrcamento>
	{
		public TaxasOrcamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByOrcamento(params object[] args) { FilterBy(TaxaOrcamento.Orcamento_Name, args); }
	}
}
