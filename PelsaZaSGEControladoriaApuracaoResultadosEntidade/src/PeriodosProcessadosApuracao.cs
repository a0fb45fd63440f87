/*
 * Persistent collection of PeriodoProcessadoApuracao. Using both filters narrows it to the
 * processing records of one period in one company.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de PeriodoProcessadoApuracao.</summary>
	public class PeriodosProcessadosApuracao : BrabevexPersistentCollection<PeriodoProcessadoApuracao>
	{
		public PeriodosProcessadosApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoProcessadoEmpresa(params object[] args) { FilterBy(PeriodoProcessadoApuracao.PeriodoProcessadoEmpresa_Name, args); }
		public void FilterByEmpresaProcessada(params object[] args) { FilterBy(PeriodoProcessadoApuracao.EmpresaProcessada_Name, args); }
	}
}
