/*
 * Records that a bank reversal document undid a payment, with the amount involved. The bank
 * document and the payment are object references and the amount is a decimal. All three are read
 * and written through the base accessors by their _Name keys, with one shared static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pagamento estornado por um documento bancário de estorno (tabela estornospagamentos).</summary>
	public class EstornoPagamento : BrabevexPersistentObject
	{
		public const string DocumentoEstorno_Name = "DocumentoEstorno";
		public const string PagamentoEstornado_Name = "PagamentoEstornado";
		public const string ValorPagamento_Name = "ValorPagamento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EstornosPagamentos");

		public EstornoPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentoBancos DocumentoEstorno { get { return GetObject<DocumentoBancos>(DocumentoEstorno_Name); } set { SetObject(DocumentoEstorno_Name, value); } }
		public Pagamento PagamentoEstornado { get { return GetObject<Pagamento>(PagamentoEstornado_Name); } set { SetObject(PagamentoEstornado_Name, value); } }
		/// <summary>
		/// The amount is stored under its own key instead of being read from PagamentoEstornado, so
		/// it keeps whatever value was set here.
		/// </summary>
		public decimal ValorPagamento { get { return GetDecimal(ValorPagamento_Name); } set { SetSProperty(ValorPagamento_Name, value); } }
	}
}
