using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Cliente.</summary>
	public class Clientes : BrabevexPersistentCollection<Cliente>
	{
		public Clientes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPessoaCliente(params object[] args) { FilterBy(Cliente.PessoaCliente_Name, args); }
		public void FilterByEmpresaCliente(params object[] args) { FilterBy(Cliente.EmpresaCliente_Name, args); }
	}
}
