/*
 * Typed collection of RelatoFunilVenda. Its only helper filters by funnel, passing the arguments
 * unchanged to FilterBy with the FunilRelato name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de RelatoFunilVenda.</summary>
	public class RelatosFunisVendas : BrabevexPersistentCollection<RelatoFunilVenda>
	{
		public RelatosFunisVendas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFunilRelato(params object[] args) { FilterBy(RelatoFunilVenda.FunilRelato_Name, args); }
	}
}
