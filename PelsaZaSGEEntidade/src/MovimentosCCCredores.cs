/*
 * Typed collection of credor account entries that can be filtered by credor and date and sorted in
 * a default order.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de MovimentoCCCredor.</summary>
	public class MovimentosCCCredores : BrabevexPersistentCollection<MovimentoCCCredor>
	{
		public MovimentosCCCredores(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCredorMovimento(params object[] args) { FilterBy(MovimentoCCCredor.CredorMovimento_Name, args); }
		public void FilterByData(params object[] args) { FilterBy(MovimentoCCCredor.Data_Name, args); }
		/// <summary>Ordem de lançamento: data, depois autoid.</summary>
		public void SortByOrdemPadrao(params object[] args) { SortBy(MovimentoCCCredor.Data_Name, args); SortByAutoId(args); }
	}
}
