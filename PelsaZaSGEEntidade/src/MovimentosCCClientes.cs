/*
 * Typed collection of client account entries that can be filtered by client and by date.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de MovimentoCCCliente.</summary>
	public class MovimentosCCClientes : BrabevexPersistentCollection<MovimentoCCCliente>
	{
		public MovimentosCCClientes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByClienteMovimento(params object[] args) { FilterBy(MovimentoCCCliente.ClienteMovimento_Name, args); }
		public void FilterByData(params object[] args) { FilterBy(MovimentoCCCliente.Data_Name, args); }
		/// <summary>
		/// The same args go to both SortBy on Data and SortByAutoId, so entries that share a date
		/// keep the order given by their auto id.
		/// </summary>
		public void SortByOrdemPadrao(params object[] args) { SortBy(MovimentoCCCliente.Data_Name, args); SortByAutoId(args); }
	}
}
