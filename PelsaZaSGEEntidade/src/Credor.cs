/*
 * Maps one creditor row belonging to an Empresa to the Credores definition. It covers identity,
 * banking data, payment terms, the Carvao settings, limits, commission, qualification answers and
 * three reference contacts. Every property goes through a base getter and then SetSProperty or
 * SetObject under its _Name constant. References point to Empresa, Pessoa, Banco, Conta,
 * CentroResultado and other entities, including another Credor. The definition ties the row to its
 * company and keys it on company and code together. No value is computed or validated here; each
 * field holds what the caller last set.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Credor (fornecedor) de uma empresa (tabela credores).</summary>
	public class Credor : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the key passed to the base class by the accessor of the same name
		/// below. Changing a string value changes the key that accessor reads and writes.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string EmpresaCredor_Name = "EmpresaCredor";
		public const string PessoaCredor_Name = "PessoaCredor";
		public const string Banido_Name = "Banido";
		public const string MotivoBanimento_Name = "MotivoBanimento";
		public const string ReterINSS_Name = "ReterINSS";
		public const string ProducaoCarvao_Name = "ProducaoCarvao";
		public const string ClasseCarvao_Name = "ClasseCarvao";
		public const string CotistaCarvao_Name = "CotistaCarvao";
		public const string CondicaoPagamento_Name = "CondicaoPagamento";
		public const string QualificadorDia1_Name = "QualificadorDia1";
		public const string CategoriaCredor_Name = "CategoriaCredor";
		public const string Agencia_Name = "Agencia";
		public const string Banco_Name = "Banco";
		public const string CNPContaCaixa_Name = "CNPContaCaixa";
		public const string Conta_Name = "Conta";
		public const string AntecipaProrroga_Name = "AntecipaProrroga";
		public const string CodigoANTT_Name = "CodigoANTT";
		public const string ModeloImpressaoNFEntrada_Name = "ModeloImpressaoNFEntrada";
		public const string NaturezaPadrao_Name = "NaturezaPadrao";
		public const string DescontoAdiantamentoEmpreiteir_Name = "DescontoAdiantamentoEmpreiteir";
		public const string NomeAgencia_Name = "NomeAgencia";
		public const string DatadeCadastramento_Name = "DatadeCadastramento";
		public const string MaterialServicoFornecido_Name = "MaterialServicoFornecido";
		public const string LimiteCredito_Name = "LimiteCredito";
		public const string LimiteDescAdiant_Name = "LimiteDescAdiant";
		public const string LimiteDescAdiantPercent_Name = "LimiteDescAdiantPercent";
		public const string DiaVencPrev_Name = "DiaVencPrev";
		public const string QualificadorDia2_Name = "QualificadorDia2";
		public const string DataPrevVenc1_Name = "DataPrevVenc1";
		public const string ValorPrev_Name = "ValorPrev";
		public const string ContaPadraoAR_Name = "ContaPadraoAR";
		public const string CentroPadraoAR_Name = "CentroPadraoAR";
		public const string Observacoes_Name = "Observacoes";
		public const string RegistroAmbiental_Name = "RegistroAmbiental";
		public const string ToleranciaUmidade_Name = "ToleranciaUmidade";
		public const string FornosEmpresa_Name = "FornosEmpresa";
		public const string PercentualComissao_Name = "PercentualComissao";
		public const string ValorComissao_Name = "ValorComissao";
		public const string DataQualificacao_Name = "DataQualificacao";
		public const string Responsavel_Name = "Responsavel";
		public const string PossuiIso_Name = "PossuiIso";
		public const string QualIso_Name = "QualIso";
		public const string RazaoSocial1_Name = "RazaoSocial1";
		public const string Telefone1_Name = "Telefone1";
		public const string Contato1_Name = "Contato1";
		public const string RazaoSocial2_Name = "RazaoSocial2";
		public const string Telefone2_Name = "Telefone2";
		public const string Contato2_Name = "Contato2";
		public const string RazaoSocial3_Name = "RazaoSocial3";
		public const string Telefone3_Name = "Telefone3";
		public const string Contato3_Name = "Contato3";
		public const string AptoParaFornecer_Name = "AptoParaFornecer";
		public const string AmostraMaterialServico_Name = "AmostraMaterialServico";
		public const string Visita_Name = "Visita";
		public const string Entrevista_Name = "Entrevista";
		public const string OutrasVerificacoes_Name = "OutrasVerificacoes";

		/// <summary>
		/// Reference binds EmpresaCredor to Empresa.Codigo_Name, and Key takes EmpresaCredor and
		/// Codigo together. A Codigo therefore identifies a Credor only in combination with its
		/// company, so the same Codigo under another Empresa is a different key. The def is static
		/// and shared by every instance.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Credores").Reference(EmpresaCredor_Name, Empresa.Codigo_Name).Key(EmpresaCredor_Name, Codigo_Name);

		public Credor(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Read through GetShort, so the code must fit a 16-bit signed value, at most 32767. A
		/// wider number must be narrowed to short before it is set.
		/// </summary>
		public short Codigo { get { return GetShort(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// EmpresaCredor is part of the key, so changing it changes which key this row has.
		/// PessoaCredor is a separate Pessoa link outside the key.
		/// </summary>
		public Empresa EmpresaCredor { get { return GetObject<Empresa>(EmpresaCredor_Name); } set { SetObject(EmpresaCredor_Name, value); } }
		public Pessoa PessoaCredor { get { return GetObject<Pessoa>(PessoaCredor_Name); } set { SetObject(PessoaCredor_Name, value); } }
		/// <summary>
		/// Banido and MotivoBanimento are independent fields. Setting Banido neither requires nor
		/// clears a reason here.
		/// </summary>
		public bool Banido { get { return GetBool(Banido_Name); } set { SetSProperty(Banido_Name, value); } }
		public string MotivoBanimento { get { return GetString(MotivoBanimento_Name); } set { SetSProperty(MotivoBanimento_Name, value); } }
		public bool ReterINSS { get { return GetBool(ReterINSS_Name); } set { SetSProperty(ReterINSS_Name, value); } }
		/// <summary>
		/// ProducaoCarvao is a free string and ClasseCarvao a ClasseCarvao reference. CotistaCarvao
		/// links to another Credor, so rows of this class can point at each other; nothing here
		/// stops a row pointing to itself.
		/// </summary>
		public string ProducaoCarvao { get { return GetString(ProducaoCarvao_Name); } set { SetSProperty(ProducaoCarvao_Name, value); } }
		public ClasseCarvao ClasseCarvao { get { return GetObject<ClasseCarvao>(ClasseCarvao_Name); } set { SetObject(ClasseCarvao_Name, value); } }
		public Credor CotistaCarvao { get { return GetObject<Credor>(CotistaCarvao_Name); } set { SetObject(CotistaCarvao_Name, value); } }
		/// <summary>
		/// CondicaoPagamento is a reference. QualificadorDia1 and QualificadorDia2 are free strings
		/// stored beside it and beside DiaVencPrev, with no check between them.
		/// </summary>
		public CondicaoPagamento CondicaoPagamento { get { return GetObject<CondicaoPagamento>(CondicaoPagamento_Name); } set { SetObject(CondicaoPagamento_Name, value); } }
		public string QualificadorDia1 { get { return GetString(QualificadorDia1_Name); } set { SetSProperty(QualificadorDia1_Name, value); } }
		public CategoriaCredor CategoriaCredor { get { return GetObject<CategoriaCredor>(CategoriaCredor_Name); } set { SetObject(CategoriaCredor_Name, value); } }
		/// <summary>
		/// Banking data is split over a Banco reference and the strings Agencia, NomeAgencia, Conta
		/// and CNPContaCaixa. The setters neither validate nor format any of them, so leading zeros
		/// survive only if the caller includes them in the string.
		/// </summary>
		public string Agencia { get { return GetString(Agencia_Name); } set { SetSProperty(Agencia_Name, value); } }
		public Banco Banco { get { return GetObject<Banco>(Banco_Name); } set { SetObject(Banco_Name, value); } }
		public string CNPContaCaixa { get { return GetString(CNPContaCaixa_Name); } set { SetSProperty(CNPContaCaixa_Name, value); } }
		public string Conta { get { return GetString(Conta_Name); } set { SetSProperty(Conta_Name, value); } }
		/// <summary>
		/// AntecipaProrroga and CodigoANTT are free strings with no length or value check.
		/// </summary>
		public string AntecipaProrroga { get { return GetString(AntecipaProrroga_Name); } set { SetSProperty(AntecipaProrroga_Name, value); } }
		public string CodigoANTT { get { return GetString(CodigoANTT_Name); } set { SetSProperty(CodigoANTT_Name, value); } }
		/// <summary>
		/// ModeloImpressaoNFEntrada and NaturezaPadrao are references held per Credor; nothing here
		/// falls back to another value when they are unset.
		/// </summary>
		public ModeloImpressaoNotaFiscal ModeloImpressaoNFEntrada { get { return GetObject<ModeloImpressaoNotaFiscal>(ModeloImpressaoNFEntrada_Name); } set { SetObject(ModeloImpressaoNFEntrada_Name, value); } }
		public Natureza NaturezaPadrao { get { return GetObject<Natureza>(NaturezaPadrao_Name); } set { SetObject(NaturezaPadrao_Name, value); } }
		/// <summary>
		/// This bool flag is kept apart from the LimiteDescAdiant fields. LimiteCredito,
		/// LimiteDescAdiant and LimiteDescAdiantPercent are decimals stored as given. Nothing here
		/// checks them against balances or keeps the percentage within 0 to 100.
		/// </summary>
		public bool DescontoAdiantamentoEmpreiteir { get { return GetBool(DescontoAdiantamentoEmpreiteir_Name); } set { SetSProperty(DescontoAdiantamentoEmpreiteir_Name, value); } }
		public string NomeAgencia { get { return GetString(NomeAgencia_Name); } set { SetSProperty(NomeAgencia_Name, value); } }
		public DateTime DatadeCadastramento { get { return GetDate(DatadeCadastramento_Name); } set { SetSProperty(DatadeCadastramento_Name, value); } }
		public string MaterialServicoFornecido { get { return GetString(MaterialServicoFornecido_Name); } set { SetSProperty(MaterialServicoFornecido_Name, value); } }
		public decimal LimiteCredito { get { return GetDecimal(LimiteCredito_Name); } set { SetSProperty(LimiteCredito_Name, value); } }
		public decimal LimiteDescAdiant { get { return GetDecimal(LimiteDescAdiant_Name); } set { SetSProperty(LimiteDescAdiant_Name, value); } }
		public decimal LimiteDescAdiantPercent { get { return GetDecimal(LimiteDescAdiantPercent_Name); } set { SetSProperty(LimiteDescAdiantPercent_Name, value); } }
		/// <summary>
		/// A day number read with GetInt. The setter accepts any int, so a value outside 1 to 31 is
		/// stored as is.
		/// </summary>
		public int DiaVencPrev { get { return GetInt(DiaVencPrev_Name); } set { SetSProperty(DiaVencPrev_Name, value); } }
		public string QualificadorDia2 { get { return GetString(QualificadorDia2_Name); } set { SetSProperty(QualificadorDia2_Name, value); } }
		/// <summary>
		/// Held as an int through GetInt rather than as a DateTime, so callers read and write a
		/// number here.
		/// </summary>
		public int DataPrevVenc1 { get { return GetInt(DataPrevVenc1_Name); } set { SetSProperty(DataPrevVenc1_Name, value); } }
		public decimal ValorPrev { get { return GetDecimal(ValorPrev_Name); } set { SetSProperty(ValorPrev_Name, value); } }
		/// <summary>
		/// ContaPadraoAR and CentroPadraoAR are separate references to a Conta and a
		/// CentroResultado. Nothing here checks that they belong to EmpresaCredor.
		/// </summary>
		public Conta ContaPadraoAR { get { return GetObject<Conta>(ContaPadraoAR_Name); } set { SetObject(ContaPadraoAR_Name, value); } }
		public CentroResultado CentroPadraoAR { get { return GetObject<CentroResultado>(CentroPadraoAR_Name); } set { SetObject(CentroPadraoAR_Name, value); } }
		public string Observacoes { get { return GetString(Observacoes_Name); } set { SetSProperty(Observacoes_Name, value); } }
		public string RegistroAmbiental { get { return GetString(RegistroAmbiental_Name); } set { SetSProperty(RegistroAmbiental_Name, value); } }
		/// <summary>
		/// A decimal stored as given; no range is enforced.
		/// </summary>
		public decimal ToleranciaUmidade { get { return GetDecimal(ToleranciaUmidade_Name); } set { SetSProperty(ToleranciaUmidade_Name, value); } }
		public bool FornosEmpresa { get { return GetBool(FornosEmpresa_Name); } set { SetSProperty(FornosEmpresa_Name, value); } }
		/// <summary>
		/// PercentualComissao and ValorComissao are stored independently and neither is derived
		/// from the other. Both may be set at once, and this class does not choose between them.
		/// </summary>
		public decimal PercentualComissao { get { return GetDecimal(PercentualComissao_Name); } set { SetSProperty(PercentualComissao_Name, value); } }
		public decimal ValorComissao { get { return GetDecimal(ValorComissao_Name); } set { SetSProperty(ValorComissao_Name, value); } }
		/// <summary>
		/// DataQualificacao and Responsavel sit beside PossuiIso, QualIso and the answer fields
		/// below. Each is stored separately, with no rule linking them.
		/// </summary>
		public DateTime DataQualificacao { get { return GetDate(DataQualificacao_Name); } set { SetSProperty(DataQualificacao_Name, value); } }
		public Responsavel Responsavel { get { return GetObject<Responsavel>(Responsavel_Name); } set { SetObject(Responsavel_Name, value); } }
		public bool PossuiIso { get { return GetBool(PossuiIso_Name); } set { SetSProperty(PossuiIso_Name, value); } }
		public string QualIso { get { return GetString(QualIso_Name); } set { SetSProperty(QualIso_Name, value); } }
		/// <summary>
		/// The three reference contacts are flat numbered fields, RazaoSocial, Telefone and Contato
		/// with suffixes 1 to 3, not a child collection. A fourth contact would need new constants
		/// and new properties in this class.
		/// </summary>
		public string RazaoSocial1 { get { return GetString(RazaoSocial1_Name); } set { SetSProperty(RazaoSocial1_Name, value); } }
		public string Telefone1 { get { return GetString(Telefone1_Name); } set { SetSProperty(Telefone1_Name, value); } }
		public string Contato1 { get { return GetString(Contato1_Name); } set { SetSProperty(Contato1_Name, value); } }
		public string RazaoSocial2 { get { return GetString(RazaoSocial2_Name); } set { SetSProperty(RazaoSocial2_Name, value); } }
		public string Telefone2 { get { return GetString(Telefone2_Name); } set { SetSProperty(Telefone2_Name, value); } }
		public string Contato2 { get { return GetString(Contato2_Name); } set { SetSProperty(Contato2_Name, value); } }
		public string RazaoSocial3 { get { return GetString(RazaoSocial3_Name); } set { SetSProperty(RazaoSocial3_Name, value); } }
		public string Telefone3 { get { return GetString(Telefone3_Name); } set { SetSProperty(Telefone3_Name, value); } }
		public string Contato3 { get { return GetString(Contato3_Name); } set { SetSProperty(Contato3_Name, value); } }
		/// <summary>
		/// A bool set by the caller. It is not computed from Banido or from the qualification
		/// fields here.
		/// </summary>
		public bool AptoParaFornecer { get { return GetBool(AptoParaFornecer_Name); } set { SetSProperty(AptoParaFornecer_Name, value); } }
		/// <summary>
		/// AmostraMaterialServico, Visita, Entrevista and OutrasVerificacoes are free strings; the
		/// setters enforce no fixed set of values.
		/// </summary>
		public string AmostraMaterialServico { get { return GetString(AmostraMaterialServico_Name); } set { SetSProperty(AmostraMaterialServico_Name, value); } }
		public string Visita { get { return GetString(Visita_Name); } set { SetSProperty(Visita_Name, value); } }
		public string Entrevista { get { return GetString(Entrevista_Name); } set { SetSProperty(Entrevista_Name, value); } }
		public string OutrasVerificacoes { get { return GetString(OutrasVerificacoes_Name); } set { SetSProperty(OutrasVerificacoes_Name, value); } }
	}
}
