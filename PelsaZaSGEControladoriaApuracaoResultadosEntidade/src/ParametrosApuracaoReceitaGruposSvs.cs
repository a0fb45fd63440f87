/*
 * Persistent collection of ParametroApuracaoReceitaGrupoServ rows, narrowed through FilterBy by
 * GrupoParametrizado, by EmpresaParametrizada, or by both.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ParametroApuracaoReceitaGrupoServ.</summary>
	public class ParametrosApuracaoReceitaGruposSvs : BrabevexPersistentCollection<ParametroApuracaoReceitaGrupoServ>
	{
		public ParametrosApuracaoReceitaGruposSvs(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The args go to FilterBy unchanged, together with the entity's name constant for the
		/// field being filtered.
		/// </summary>
		public void FilterByGrupoParametrizado(params object[] args) { FilterBy(ParametroApuracaoReceitaGrupoServ.GrupoParametrizado_Name, args); }
		public void FilterByEmpresaParametrizada(params object[] args) { FilterBy(ParametroApuracaoReceitaGrupoServ.EmpresaParametrizada_Name, args); }
	}
}
