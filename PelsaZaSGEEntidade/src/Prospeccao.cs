/*
 * Maps one prospect record of the Prospeccoes table: contact phones, identity document, birth
 * data, address and references to the company, region, profession and places. Rows are keyed by
 * the company that prospected plus an int Codigo. That Codigo can be filled automatically: setting
 * PermitirGerarCodigo to true queries the table for the next free code within the same company and
 * stores it at once. EmpresaProspectora must therefore be assigned before the flag is set.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ficha de entrevista (prospecção) de um interessado (tabela prospeccoes).</summary>
	public class Prospeccao : BrabevexPersistentObject
	{
		public const string Email_Name = "Email";
		public const string TelefoneCelular_Name = "TelefoneCelular";
		public const string TelefoneComercial_Name = "TelefoneComercial";
		public const string TelefoneResidencial_Name = "TelefoneResidencial";
		public const string EmpresaProspectora_Name = "EmpresaProspectora";
		public const string Nome_Name = "Nome";
		public const string Observacao_Name = "Observacao";
		public const string RegiaoInteresse_Name = "RegiaoInteresse";
		public const string Codigo_Name = "Codigo";
		public const string CNP_Name = "CNP";
		public const string SexoProspeccao_Name = "SexoProspeccao";
		public const string EstadoCivil_Name = "EstadoCivil";
		public const string Profissao_Name = "Profissao";
		public const string Naturalidade_Name = "Naturalidade";
		public const string PaisOrigem_Name = "PaisOrigem";
		public const string CarteiraIdentidade_Name = "CarteiraIdentidade";
		public const string OrgaoEmissor_Name = "OrgaoEmissor";
		public const string UFOrgaoEmissor_Name = "UFOrgaoEmissor";
		public const string DataEmissaoDocumento_Name = "DataEmissaoDocumento";
		public const string DataNascimento_Name = "DataNascimento";
		public const string TelefoneCelularAlternativo_Name = "TelefoneCelularAlternativo";
		public const string EnderecoLogradouro_Name = "EnderecoLogradouro";
		public const string EnderecoNumero_Name = "EnderecoNumero";
		public const string EnderecoComplemento_Name = "EnderecoComplemento";
		public const string EnderecoBairro_Name = "EnderecoBairro";
		public const string EnderecoCEP_Name = "EnderecoCEP";
		public const string EnderecoMunicipio_Name = "EnderecoMunicipio";
		public const string EnderecoEstado_Name = "EnderecoEstado";

		/// <summary>
		/// The key is composite, (EmpresaProspectora, Codigo), so codes repeat across companies.
		/// This is why the generated code is counted per company.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Prospeccoes").Key(EmpresaProspectora_Name, Codigo_Name);

		public Prospeccao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Email { get { return GetString(Email_Name); } set { SetSProperty(Email_Name, value); } }
		public string TelefoneCelular { get { return GetString(TelefoneCelular_Name); } set { SetSProperty(TelefoneCelular_Name, value); } }
		public string TelefoneComercial { get { return GetString(TelefoneComercial_Name); } set { SetSProperty(TelefoneComercial_Name, value); } }
		public string TelefoneResidencial { get { return GetString(TelefoneResidencial_Name); } set { SetSProperty(TelefoneResidencial_Name, value); } }
		/// <summary>
		/// This reference feeds the code-generation query. Changing it after a code was generated
		/// does not recompute Codigo.
		/// </summary>
		public Empresa EmpresaProspectora { get { return GetObject<Empresa>(EmpresaProspectora_Name); } set { SetObject(EmpresaProspectora_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.RegiaoInteresseCompra RegiaoInteresse { get { return GetObject<PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.RegiaoInteresseCompra>(RegiaoInteresse_Name); } set { SetObject(RegiaoInteresse_Name, value); } }
		/// <summary>
		/// Read through GetInt, so it is a plain int. It is either set directly or written by the
		/// PermitirGerarCodigo setter.
		/// </summary>
		public int Codigo { get { return GetInt(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string CNP { get { return GetString(CNP_Name); } set { SetSProperty(CNP_Name, value); } }
		public string SexoProspeccao { get { return GetString(SexoProspeccao_Name); } set { SetSProperty(SexoProspeccao_Name, value); } }
		public string EstadoCivil { get { return GetString(EstadoCivil_Name); } set { SetSProperty(EstadoCivil_Name, value); } }
		public PelsaZa.OfficeManager.Entidade.Profissao Profissao { get { return GetObject<PelsaZa.OfficeManager.Entidade.Profissao>(Profissao_Name); } set { SetObject(Profissao_Name, value); } }
		public PelsaZa.OfficeManager.Entidade.Municipio Naturalidade { get { return GetObject<PelsaZa.OfficeManager.Entidade.Municipio>(Naturalidade_Name); } set { SetObject(Naturalidade_Name, value); } }
		public PelsaZa.OfficeManager.Entidade.Pais PaisOrigem { get { return GetObject<PelsaZa.OfficeManager.Entidade.Pais>(PaisOrigem_Name); } set { SetObject(PaisOrigem_Name, value); } }
		public string CarteiraIdentidade { get { return GetString(CarteiraIdentidade_Name); } set { SetSProperty(CarteiraIdentidade_Name, value); } }
		public string OrgaoEmissor { get { return GetString(OrgaoEmissor_Name); } set { SetSProperty(OrgaoEmissor_Name, value); } }
		public PelsaZa.OfficeManager.Entidade.Estado UFOrgaoEmissor { get { return GetObject<PelsaZa.OfficeManager.Entidade.Estado>(UFOrgaoEmissor_Name); } set { SetObject(UFOrgaoEmissor_Name, value); } }
		/// <summary>
		/// Both dates are non-nullable DateTime, read through GetDate. Whatever is returned for an
		/// unset column comes from that base method.
		/// </summary>
		public DateTime DataEmissaoDocumento { get { return GetDate(DataEmissaoDocumento_Name); } set { SetSProperty(DataEmissaoDocumento_Name, value); } }
		public DateTime DataNascimento { get { return GetDate(DataNascimento_Name); } set { SetSProperty(DataNascimento_Name, value); } }
		public string TelefoneCelularAlternativo { get { return GetString(TelefoneCelularAlternativo_Name); } set { SetSProperty(TelefoneCelularAlternativo_Name, value); } }
		public string EnderecoLogradouro { get { return GetString(EnderecoLogradouro_Name); } set { SetSProperty(EnderecoLogradouro_Name, value); } }
		/// <summary>
		/// The house number is stored as an int, so non-numeric numbers such as letter suffixes
		/// cannot be held here. The complement string is the only text field next to it.
		/// </summary>
		public int EnderecoNumero { get { return GetInt(EnderecoNumero_Name); } set { SetSProperty(EnderecoNumero_Name, value); } }
		public string EnderecoComplemento { get { return GetString(EnderecoComplemento_Name); } set { SetSProperty(EnderecoComplemento_Name, value); } }
		public string EnderecoBairro { get { return GetString(EnderecoBairro_Name); } set { SetSProperty(EnderecoBairro_Name, value); } }
		public string EnderecoCEP { get { return GetString(EnderecoCEP_Name); } set { SetSProperty(EnderecoCEP_Name, value); } }
		public PelsaZa.OfficeManager.Entidade.Municipio EnderecoMunicipio { get { return GetObject<PelsaZa.OfficeManager.Entidade.Municipio>(EnderecoMunicipio_Name); } set { SetObject(EnderecoMunicipio_Name, value); } }
		public PelsaZa.OfficeManager.Entidade.Estado EnderecoEstado { get { return GetObject<PelsaZa.OfficeManager.Entidade.Estado>(EnderecoEstado_Name); } set { SetObject(EnderecoEstado_Name, value); } }
		/// <summary>Set true on a new prospect: its Codigo becomes the next one of its company.</summary>
		public bool PermitirGerarCodigo { get { return permitirGerarCodigo; } set { permitirGerarCodigo = value; if (value) Codigo = Convert.ToInt32(brabevexPb.ExecuteQuery("select coalesce(max(codigo), 0) + 1 from prospeccoes where empresaprospectora is not distinct from @p0", EmpresaProspectora == null ? DBNull.Value : EmpresaProspectora.AutoId).Rows[0][0]); } }
		/// <summary>
		/// Backing field for PermitirGerarCodigo. Setting false only stores false and leaves Codigo
		/// as it was. Setting true runs select coalesce(max(codigo), 0) + 1 over rows whose
		/// empresaprospectora is not distinct from the current company's AutoId, or DBNull when
		/// there is none, so a null company is matched against null rows. For example, existing
		/// codes 3 and 7 give 8, and no rows give 1. Setting true again re-runs the query.
		/// </summary>
		private bool permitirGerarCodigo;
	}
}
