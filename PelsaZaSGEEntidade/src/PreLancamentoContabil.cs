/*
 * Represents one accounting pre-posting that can point back to any of several origin records: an
 * RPA, a bank document, a settlement document, a generic Documento, an outgoing invoice or a sales
 * proposal. It carries a date, an amount, a single Conta plus separate debit and credit accounts,
 * a history, a classification string and an Importado flag. PreLancamentosContabeis filters on
 * several origin keys and on Importado, using the constants declared here.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pré-lançamento contábil gerado por um documento de origem (RPAOrigem...), a importar pela contabilidade; Importado = já importado (tabela prelancamentoscontabeis).</summary>
	public class PreLancamentoContabil : BrabevexPersistentObject
	{
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string RPAOrigem_Name = "RPAOrigem";
		public const string Data_Name = "Data";
		public const string Conta_Name = "Conta";
		public const string Valor_Name = "Valor";
		public const string Importado_Name = "Importado";
		public const string DocumentoBCOrigem_Name = "DocumentoBCOrigem";
		public const string DocumentoBaixaOrigem_Name = "DocumentoBaixaOrigem";

		public const string DocumentoOrigem_Name = "DocumentoOrigem";
		public const string ContaDebito_Name = "ContaDebito";
		public const string ContaCredito_Name = "ContaCredito";
		public const string Historico_Name = "Historico";
		public const string NFSOrigem_Name = "NFSOrigem";
		public const string Classificacao_Name = "Classificacao";
		public const string PropostaVendaOrigem_Name = "PropostaVendaOrigem";
		/// <summary>
		/// Reference ties FiltroEmpresa to Empresa.Codigo_Name, the same pattern PreLancRPAApuracao
		/// uses; the definition is static and shared by every instance.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancamentosContabeis").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public PreLancamentoContabil(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public RpaLancada RPAOrigem { get { return GetObject<RpaLancada>(RPAOrigem_Name); } set { SetObject(RPAOrigem_Name, value); } }
		/// <summary>
		/// Stored through GetDate/SetSProperty; this class supplies no default date.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// Conta sits beside ContaDebito and ContaCredito; nothing in this class keeps them
		/// consistent or picks one over the others.
		/// </summary>
		public Conta Conta { get { return GetObject<Conta>(Conta_Name); } set { SetObject(Conta_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		/// <summary>
		/// Boolean read with GetBool; FilterByImportado in the collection queries on this key.
		/// </summary>
		public bool Importado { get { return GetBool(Importado_Name); } set { SetSProperty(Importado_Name, value); } }
		/// <summary>
		/// Each origin field is an independent reference; this class does not require that exactly
		/// one of them be set.
		/// </summary>
		public DocumentoBancos DocumentoBCOrigem { get { return GetObject<DocumentoBancos>(DocumentoBCOrigem_Name); } set { SetObject(DocumentoBCOrigem_Name, value); } }
		public DocumentoBaixa DocumentoBaixaOrigem { get { return GetObject<DocumentoBaixa>(DocumentoBaixaOrigem_Name); } set { SetObject(DocumentoBaixaOrigem_Name, value); } }
		public Documento DocumentoOrigem { get { return GetObject<Documento>(DocumentoOrigem_Name); } set { SetObject(DocumentoOrigem_Name, value); } }
		public Conta ContaDebito { get { return GetObject<Conta>(ContaDebito_Name); } set { SetObject(ContaDebito_Name, value); } }
		/// <summary>
		/// Debit and credit are separate references, and this class does not check that they
		/// differ.
		/// </summary>
		public Conta ContaCredito { get { return GetObject<Conta>(ContaCredito_Name); } set { SetObject(ContaCredito_Name, value); } }
		public string Historico { get { return GetString(Historico_Name); } set { SetSProperty(Historico_Name, value); } }
		public NotaFiscalSaida NFSOrigem { get { return GetObject<NotaFiscalSaida>(NFSOrigem_Name); } set { SetObject(NFSOrigem_Name, value); } }
		/// <summary>C crédito, D débito (TipoCreditoDebito).</summary>
		public string Classificacao { get { return GetString(Classificacao_Name); } set { SetSProperty(Classificacao_Name, value); } }
		/// <summary>A proposta de venda contratada que gerou o pré-lançamento (FrmPreLancamentoContabilCRx filtra por ela).</summary>
		public PropostaVendaUnidade PropostaVendaOrigem { get { return GetObject<PropostaVendaUnidade>(PropostaVendaOrigem_Name); } set { SetObject(PropostaVendaOrigem_Name, value); } }
	}
}
