/*
 * Query helpers over AgenteRecebedor records that forward their arguments to the inherited
 * FilterBy or Select, using AgenteRecebedor's field-name constants for the company link and the
 * cash-account link.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AgenteRecebedor.</summary>
	public class AgentesRecebedores : BrabevexPersistentCollection<AgenteRecebedor>
	{
		public AgentesRecebedores(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaAgRecebedor(params object[] args) { FilterBy(AgenteRecebedor.EmpresaAgRecebedor_Name, args); }
		public void FilterByContaAgente(params object[] args) { FilterBy(AgenteRecebedor.ContaAgente_Name, args); }
		public void SelectContaAgente(params object[] args) { Select(AgenteRecebedor.ContaAgente_Name, args); }
	}
}
