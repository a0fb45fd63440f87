/*
 * Maps one entry in a client's current account: the client, the date, a type text, history,
 * credit, debit and auxiliary amounts, and the balance before and after the entry. Five origin
 * references record which receivable document, receipt, receipt reversal, bank document or advance
 * refund produced the entry. Every property reads and writes its field by name through the
 * persistence base class. MovimentosCCClientes filters and sorts on the same name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Movimento da conta corrente de um cliente (tabela movimentosccclientes).</summary>
	public class MovimentoCCCliente : BrabevexPersistentObject
	{
		public const string ClienteMovimento_Name = "ClienteMovimento";
		public const string Data_Name = "Data";
		public const string Tipo_Name = "Tipo";
		public const string Historico_Name = "Historico";
		public const string ValorCredito_Name = "ValorCredito";
		public const string ValorDebito_Name = "ValorDebito";
		public const string ValorAuxiliar_Name = "ValorAuxiliar";
		public const string SaldoAnterior_Name = "SaldoAnterior";
		public const string SaldoPosterior_Name = "SaldoPosterior";
		public const string DocumentoReceberOrigem_Name = "DocumentoReceberOrigem";
		public const string RecebimentoOrigem_Name = "RecebimentoOrigem";
		public const string EstornoRecebimentoOrigem_Name = "EstornoRecebimentoOrigem";
		public const string DocumentoBancoOrigem_Name = "DocumentoBancoOrigem";
		public const string DevolucaoAdiantamentoOrigem_Name = "DevolucaoAdiantamentoOrigem";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MovimentosCCClientes");

		public MovimentoCCCliente(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Cliente ClienteMovimento { get { return GetObject<Cliente>(ClienteMovimento_Name); } set { SetObject(ClienteMovimento_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string Tipo { get { return GetString(Tipo_Name); } set { SetSProperty(Tipo_Name, value); } }
		public string Historico { get { return GetString(Historico_Name); } set { SetSProperty(Historico_Name, value); } }
		/// <summary>
		/// Credit and debit are separate decimal fields rather than one signed amount, and nothing
		/// in this class derives one from the other.
		/// </summary>
		public decimal ValorCredito { get { return GetDecimal(ValorCredito_Name); } set { SetSProperty(ValorCredito_Name, value); } }
		public decimal ValorDebito { get { return GetDecimal(ValorDebito_Name); } set { SetSProperty(ValorDebito_Name, value); } }
		public decimal ValorAuxiliar { get { return GetDecimal(ValorAuxiliar_Name); } set { SetSProperty(ValorAuxiliar_Name, value); } }
		/// <summary>
		/// SaldoAnterior and SaldoPosterior are stored values written through their setters. This
		/// class does not compute them from the credit and debit fields, so they hold only what was
		/// set.
		/// </summary>
		public decimal SaldoAnterior { get { return GetDecimal(SaldoAnterior_Name); } set { SetSProperty(SaldoAnterior_Name, value); } }
		public decimal SaldoPosterior { get { return GetDecimal(SaldoPosterior_Name); } set { SetSProperty(SaldoPosterior_Name, value); } }
		public DocumentosReceber DocumentoReceberOrigem { get { return GetObject<DocumentosReceber>(DocumentoReceberOrigem_Name); } set { SetObject(DocumentoReceberOrigem_Name, value); } }
		public Recebimento RecebimentoOrigem { get { return GetObject<Recebimento>(RecebimentoOrigem_Name); } set { SetObject(RecebimentoOrigem_Name, value); } }
		/// <summary>
		/// EstornoRecebimentoOrigem exists only on the client side; the credor account entry has no
		/// reversal reference.
		/// </summary>
		public EstornoRecebimento EstornoRecebimentoOrigem { get { return GetObject<EstornoRecebimento>(EstornoRecebimentoOrigem_Name); } set { SetObject(EstornoRecebimentoOrigem_Name, value); } }
		public DocumentoBancos DocumentoBancoOrigem { get { return GetObject<DocumentoBancos>(DocumentoBancoOrigem_Name); } set { SetObject(DocumentoBancoOrigem_Name, value); } }
		/// <summary>
		/// DevolucaoAdiantamentoOrigem points to a DocumentoReceberDocumentoBancos link, while the
		/// credor account's field of the same name points to CompromissoDocumentoBancos.
		/// </summary>
		public DocumentoReceberDocumentoBancos DevolucaoAdiantamentoOrigem { get { return GetObject<DocumentoReceberDocumentoBancos>(DevolucaoAdiantamentoOrigem_Name); } set { SetObject(DevolucaoAdiantamentoOrigem_Name, value); } }
	}
}
