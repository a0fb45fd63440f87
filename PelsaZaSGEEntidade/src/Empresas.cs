/*
 * Typed collection of Empresa. Each helper passes its params arguments unchanged to the base
 * FilterBy, SortBy or Select together with one Empresa property key, so callers name a criterion
 * without spelling the key string.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Empresa.</summary>
	public class Empresas : BrabevexPersistentCollection<Empresa>
	{
		public Empresas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(Empresa.Codigo_Name, args); }
		public void FilterByEmpresaPai(params object[] args) { FilterBy(Empresa.EmpresaPai_Name, args); }
		public void FilterByEmpresaContabil(params object[] args) { FilterBy(Empresa.EmpresaContabil_Name, args); }
		/// <summary>
		/// Unlike the filter helpers, SelectCodigo and SortByFilial go to Select and SortBy, and
		/// the base collection decides what the arguments mean.
		/// </summary>
		public void SelectCodigo(params object[] args) { Select(Empresa.Codigo_Name, args); }
		public void FilterByNaturezaPessoaJuridica(params object[] args) { FilterBy(Empresa.NaturezaPessoaJuridica_Name, args); }
		public void SortByFilial(params object[] args) { SortBy(Empresa.Filial_Name, args); }
		public void FilterByPessoa(params object[] args) { FilterBy(Empresa.Pessoa_Name, args); }
	}
}
