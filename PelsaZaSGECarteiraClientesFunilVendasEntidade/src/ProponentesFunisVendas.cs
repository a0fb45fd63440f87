/*
 * Typed collection of ProponenteFunilVenda with one filter for each side of the link, by funnel or
 * by person. Each filter forwards its arguments unchanged to FilterBy with the matching property
 * name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de ProponenteFunilVenda.</summary>
	public class ProponentesFunisVendas : BrabevexPersistentCollection<ProponenteFunilVenda>
	{
		public ProponentesFunisVendas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFunilVendaProponente(params object[] args) { FilterBy(ProponenteFunilVenda.FunilVendaProponente_Name, args); }
		public void FilterByPessoaProponente(params object[] args) { FilterBy(ProponenteFunilVenda.PessoaProponente_Name, args); }
	}
}
