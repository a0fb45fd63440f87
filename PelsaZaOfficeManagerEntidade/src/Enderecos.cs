/*
 * A collection of Endereco objects whose helpers forward their arguments to FilterBy or Select
 * under Endereco's column names. The filters cover CEP, street, number, district, city and state.
 * The selections pick the street, number, complement, district and CEP columns. No helper sorts,
 * so ordering, if needed, is left to the collection's base members.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Endereco.</summary>
	public class Enderecos : BrabevexPersistentCollection<Endereco>
	{
		public Enderecos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCEP(params object[] args) { FilterBy(Endereco.CEP_Name, args); }
		public void FilterByLogradouro(params object[] args) { FilterBy(Endereco.Logradouro_Name, args); }
		public void FilterByNumero(params object[] args) { FilterBy(Endereco.Numero_Name, args); }
		public void FilterByBairro(params object[] args) { FilterBy(Endereco.Bairro_Name, args); }
		public void FilterByCidade(params object[] args) { FilterBy(Endereco.Cidade_Name, args); }
		public void SelectBairro(params object[] args) { Select(Endereco.Bairro_Name, args); }
		public void SelectCEP(params object[] args) { Select(Endereco.CEP_Name, args); }
		public void SelectComplemento(params object[] args) { Select(Endereco.Complemento_Name, args); }
		public void SelectLogradouro(params object[] args) { Select(Endereco.Logradouro_Name, args); }
		public void SelectNumero(params object[] args) { Select(Endereco.Numero_Name, args); }
		public void FilterByEstadoEndereco(params object[] args) { FilterBy(Endereco.EstadoEndereco_Name, args); }
	}
}
