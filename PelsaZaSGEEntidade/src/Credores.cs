/*
 * Typed collection of Credor whose helpers pass their arguments unchanged to the inherited
 * FilterBy or Select, keyed by Credor's field-name constants, so the names stay in step with the
 * entity.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Credor.</summary>
	public class Credores : BrabevexPersistentCollection<Credor>
	{
		public Credores(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Each args array is forwarded as is; what values it may hold and how they are matched is
		/// decided by FilterBy, not here.
		/// </summary>
		public void FilterByEmpresaCredor(params object[] args) { FilterBy(Credor.EmpresaCredor_Name, args); }
		public void SelectPessoaCredor(params object[] args) { Select(Credor.PessoaCredor_Name, args); }
		public void FilterByQualificadorDia1(params object[] args) { FilterBy(Credor.QualificadorDia1_Name, args); }
		public void FilterByPessoaCredor(params object[] args) { FilterBy(Credor.PessoaCredor_Name, args); }
		public void SelectCodigo(params object[] args) { Select(Credor.Codigo_Name, args); }
		public void FilterByCategoriaCredor(params object[] args) { FilterBy(Credor.CategoriaCredor_Name, args); }
		public void FilterByAntecipaProrroga(params object[] args) { FilterBy(Credor.AntecipaProrroga_Name, args); }
	}
}
