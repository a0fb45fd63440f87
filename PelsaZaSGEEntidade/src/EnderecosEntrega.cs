/*
 * Collection of EnderecoEntrega. FilterByCliente hands its arguments to FilterBy under the Cliente
 * key, so it can pick out one client's addresses.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de EnderecoEntrega.</summary>
	public class EnderecosEntrega : BrabevexPersistentCollection<EnderecoEntrega>
	{
		public EnderecosEntrega(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCliente(params object[] args) { FilterBy(EnderecoEntrega.Cliente_Name, args); }
	}
}
