/*
 * Query collection of CampoRelatorioContabil. FilterByRelatorio narrows it to one skeleton and
 * SortBySequencia orders the fields; each passes its arguments straight to the base
 * FilterBy/SortBy on the entity's column constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Coleção de CampoRelatorioContabil.</summary>
	public class CamposRelatoriosContabeis : BrabevexPersistentCollection<CampoRelatorioContabil>
	{
		public CamposRelatoriosContabeis(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByRelatorio(params object[] args) { FilterBy(CampoRelatorioContabil.Relatorio_Name, args); }
		public void SortBySequencia(params object[] args) { SortBy(CampoRelatorioContabil.Sequencia_Name, args); }
	}
}
