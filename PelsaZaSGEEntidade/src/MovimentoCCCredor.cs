/*
 * Maps one entry in a credor's current account with the same layout as the client account: the
 * credor, the date, a type text, history, credit, debit and auxiliary amounts, and stored balances
 * before and after. Three origin references tie the entry to an advance refund, a payable document
 * or a payment. Fields are read and written by name constant through the persistence base class,
 * and MovimentosCCCredores filters and sorts on those same names.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lançamento da conta corrente de um credor, com saldos anterior/posterior (tabela movimentoscccredores).</summary>
	public class MovimentoCCCredor : BrabevexPersistentObject
	{
		public const string CredorMovimento_Name = "CredorMovimento";
		public const string Data_Name = "Data";
		public const string Tipo_Name = "Tipo";
		public const string Historico_Name = "Historico";
		public const string ValorCredito_Name = "ValorCredito";
		public const string ValorDebito_Name = "ValorDebito";
		public const string ValorAuxiliar_Name = "ValorAuxiliar";
		public const string SaldoAnterior_Name = "SaldoAnterior";
		public const string SaldoPosterior_Name = "SaldoPosterior";
		public const string DevolucaoAdiantamentoOrigem_Name = "DevolucaoAdiantamentoOrigem";
		public const string DocumentoPagarOrigem_Name = "DocumentoPagarOrigem";
		public const string PagamentoOrigem_Name = "PagamentoOrigem";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MovimentosCCCredores");

		public MovimentoCCCredor(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Credor CredorMovimento { get { return GetObject<Credor>(CredorMovimento_Name); } set { SetObject(CredorMovimento_Name, value); } }
		/// <summary>
		/// Data is the first key of SortByOrdemPadrao in MovimentosCCCredores, so its value decides
		/// the order in which entries come back.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string Tipo { get { return GetString(Tipo_Name); } set { SetSProperty(Tipo_Name, value); } }
		public string Historico { get { return GetString(Historico_Name); } set { SetSProperty(Historico_Name, value); } }
		public decimal ValorCredito { get { return GetDecimal(ValorCredito_Name); } set { SetSProperty(ValorCredito_Name, value); } }
		public decimal ValorDebito { get { return GetDecimal(ValorDebito_Name); } set { SetSProperty(ValorDebito_Name, value); } }
		public decimal ValorAuxiliar { get { return GetDecimal(ValorAuxiliar_Name); } set { SetSProperty(ValorAuxiliar_Name, value); } }
		/// <summary>
		/// Both balances are plain stored decimals. Nothing here recomputes them from ValorCredito
		/// and ValorDebito, so they hold whatever the writer set.
		/// </summary>
		public decimal SaldoAnterior { get { return GetDecimal(SaldoAnterior_Name); } set { SetSProperty(SaldoAnterior_Name, value); } }
		public decimal SaldoPosterior { get { return GetDecimal(SaldoPosterior_Name); } set { SetSProperty(SaldoPosterior_Name, value); } }
		public CompromissoDocumentoBancos DevolucaoAdiantamentoOrigem { get { return GetObject<CompromissoDocumentoBancos>(DevolucaoAdiantamentoOrigem_Name); } set { SetObject(DevolucaoAdiantamentoOrigem_Name, value); } }
		/// <summary>
		/// The payable-side origin is typed Documento, while the client account uses
		/// DocumentosReceber for its receivable origin.
		/// </summary>
		public Documento DocumentoPagarOrigem { get { return GetObject<Documento>(DocumentoPagarOrigem_Name); } set { SetObject(DocumentoPagarOrigem_Name, value); } }
		/// <summary>
		/// PagamentoOrigem references a Pagamento record and is set through SetObject like the
		/// other origin references.
		/// </summary>
		public Pagamento PagamentoOrigem { get { return GetObject<Pagamento>(PagamentoOrigem_Name); } set { SetObject(PagamentoOrigem_Name, value); } }
	}
}
