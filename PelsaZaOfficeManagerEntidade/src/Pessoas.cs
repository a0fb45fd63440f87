/*
 * Typed collection of Pessoa rows whose methods are thin wrappers. Each forwards its params
 * arguments unchanged to the base FilterBy, SortBy or Select, together with one Pessoa field-name
 * constant, so the field each one works on follows that constant. Filters exist for documents,
 * name, type, sex and the Profissao and Endereco references.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Pessoa.</summary>
	public class Pessoas : BrabevexPersistentCollection<Pessoa>
	{
		public Pessoas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCNP(params object[] args) { FilterBy(Pessoa.CNP_Name, args); }
		public void FilterByNome(params object[] args) { FilterBy(Pessoa.Nome_Name, args); }
		public void FilterByTipo(params object[] args) { FilterBy(Pessoa.Tipo_Name, args); }
		public void FilterBySexoPessoa(params object[] args) { FilterBy(Pessoa.SexoPessoa_Name, args); }
		/// <summary>
		/// Reference fields. As Telefones.FilterByPessoaTelefone(this) in Pessoa shows, such
		/// filters can be given the referenced object itself.
		/// </summary>
		public void FilterByProfissaoPessoa(params object[] args) { FilterBy(Pessoa.ProfissaoPessoa_Name, args); }
		public void FilterByCarteiraIdentidade(params object[] args) { FilterBy(Pessoa.CarteiraIdentidade_Name, args); }
		public void FilterByCarteiraProfissional(params object[] args) { FilterBy(Pessoa.CarteiraProfissional_Name, args); }
		public void FilterByInss(params object[] args) { FilterBy(Pessoa.Inss_Name, args); }
		public void FilterByPis(params object[] args) { FilterBy(Pessoa.Pis_Name, args); }
		public void FilterByInscrMunicipal(params object[] args) { FilterBy(Pessoa.InscrMunicipal_Name, args); }
		public void FilterByInscrEstadual(params object[] args) { FilterBy(Pessoa.InscrEstadual_Name, args); }
		public void FilterByOrgaoInscricao(params object[] args) { FilterBy(Pessoa.OrgaoInscricao_Name, args); }
		public void FilterByEnderecoPessoa(params object[] args) { FilterBy(Pessoa.EnderecoPessoa_Name, args); }
		/// <summary>
		/// Nome and CNP are the only fields with sort wrappers here.
		/// </summary>
		public void SortByNome(params object[] args) { SortBy(Pessoa.Nome_Name, args); }
		/// <summary>
		/// The Select wrappers cover a different set of fields than the filters: RazaoSocial, CBO,
		/// DataAdmissao, Email and TelefoneMovel1 have Select but no FilterBy here.
		/// </summary>
		public void SelectRazaoSocial(params object[] args) { Select(Pessoa.RazaoSocial_Name, args); }
		public void SelectNome(params object[] args) { Select(Pessoa.Nome_Name, args); }
		public void SelectInscrEstadual(params object[] args) { Select(Pessoa.InscrEstadual_Name, args); }
		public void SelectCNP(params object[] args) { Select(Pessoa.CNP_Name, args); }
		public void SortByCNP(params object[] args) { SortBy(Pessoa.CNP_Name, args); }
		public void SelectCBO(params object[] args) { Select(Pessoa.CBO_Name, args); }
		public void SelectDataAdmissao(params object[] args) { Select(Pessoa.DataAdmissao_Name, args); }
		public void SelectInss(params object[] args) { Select(Pessoa.Inss_Name, args); }
		public void SelectPis(params object[] args) { Select(Pessoa.Pis_Name, args); }
		public void SelectEmail(params object[] args) { Select(Pessoa.Email_Name, args); }
		public void SelectTelefoneMovel1(params object[] args) { Select(Pessoa.TelefoneMovel1_Name, args); }
	}
}
