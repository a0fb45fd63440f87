/*
 * Wraps queries over MaoObraUtilizada records, with filters on the service order and the total
 * value that forward their arguments to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de MaoObraUtilizada.</summary>
	public class MaosObraUtilizadas : BrabevexPersistentCollection<MaoObraUtilizada>
	{
		public MaosObraUtilizadas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByOrdemServico(params object[] args) { FilterBy(MaoObraUtilizada.OrdemServico_Name, args); }
		public void FilterByValorTotal(params object[] args) { FilterBy(MaoObraUtilizada.ValorTotal_Name, args); }
	}
}
