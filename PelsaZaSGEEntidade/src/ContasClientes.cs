/*
 * Collection of ContaCliente with filter helpers on company filter, classifying company, both
 * complement texts and ClienteConta. Each forwards its args to FilterBy with ContaCliente's *_Name
 * constant, so the field names are defined only in ContaCliente.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaCliente.</summary>
	public class ContasClientes : BrabevexPersistentCollection<ContaCliente>
	{
		public ContasClientes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresaNormal(params object[] args) { FilterBy(ContaCliente.FiltroEmpresaNormal_Name, args); }
		public void FilterByEmpresaClassificante(params object[] args) { FilterBy(ContaCliente.EmpresaClassificante_Name, args); }
		public void FilterByComplementoApropriacao(params object[] args) { FilterBy(ContaCliente.ComplementoApropriacao_Name, args); }
		public void FilterByComplementoBaixa(params object[] args) { FilterBy(ContaCliente.ComplementoBaixa_Name, args); }
		public void FilterByClienteConta(params object[] args) { FilterBy(ContaCliente.ClienteConta_Name, args); }
	}
}
