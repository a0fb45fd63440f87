/*
 * Query collection of EsqueletoRelatorioContabil with no filter or sort helpers of its own; only
 * the base-class methods apply.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Coleção de EsqueletoRelatorioContabil.</summary>
	public class EsqueletosRelatoriosContabeis : BrabevexPersistentCollection<EsqueletoRelatorioContabil>
	{
		public EsqueletosRelatoriosContabeis(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
