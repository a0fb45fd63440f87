/*
 * Collection of DetalheServico records with a single filter. It forwards its arguments to FilterBy
 * on the FechamentoMedicao field to select the entries of one closing.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de DetalheServico.</summary>
	public class DetalhesServicos : BrabevexPersistentCollection<DetalheServico>
	{
		public DetalhesServicos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFechamentoMedicao(params object[] args) { FilterBy(DetalheServico.FechamentoMedicao_Name, args); }
	}
}
