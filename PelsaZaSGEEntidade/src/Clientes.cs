/*
 * Typed collection of Cliente whose helpers pass Cliente's field-name constants to the inherited
 * FilterBy or Select, forwarding the caller's arguments untouched.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Cliente.</summary>
	public class Clientes : BrabevexPersistentCollection<Cliente>
	{
		public Clientes(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Each FilterBy helper names one Cliente field and hands over the params array as given.
		/// What the values mean (a single value, several values or an entity object) is decided by
		/// FilterBy, not here.
		/// </summary>
		public void FilterByPessoaCliente(params object[] args) { FilterBy(Cliente.PessoaCliente_Name, args); }
		public void FilterByEmpresaCliente(params object[] args) { FilterBy(Cliente.EmpresaCliente_Name, args); }
		public void FilterByAgenteComercialCliente(params object[] args) { FilterBy(Cliente.AgenteComercialCliente_Name, args); }
		public void FilterByAgenteRecebedorCliente(params object[] args) { FilterBy(Cliente.AgenteRecebedorCliente_Name, args); }
		public void FilterByCategoriaClienteCliente(params object[] args) { FilterBy(Cliente.CategoriaClienteCliente_Name, args); }
		public void FilterByComissaoCliente(params object[] args) { FilterBy(Cliente.ComissaoCliente_Name, args); }
		public void FilterByCondicaoPagamentoCliente(params object[] args) { FilterBy(Cliente.CondicaoPagamentoCliente_Name, args); }
		public void FilterByDataCadastro(params object[] args) { FilterBy(Cliente.DataCadastro_Name, args); }
		public void FilterByICMCliente(params object[] args) { FilterBy(Cliente.ICMCliente_Name, args); }
		public void FilterByIPICliente(params object[] args) { FilterBy(Cliente.IPICliente_Name, args); }
		public void FilterByLocalEmissaoDocumento(params object[] args) { FilterBy(Cliente.LocalEmissaoDocumento_Name, args); }
		public void FilterByNaturezaCliente(params object[] args) { FilterBy(Cliente.NaturezaCliente_Name, args); }
		public void FilterByPreferencial(params object[] args) { FilterBy(Cliente.Preferencial_Name, args); }
		public void FilterByTipoDocumentoCliente(params object[] args) { FilterBy(Cliente.TipoDocumentoCliente_Name, args); }
		public void FilterByValorLimiteCredito(params object[] args) { FilterBy(Cliente.ValorLimiteCredito_Name, args); }
		public void FilterByVendaBloqueada(params object[] args) { FilterBy(Cliente.VendaBloqueada_Name, args); }
		/// <summary>
		/// Only CodigoCliente goes through Select; every other helper in this class goes through
		/// FilterBy.
		/// </summary>
		public void SelectCodigoCliente(params object[] args) { Select(Cliente.CodigoCliente_Name, args); }
	}
}
