/*
 * Maps one row of the "Pessoas" persistence definition, keyed on the inherited AutoId field, to
 * typed properties for names, documents, dates and phone fields. It also holds references to
 * Profissao, Endereco, Municipio, Pais and Estado. Plain values go through GetString, GetInt or
 * GetDate and SetSProperty; references go through GetObject and SetObject, each by its _Name
 * constant. Phones kept in separate Telefone rows are reached by building a Telefones collection
 * filtered on this person. TelefonesPessoa returns that collection as it is, and TelefonesDaPessoa
 * formats it as one line. MetaDef and Def return the one static definition shared by all
 * instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using System.Text;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Pessoa física ou jurídica (tabela pessoas).</summary>
	public class Pessoa : BrabevexPersistentObject
	{
		public const string Nome_Name = "Nome";
		public const string RazaoSocial_Name = "RazaoSocial";
		public const string CNP_Name = "CNP";
		public const string Tipo_Name = "Tipo";
		public const string Email_Name = "Email";
		public const string PaginaInternet_Name = "PaginaInternet";
		public const string InscrEstadual_Name = "InscrEstadual";
		public const string InscrMunicipal_Name = "InscrMunicipal";
		public const string OrgaoInscricao_Name = "OrgaoInscricao";
		public const string SexoPessoa_Name = "SexoPessoa";
		public const string ProfissaoPessoa_Name = "ProfissaoPessoa";
		public const string CarteiraIdentidade_Name = "CarteiraIdentidade";
		public const string CarteiraProfissional_Name = "CarteiraProfissional";
		public const string Inss_Name = "Inss";
		public const string Pis_Name = "Pis";
		public const string NumeroDependentes_Name = "NumeroDependentes";
		public const string EnderecoPessoa_Name = "EnderecoPessoa";
		public const string CBO_Name = "CBO";
		public const string DataAdmissao_Name = "DataAdmissao";
		public const string Suframa_Name = "Suframa";
		public const string OptanteSimples_Name = "OptanteSimples";
		public const string TelefoneMovel1_Name = "TelefoneMovel1";
		public const string DataNascimento_Name = "DataNascimento";
		public const string EstadoCivilPessoa_Name = "EstadoCivilPessoa";
		public const string Naturalidade_Name = "Naturalidade";
		public const string PaisOrigem_Name = "PaisOrigem";
		public const string OrgaoEmissor_Name = "OrgaoEmissor";
		public const string UFOrgaoEmissor_Name = "UFOrgaoEmissor";
		public const string DataEmissaoDocumento_Name = "DataEmissaoDocumento";
		public const string TelefoneMovel2_Name = "TelefoneMovel2";
		public const string TelefoneFixo1_Name = "TelefoneFixo1";
		public const string TelefoneFixo2_Name = "TelefoneFixo2";

		/// <summary>
		/// Key(AutoId_Name) makes the inherited AutoId the key of this definition, whereas Sexo
		/// keys on its Codigo.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Pessoas").Key(AutoId_Name);

		public Pessoa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public string RazaoSocial { get { return GetString(RazaoSocial_Name); } set { SetSProperty(RazaoSocial_Name, value); } }
		public string CNP { get { return GetString(CNP_Name); } set { SetSProperty(CNP_Name, value); } }
		public string Tipo { get { return GetString(Tipo_Name); } set { SetSProperty(Tipo_Name, value); } }
		public string Email { get { return GetString(Email_Name); } set { SetSProperty(Email_Name, value); } }
		public string PaginaInternet { get { return GetString(PaginaInternet_Name); } set { SetSProperty(PaginaInternet_Name, value); } }
		public string InscrEstadual { get { return GetString(InscrEstadual_Name); } set { SetSProperty(InscrEstadual_Name, value); } }
		public string InscrMunicipal { get { return GetString(InscrMunicipal_Name); } set { SetSProperty(InscrMunicipal_Name, value); } }
		public string OrgaoInscricao { get { return GetString(OrgaoInscricao_Name); } set { SetSProperty(OrgaoInscricao_Name, value); } }
		/// <summary>
		/// Held as text, not as a Sexo reference. Pessoas.FilterBySexoPessoa filters on this same
		/// field.
		/// </summary>
		public string SexoPessoa { get { return GetString(SexoPessoa_Name); } set { SetSProperty(SexoPessoa_Name, value); } }
		public Profissao ProfissaoPessoa { get { return GetObject<Profissao>(ProfissaoPessoa_Name); } set { SetObject(ProfissaoPessoa_Name, value); } }
		public string CarteiraIdentidade { get { return GetString(CarteiraIdentidade_Name); } set { SetSProperty(CarteiraIdentidade_Name, value); } }
		public string CarteiraProfissional { get { return GetString(CarteiraProfissional_Name); } set { SetSProperty(CarteiraProfissional_Name, value); } }
		public string Inss { get { return GetString(Inss_Name); } set { SetSProperty(Inss_Name, value); } }
		public string Pis { get { return GetString(Pis_Name); } set { SetSProperty(Pis_Name, value); } }
		/// <summary>
		/// Integer field, stored through the same SetSProperty used for text.
		/// </summary>
		public int NumeroDependentes { get { return GetInt(NumeroDependentes_Name); } set { SetSProperty(NumeroDependentes_Name, value); } }
		public Endereco EnderecoPessoa { get { return GetObject<Endereco>(EnderecoPessoa_Name); } set { SetObject(EnderecoPessoa_Name, value); } }
		/// <summary>
		/// Read-only: it has only a getter, which reads the inherited BrabevexUpDt field as a date.
		/// </summary>
		public DateTime BrabevexUpDt { get { return GetDate(BrabevexUpDt_Name); } }
		
		/// <summary>Telefones da pessoa, "(DDD)Numero" separados por " / "; com incluirDDD falso só o número, com incluirContato o contato entre colchetes, com apenasPrimeiro só o primeiro.</summary>
		public string TelefonesDaPessoa(bool incluirDDD, bool incluirContato, bool apenasPrimeiro)
		{
			// Filter and sort are set on this fresh collection, built on this object's broker,
			// before LoadSet runs. The loop then reads only the rows whose PessoaTelefone is this
			// person, in AutoId order.
			Telefones telefones = new Telefones(brabevexPb);
			telefones.FilterByPessoaTelefone(this);
			telefones.SortByAutoId();
			telefones.LoadSet();
			StringBuilder texto = new StringBuilder();
			foreach (Telefone telefone in telefones)
			{
				// The separator goes before every entry except the first, so no trailing " / " is
				// left.
				if (texto.Length > 0)
					texto.Append(" / ");
				// A DDD of 0 counts as absent and prints no parentheses, even when incluirDDD is
				// true.
				if (incluirDDD && telefone.DDD != 0)
					texto.Append("(" + telefone.DDD + ")");
				texto.Append(telefone.Numero);
				// A null or empty Contato adds nothing, so no empty brackets appear.
				if (incluirContato && !string.IsNullOrEmpty(telefone.Contato))
					texto.Append(" [" + telefone.Contato + "]");
				// Stops after the first phone in AutoId order. Example: phones (11, "3333-0000",
				// "recepção") then (0, "9999-0000", no contact) with true, true, false give
				// "(11)3333-0000 [recepção] / 9999-0000". With apenasPrimeiro true they give only
				// "(11)3333-0000 [recepção]".
				if (apenasPrimeiro)
					break;
			}
			// With no phones for the person, the result is the empty string.
			return texto.ToString();
		}
		public string CBO { get { return GetString(CBO_Name); } set { SetSProperty(CBO_Name, value); } }
		/// <summary>
		/// Dates are read through GetDate and written with the same SetSProperty as text.
		/// </summary>
		public DateTime DataAdmissao { get { return GetDate(DataAdmissao_Name); } set { SetSProperty(DataAdmissao_Name, value); } }
		public string Suframa { get { return GetString(Suframa_Name); } set { SetSProperty(Suframa_Name, value); } }
		/// <summary>
		/// Builds and loads a new filtered collection on every get, with no sort set. Two reads
		/// therefore query twice, and this code does not fix the order of the rows.
		/// </summary>
		public Telefones TelefonesPessoa { get { Telefones t = new Telefones(brabevexPb); t.FilterByPessoaTelefone(this); t.LoadSet(); return t; } }
		/// <summary>E-mail to which the person's NF-e are sent.</summary>
		public string ObterEmailNFe() { return Email.Trim(); }
		public string OptanteSimples { get { return GetString(OptanteSimples_Name); } set { SetSProperty(OptanteSimples_Name, value); } }
		public string TelefoneMovel1 { get { return GetString(TelefoneMovel1_Name); } set { SetSProperty(TelefoneMovel1_Name, value); } }
		public DateTime DataNascimento { get { return GetDate(DataNascimento_Name); } set { SetSProperty(DataNascimento_Name, value); } }
		/// <summary>
		/// Text, not a reference to EstadoCivil; unlike Naturalidade and PaisOrigem, this field
		/// goes through GetString.
		/// </summary>
		public string EstadoCivilPessoa { get { return GetString(EstadoCivilPessoa_Name); } set { SetSProperty(EstadoCivilPessoa_Name, value); } }
		/// <summary>
		/// Reference to a Municipio, which itself refers to its Estado.
		/// </summary>
		public Municipio Naturalidade { get { return GetObject<Municipio>(Naturalidade_Name); } set { SetObject(Naturalidade_Name, value); } }
		public Pais PaisOrigem { get { return GetObject<Pais>(PaisOrigem_Name); } set { SetObject(PaisOrigem_Name, value); } }
		public string OrgaoEmissor { get { return GetString(OrgaoEmissor_Name); } set { SetSProperty(OrgaoEmissor_Name, value); } }
		/// <summary>
		/// Reference to an Estado, separate from the Estado reached through Naturalidade.
		/// </summary>
		public Estado UFOrgaoEmissor { get { return GetObject<Estado>(UFOrgaoEmissor_Name); } set { SetObject(UFOrgaoEmissor_Name, value); } }
		public DateTime DataEmissaoDocumento { get { return GetDate(DataEmissaoDocumento_Name); } set { SetSProperty(DataEmissaoDocumento_Name, value); } }
		public string TelefoneMovel2 { get { return GetString(TelefoneMovel2_Name); } set { SetSProperty(TelefoneMovel2_Name, value); } }
		public string TelefoneFixo1 { get { return GetString(TelefoneFixo1_Name); } set { SetSProperty(TelefoneFixo1_Name, value); } }
		public string TelefoneFixo2 { get { return GetString(TelefoneFixo2_Name); } set { SetSProperty(TelefoneFixo2_Name, value); } }
	}
}
