/*
 * Persistent collection of ParametroApuracaoReceitaServico rows that can be filtered by
 * ServicoParametrizado, by EmpresaParametrizada, or by both together.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ParametroApuracaoReceitaServico.</summary>
	public class ParametrosApuracaoReceitaServicos : BrabevexPersistentCollection<ParametroApuracaoReceitaServico>
	{
		public ParametrosApuracaoReceitaServicos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The args are handed unchanged to FilterBy, keyed by the matching name constant on the
		/// entity.
		/// </summary>
		public void FilterByServicoParametrizado(params object[] args) { FilterBy(ParametroApuracaoReceitaServico.ServicoParametrizado_Name, args); }
		public void FilterByEmpresaParametrizada(params object[] args) { FilterBy(ParametroApuracaoReceitaServico.EmpresaParametrizada_Name, args); }
	}
}
