/*
 * Persistent collection of ParametroApuracaoReceitaGrupoMat rows, narrowed through FilterBy by
 * GrupoParametrizado, by EmpresaParametrizada, or by both.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ParametroApuracaoReceitaGrupoMat.</summary>
	public class ParametrosApuracaoReceitaGruposMats : BrabevexPersistentCollection<ParametroApuracaoReceitaGrupoMat>
	{
		public ParametrosApuracaoReceitaGruposMats(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The args reach FilterBy as given, paired with the entity's name constant for that field.
		/// </summary>
		public void FilterByGrupoParametrizado(params object[] args) { FilterBy(ParametroApuracaoReceitaGrupoMat.GrupoParametrizado_Name, args); }
		public void FilterByEmpresaParametrizada(params object[] args) { FilterBy(ParametroApuracaoReceitaGrupoMat.EmpresaParametrizada_Name, args); }
	}
}
