/*
 * Collection of ContaBancariaCredor with three helpers that filter by Credor, ContaPadrao or
 * Banco. Each forwards its args unchanged to FilterBy along with the element's *_Name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaBancariaCredor.</summary>
	public class ContasBancariasCredores : BrabevexPersistentCollection<ContaBancariaCredor>
	{
		public ContasBancariasCredores(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCredor(params object[] args) { FilterBy(ContaBancariaCredor.Credor_Name, args); }
		public void FilterByContaPadrao(params object[] args) { FilterBy(ContaBancariaCredor.ContaPadrao_Name, args); }
		public void FilterByBanco(params object[] args) { FilterBy(ContaBancariaCredor.Banco_Name, args); }
	}
}
