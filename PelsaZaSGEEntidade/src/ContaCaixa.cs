/*
 * Maps a company's cash or bank account. It carries a TipoConta reference, a link to its
 * accounting Conta, an Agencia, a Moeda from the OfficeManager namespace, text fields, four
 * decimal amounts and a date. The definition references Empresa by its Codigo column and keys each
 * account on company plus Codigo. Plain values go through GetString, GetBool, GetDecimal and
 * GetDate, and references go through GetObject and SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Conta caixa de uma empresa (tabela contascaixas).</summary>
	public class ContaCaixa : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string EmpresaContaCaixa_Name = "EmpresaContaCaixa";
		public const string TipoCT_Name = "TipoCT";
		public const string Desativada_Name = "Desativada";
		public const string ContaContabil_Name = "ContaContabil";
		public const string AgenciaConta_Name = "AgenciaConta";
		public const string ContaComplementar_Name = "ContaComplementar";
		public const string Descricao_Name = "Descricao";
		public const string Numero_Name = "Numero";
		public const string Tipo_Name = "Tipo";
		public const string Modalidade_Name = "Modalidade";
		public const string Moeda_Name = "Moeda";
		public const string LimiteCredito_Name = "LimiteCredito";
		public const string Juros_Name = "Juros";
		public const string Rendimento_Name = "Rendimento";
		public const string JurosContratual_Name = "JurosContratual";
		public const string DataContaGarantida_Name = "DataContaGarantida";

		/// <summary>
		/// Reference maps EmpresaContaCaixa to Empresa's Codigo column. Key then pairs that company
		/// with this account's own Codigo, so an account is identified by both together. The order
		/// of these calls on the definition is part of how it is built.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasCaixas").Reference(EmpresaContaCaixa_Name, Empresa.Codigo_Name).Key(EmpresaContaCaixa_Name, Codigo_Name);

		public ContaCaixa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Account code as text, the second half of the composite key.
		/// </summary>
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Empresa EmpresaContaCaixa { get { return GetObject<Empresa>(EmpresaContaCaixa_Name); } set { SetObject(EmpresaContaCaixa_Name, value); } }
		/// <summary>
		/// TipoCT is a reference to TipoConta, while Tipo further down is a separate plain string
		/// column; the two are not linked here.
		/// </summary>
		public TipoConta TipoCT { get { return GetObject<TipoConta>(TipoCT_Name); } set { SetObject(TipoCT_Name, value); } }
		public bool Desativada { get { return GetBool(Desativada_Name); } set { SetSProperty(Desativada_Name, value); } }
		/// <summary>
		/// Accounting account for this cash account, the same Conta entity that
		/// ContaCliente.ContaContabil points to.
		/// </summary>
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		public Agencia AgenciaConta { get { return GetObject<Agencia>(AgenciaConta_Name); } set { SetObject(AgenciaConta_Name, value); } }
		public string ContaComplementar { get { return GetString(ContaComplementar_Name); } set { SetSProperty(ContaComplementar_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string Tipo { get { return GetString(Tipo_Name); } set { SetSProperty(Tipo_Name, value); } }
		public string Modalidade { get { return GetString(Modalidade_Name); } set { SetSProperty(Modalidade_Name, value); } }
		/// <summary>
		/// Written with the full namespace because Moeda comes from the OfficeManager entity
		/// namespace.
		/// </summary>
		public PelsaZa.OfficeManager.Entidade.Moeda Moeda { get { return GetObject<PelsaZa.OfficeManager.Entidade.Moeda>(Moeda_Name); } set { SetObject(Moeda_Name, value); } }
		/// <summary>
		/// Four decimal amounts read with GetDecimal. Whether the rates are percentages or
		/// fractions is not fixed in this class.
		/// </summary>
		public decimal LimiteCredito { get { return GetDecimal(LimiteCredito_Name); } set { SetSProperty(LimiteCredito_Name, value); } }
		public decimal Juros { get { return GetDecimal(Juros_Name); } set { SetSProperty(Juros_Name, value); } }
		public decimal Rendimento { get { return GetDecimal(Rendimento_Name); } set { SetSProperty(Rendimento_Name, value); } }
		public decimal JurosContratual { get { return GetDecimal(JurosContratual_Name); } set { SetSProperty(JurosContratual_Name, value); } }
		/// <summary>
		/// Read with GetDate; no fallback value is chosen here.
		/// </summary>
		public DateTime DataContaGarantida { get { return GetDate(DataContaGarantida_Name); } set { SetSProperty(DataContaGarantida_Name, value); } }
	}
}
