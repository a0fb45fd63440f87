/*
 * Collection of ParametroApuracaoImpostoReceita. FilterByImpostoParametrizado(t) calls FilterBy
 * with "ImpostoParametrizado" and an array holding t, and FilterByEmpresaParametrizada does the
 * same with its own constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ParametroApuracaoImpostoReceita.</summary>
	public class ParametrosApuracaoImpostosReceitas : BrabevexPersistentCollection<ParametroApuracaoImpostoReceita>
	{
		public ParametrosApuracaoImpostosReceitas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByImpostoParametrizado(params object[] args) { FilterBy(ParametroApuracaoImpostoReceita.ImpostoParametrizado_Name, args); }
		public void FilterByEmpresaParametrizada(params object[] args) { FilterBy(ParametroApuracaoImpostoReceita.EmpresaParametrizada_Name, args); }
	}
}
