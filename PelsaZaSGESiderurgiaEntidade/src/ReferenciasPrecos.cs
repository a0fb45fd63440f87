/*
 * Typed collection of ReferenciaPreco with filters on company, supplier, class and both density
 * bounds, each forwarding the caller's arguments to FilterBy with the entity's field name, so a
 * price lookup for a density can narrow on the band edges.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de ReferenciaPreco.</summary>
	public class ReferenciasPrecos : BrabevexPersistentCollection<ReferenciaPreco>
	{
		public ReferenciasPrecos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaReferencia(params object[] args) { FilterBy(ReferenciaPreco.EmpresaReferencia_Name, args); }
		public void FilterByFornecedor(params object[] args) { FilterBy(ReferenciaPreco.Fornecedor_Name, args); }
		public void FilterByClasseCarvao(params object[] args) { FilterBy(ReferenciaPreco.ClasseCarvao_Name, args); }
		public void FilterByDensidadeInicial(params object[] args) { FilterBy(ReferenciaPreco.DensidadeInicial_Name, args); }
		public void FilterByDensidadeFinal(params object[] args) { FilterBy(ReferenciaPreco.DensidadeFinal_Name, args); }
	}
}
