/*
 * Persistent entity for the Pagamentos definition. Its definition uses the inherited AutoId as
 * key, and AutoID exposes that value directly instead of going through a named field. The other
 * properties map named fields through the base accessors, with links to Compromisso, Conta,
 * Cliente, Credor and document types. ListaCDComplementares is not a stored field: each read runs
 * a fresh filtered load of CDComplementares with this object's broker.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pagamento de um compromisso (tabela pagamentos).</summary>
	public class Pagamento : BrabevexPersistentObject
	{
		public const string Data_Name = "Data";
		public const string Tipo_Name = "Tipo";
		public const string CompromissoPagamento_Name = "CompromissoPagamento";
		public const string CompromissoAdiantamento_Name = "CompromissoAdiantamento";
		public const string ValorOriginal_Name = "ValorOriginal";
		public const string DocumentoBC_Name = "DocumentoBC";
		public const string TipoDocumentoPagamento_Name = "TipoDocumentoPagamento";
		public const string NumeroDocumentoPagamento_Name = "NumeroDocumentoPagamento";
		public const string ValorAPagar_Name = "ValorAPagar";
		public const string Numero_Name = "Numero";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string ContaContabilPagamento_Name = "ContaContabilPagamento";
		public const string Autenticacao_Name = "Autenticacao";
		public const string ClienteEncontroContas_Name = "ClienteEncontroContas";
		public const string Observacoes_Name = "Observacoes";
		public const string Pago_Name = "Pago";
		public const string Cancelado_Name = "Cancelado";
		public const string CredorDevolucao_Name = "CredorDevolucao";

		/// <summary>
		/// Key(AutoId_Name) makes the base class's AutoId the key; AutoId_Name is inherited, not
		/// declared among the constants above.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Pagamentos").Key(AutoId_Name);

		public Pagamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// The payment's Tipo is typed as TipoRecebimento.
		/// </summary>
		public TipoRecebimento Tipo { get { return GetObject<TipoRecebimento>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
		/// <summary>
		/// CompromissoPagamento and CompromissoAdiantamento are two separate Compromisso links;
		/// setting one leaves the other unchanged.
		/// </summary>
		public Compromisso CompromissoPagamento { get { return GetObject<Compromisso>(CompromissoPagamento_Name); } set { SetObject(CompromissoPagamento_Name, value); } }
		public Compromisso CompromissoAdiantamento { get { return GetObject<Compromisso>(CompromissoAdiantamento_Name); } set { SetObject(CompromissoAdiantamento_Name, value); } }
		/// <summary>
		/// ValorOriginal and ValorAPagar are independent stored amounts; nothing here computes one
		/// from the other.
		/// </summary>
		public decimal ValorOriginal { get { return GetDecimal(ValorOriginal_Name); } set { SetSProperty(ValorOriginal_Name, value); } }
		public DocumentoBancos DocumentoBC { get { return GetObject<DocumentoBancos>(DocumentoBC_Name); } set { SetObject(DocumentoBC_Name, value); } }
		public TipoDocumentoBancario TipoDocumentoPagamento { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoPagamento_Name); } set { SetObject(TipoDocumentoPagamento_Name, value); } }
		public string NumeroDocumentoPagamento { get { return GetString(NumeroDocumentoPagamento_Name); } set { SetSProperty(NumeroDocumentoPagamento_Name, value); } }
		/// <summary>
		/// Reads and writes the inherited AutoId, the key declared in def. Assigning it changes
		/// which record this object stands for as far as the key is concerned.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
		public decimal ValorAPagar { get { return GetDecimal(ValorAPagar_Name); } set { SetSProperty(ValorAPagar_Name, value); } }
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// A plain string, unlike the Empresa link of the same name in OrdemServicoManutencao.
		/// </summary>
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public Conta ContaContabilPagamento { get { return GetObject<Conta>(ContaContabilPagamento_Name); } set { SetObject(ContaContabilPagamento_Name, value); } }
		public string Autenticacao { get { return GetString(Autenticacao_Name); } set { SetSProperty(Autenticacao_Name, value); } }
		/// <summary>Créditos/débitos complementares do pagamento, carregados.</summary>
		public CDComplementares ListaCDComplementares { get { CDComplementares lista = new CDComplementares(brabevexPb); lista.FilterByPagamentoLancamento(this); lista.LoadSet(); return lista; } }
		public Cliente ClienteEncontroContas { get { return GetObject<Cliente>(ClienteEncontroContas_Name); } set { SetObject(ClienteEncontroContas_Name, value); } }
		public string Observacoes { get { return GetString(Observacoes_Name); } set { SetSProperty(Observacoes_Name, value); } }
		/// <summary>
		/// Pago and Cancelado are separate flags; the class does not stop both from being true.
		/// </summary>
		public bool Pago { get { return GetBool(Pago_Name); } set { SetSProperty(Pago_Name, value); } }
		public bool Cancelado { get { return GetBool(Cancelado_Name); } set { SetSProperty(Cancelado_Name, value); } }
		public Credor CredorDevolucao { get { return GetObject<Credor>(CredorDevolucao_Name); } set { SetObject(CredorDevolucao_Name, value); } }
	}
}
