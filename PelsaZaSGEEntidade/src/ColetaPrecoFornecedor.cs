/*
 * Maps one supplier's answer within a price collection. It holds the supplier as a Credor, contact
 * strings, payment condition, currency and delivery term, plus decimal amounts for ICMS
 * difference, freight, surcharges and discounts. Each row points up to its ColetaPreco and
 * ProcessoCompra, and ColetaPrecoMaterial and ColetaPrecoServico rows point to it through
 * ColetaFornecedor. Six Melhor flags sit beside the compared values, and this class only stores
 * them: whatever compares suppliers has to write them.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleta de preço de um fornecedor (tabela coletasprecosfornecedores).</summary>
	public class ColetaPrecoFornecedor : BrabevexPersistentObject
	{
		/// <summary>
		/// Field-name constants passed by each property to the inherited getters and setters; the
		/// string is the only link to the stored field.
		/// </summary>
		public const string Fornecedor_Name = "Fornecedor";
		public const string EmailFornecedor_Name = "EmailFornecedor";
		public const string TelefoneFornecedor_Name = "TelefoneFornecedor";
		public const string FormaPagamento_Name = "FormaPagamento";
		public const string Moeda_Name = "Moeda";
		public const string PrazoEntrega_Name = "PrazoEntrega";
		public const string DiferencaICMS_Name = "DiferencaICMS";
		public const string Frete_Name = "Frete";
		public const string Acrescimos_Name = "Acrescimos";
		public const string Descontos_Name = "Descontos";
		/// <summary>
		/// Telefone and TelefoneFornecedor are separate fields, so writing one leaves the other
		/// unchanged.
		/// </summary>
		public const string Telefone_Name = "Telefone";
		public const string PessoaContato_Name = "PessoaContato";
		/// <summary>
		/// Coleta and Processo are stored independently; the setters here do not check that
		/// Processo equals the collection's own Processo.
		/// </summary>
		public const string Coleta_Name = "Coleta";
		public const string Processo_Name = "Processo";
		/// <summary>
		/// Each flag pairs with one compared value: MelhorAcrescimo with Acrescimos, MelhorDesconto
		/// with Descontos, MelhorFormaPagamento with FormaPagamento, MelhorFrete with Frete,
		/// MelhorPrazoEntrega with PrazoEntrega and MelhorDiferencaICMS with DiferencaICMS. Nothing
		/// here keeps more than one supplier from holding the same flag.
		/// </summary>
		public const string MelhorAcrescimo_Name = "MelhorAcrescimo";
		public const string MelhorDesconto_Name = "MelhorDesconto";
		public const string MelhorFormaPagamento_Name = "MelhorFormaPagamento";
		public const string MelhorFrete_Name = "MelhorFrete";
		public const string MelhorPrazoEntrega_Name = "MelhorPrazoEntrega";
		public const string MelhorDiferencaICMS_Name = "MelhorDiferencaICMS";

		/// <summary>
		/// No Key call; only the table ColetasPrecosFornecedores is named. The definition is shared
		/// by all instances.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ColetasPrecosFornecedores");

		public ColetaPrecoFornecedor(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The supplier is typed as Credor, resolved through the PelsaZa.OfficeManager.Entidade
		/// using directive.
		/// </summary>
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		public string EmailFornecedor { get { return GetString(EmailFornecedor_Name); } set { SetSProperty(EmailFornecedor_Name, value); } }
		public string TelefoneFornecedor { get { return GetString(TelefoneFornecedor_Name); } set { SetSProperty(TelefoneFornecedor_Name, value); } }
		/// <summary>
		/// Payment form is a CondicaoPagamento reference, the same type Cliente uses for its
		/// payment condition.
		/// </summary>
		public CondicaoPagamento FormaPagamento { get { return GetObject<CondicaoPagamento>(FormaPagamento_Name); } set { SetObject(FormaPagamento_Name, value); } }
		public Moeda Moeda { get { return GetObject<Moeda>(Moeda_Name); } set { SetObject(Moeda_Name, value); } }
		/// <summary>
		/// Stored as an int, so the delivery term can hold only whole numbers.
		/// </summary>
		public int PrazoEntrega { get { return GetInt(PrazoEntrega_Name); } set { SetSProperty(PrazoEntrega_Name, value); } }
		public decimal DiferencaICMS { get { return GetDecimal(DiferencaICMS_Name); } set { SetSProperty(DiferencaICMS_Name, value); } }
		public decimal Frete { get { return GetDecimal(Frete_Name); } set { SetSProperty(Frete_Name, value); } }
		public decimal Acrescimos { get { return GetDecimal(Acrescimos_Name); } set { SetSProperty(Acrescimos_Name, value); } }
		public decimal Descontos { get { return GetDecimal(Descontos_Name); } set { SetSProperty(Descontos_Name, value); } }
		public string Telefone { get { return GetString(Telefone_Name); } set { SetSProperty(Telefone_Name, value); } }
		public string PessoaContato { get { return GetString(PessoaContato_Name); } set { SetSProperty(PessoaContato_Name, value); } }
		public ColetaPreco Coleta { get { return GetObject<ColetaPreco>(Coleta_Name); } set { SetObject(Coleta_Name, value); } }
		public ProcessoCompra Processo { get { return GetObject<ProcessoCompra>(Processo_Name); } set { SetObject(Processo_Name, value); } }
		public bool MelhorAcrescimo { get { return GetBool(MelhorAcrescimo_Name); } set { SetSProperty(MelhorAcrescimo_Name, value); } }
		public bool MelhorDesconto { get { return GetBool(MelhorDesconto_Name); } set { SetSProperty(MelhorDesconto_Name, value); } }
		public bool MelhorFormaPagamento { get { return GetBool(MelhorFormaPagamento_Name); } set { SetSProperty(MelhorFormaPagamento_Name, value); } }
		public bool MelhorFrete { get { return GetBool(MelhorFrete_Name); } set { SetSProperty(MelhorFrete_Name, value); } }
		public bool MelhorPrazoEntrega { get { return GetBool(MelhorPrazoEntrega_Name); } set { SetSProperty(MelhorPrazoEntrega_Name, value); } }
		public bool MelhorDiferencaICMS { get { return GetBool(MelhorDiferencaICMS_Name); } set { SetSProperty(MelhorDiferencaICMS_Name, value); } }
	}
}
