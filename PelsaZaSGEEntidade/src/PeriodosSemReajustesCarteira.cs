/*
 * Collection of PeriodoSemReajusteCarteira that adds one filter, on the Empreendimento reference,
 * passing its arguments straight to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PeriodoSemReajusteCarteira.</summary>
	public class PeriodosSemReajustesCarteira : BrabevexPersistentCollection<PeriodoSemReajusteCarteira>
	{
		public PeriodosSemReajustesCarteira(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpreendimento(params object[] args) { FilterBy(PeriodoSemReajusteCarteira.Empreendimento_Name, args); }
	}
}
