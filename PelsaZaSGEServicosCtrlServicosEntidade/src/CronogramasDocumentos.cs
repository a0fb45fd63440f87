/*
 * Collection of CronogramaDocumento records. Both filters forward their arguments unchanged to
 * FilterBy under the field-name constants of CronogramaDocumento, so rows can be narrowed by
 * adjustment, by service, or by both.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de CronogramaDocumento.</summary>
	public class CronogramasDocumentos : BrabevexPersistentCollection<CronogramaDocumento>
	{
		public CronogramasDocumentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAjusteCronograma(params object[] args) { FilterBy(CronogramaDocumento.AjusteCronograma_Name, args); }
		public void FilterByServico(params object[] args) { FilterBy(CronogramaDocumento.Servico_Name, args); }
	}
}
