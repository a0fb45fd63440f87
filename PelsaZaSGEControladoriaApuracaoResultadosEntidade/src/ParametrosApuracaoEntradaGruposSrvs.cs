/*
 * Collection of ParametroApuracaoEntradaGrupoSrv with four filter helpers, each passing its params
 * array to FilterBy with the entity's name constant. For example, FilterByEmpresaParametrizada(e)
 * calls FilterBy with "EmpresaParametrizada" and an array holding e.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ParametroApuracaoEntradaGrupoSrv.</summary>
	public class ParametrosApuracaoEntradaGruposSrvs : BrabevexPersistentCollection<ParametroApuracaoEntradaGrupoSrv>
	{
		public ParametrosApuracaoEntradaGruposSrvs(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaParametrizada(params object[] args) { FilterBy(ParametroApuracaoEntradaGrupoSrv.EmpresaParametrizada_Name, args); }
		public void FilterByGrupoParametrizado(params object[] args) { FilterBy(ParametroApuracaoEntradaGrupoSrv.GrupoParametrizado_Name, args); }
		/// <summary>
		/// No helper is declared for ContaResultados; filtering on it means calling FilterBy with
		/// ContaResultados_Name directly.
		/// </summary>
		public void FilterByCentroResultadoParametrizado(params object[] args) { FilterBy(ParametroApuracaoEntradaGrupoSrv.CentroResultadoParametrizado_Name, args); }
		public void FilterByNaturezaAplicacaoParametrizada(params object[] args) { FilterBy(ParametroApuracaoEntradaGrupoSrv.NaturezaAplicacaoParametrizada_Name, args); }
	}
}
