/*
 * Collection of CronogramaMedicao records. Its filters forward their arguments unchanged to
 * FilterBy under the date-field constants of CronogramaMedicao, and a by-identifier filter
 * forwards to FilterByAutoId.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de CronogramaMedicao.</summary>
	public class CronogramasMedicoes : BrabevexPersistentCollection<CronogramaMedicao>
	{
		public CronogramasMedicoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDataInicio(params object[] args) { FilterBy(CronogramaMedicao.DataInicio_Name, args); }
		public void FilterByDataFim(params object[] args) { FilterBy(CronogramaMedicao.DataFim_Name, args); }
		public void FilterByDataLimiteFechamento(params object[] args) { FilterBy(CronogramaMedicao.DataLimiteFechamento_Name, args); }
		public void FilterByDataVencimentoCliente(params object[] args) { FilterBy(CronogramaMedicao.DataVencimentoCliente_Name, args); }
		/// <summary>
		/// Goes to Select rather than FilterBy, so it differs from FilterByDataVencimentoCliente
		/// just above even though both use the same field name.
		/// </summary>
		public void SelectDataVencimentoCliente(params object[] args) { Select(CronogramaMedicao.DataVencimentoCliente_Name, args); }
		public void FilterByAutoID(params object[] args) { FilterByAutoId(args); }
	}
}
