/*
 * Maps one service line of a sales order: the ServicoPadronizado and its unit, the quantities
 * ordered and invoiced, the invoicing situation, prices and discount, commissions, the ICMS, ISS,
 * PIS and COFINS rates and amounts, and a note. It follows ItemPedidoProduto in layout and many
 * property names, but it has no variant, packaging, percentage discount, IPI, substitution, weight
 * or production fields, and it adds ISS. Each property reads and writes through the base class by
 * its _Name key, and MetaDef and Def return one shared static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de serviço de um pedido de venda (tabela itenspedidoservico).</summary>
	public class ItemPedidoServico : BrabevexPersistentObject
	{
		/// <summary>
		/// Many of these strings have the same text as in ItemPedidoProduto. PercDesconto and the
		/// IPI and substitution fields have no counterpart here.
		/// </summary>
		public const string PedidoItem_Name = "PedidoItem";
		public const string ServicoItem_Name = "ServicoItem";
		public const string UnidadeItem_Name = "UnidadeItem";
		public const string QtdFaturada_Name = "QtdFaturada";
		public const string QuantidadeFaturadaNF_Name = "QuantidadeFaturadaNF";
		public const string SituacaoFaturamentoItemPedido_Name = "SituacaoFaturamentoItemPedido";
		public const string PrecoUnitario_Name = "PrecoUnitario";
		public const string PrecoTotal_Name = "PrecoTotal";
		public const string ValorDesconto_Name = "ValorDesconto";
		public const string PrecoFinal_Name = "PrecoFinal";
		public const string PercComissao_Name = "PercComissao";
		public const string PercComissaoCoordenador_Name = "PercComissaoCoordenador";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string AliquotaISS_Name = "AliquotaISS";
		public const string AliquotaPIS_Name = "AliquotaPIS";
		public const string AliquotaCOFINS_Name = "AliquotaCOFINS";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string ValorICMS_Name = "ValorICMS";
		public const string ValorISS_Name = "ValorISS";
		public const string ValorPIS_Name = "ValorPIS";
		public const string ValorCOFINS_Name = "ValorCOFINS";
		public const string Observacao_Name = "Observacao";

		/// <summary>
		/// Only the table name is set; no Key is declared.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensPedidoServico");

		public ItemPedidoServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Pedido PedidoItem { get { return GetObject<Pedido>(PedidoItem_Name); } set { SetObject(PedidoItem_Name, value); } }
		/// <summary>
		/// ServicoItem refers to a ServicoPadronizado rather than a Material, which is the main
		/// difference from the product line.
		/// </summary>
		public ServicoPadronizado ServicoItem { get { return GetObject<ServicoPadronizado>(ServicoItem_Name); } set { SetObject(ServicoItem_Name, value); } }
		public Unidade UnidadeItem { get { return GetObject<Unidade>(UnidadeItem_Name); } set { SetObject(UnidadeItem_Name, value); } }
		public decimal QtdFaturada { get { return GetDecimal(QtdFaturada_Name); } set { SetSProperty(QtdFaturada_Name, value); } }
		public decimal QuantidadeFaturadaNF { get { return GetDecimal(QuantidadeFaturadaNF_Name); } set { SetSProperty(QuantidadeFaturadaNF_Name, value); } }
		/// <summary>
		/// Stored as a plain string, with no check on its value.
		/// </summary>
		public string SituacaoFaturamentoItemPedido { get { return GetString(SituacaoFaturamentoItemPedido_Name); } set { SetSProperty(SituacaoFaturamentoItemPedido_Name, value); } }
		public decimal PrecoUnitario { get { return GetDecimal(PrecoUnitario_Name); } set { SetSProperty(PrecoUnitario_Name, value); } }
		public decimal PrecoTotal { get { return GetDecimal(PrecoTotal_Name); } set { SetSProperty(PrecoTotal_Name, value); } }
		/// <summary>
		/// The discount exists only as the absolute ValorDesconto. PrecoFinal is a stored value and
		/// is not worked out here from PrecoTotal and ValorDesconto.
		/// </summary>
		public decimal ValorDesconto { get { return GetDecimal(ValorDesconto_Name); } set { SetSProperty(ValorDesconto_Name, value); } }
		public decimal PrecoFinal { get { return GetDecimal(PrecoFinal_Name); } set { SetSProperty(PrecoFinal_Name, value); } }
		public decimal PercComissao { get { return GetDecimal(PercComissao_Name); } set { SetSProperty(PercComissao_Name, value); } }
		public decimal PercComissaoCoordenador { get { return GetDecimal(PercComissaoCoordenador_Name); } set { SetSProperty(PercComissaoCoordenador_Name, value); } }
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		/// <summary>
		/// ISS has a rate and an amount but no base field, while ICMS has a rate, a base and an
		/// amount. Every amount is stored, not computed from its rate.
		/// </summary>
		public decimal AliquotaISS { get { return GetDecimal(AliquotaISS_Name); } set { SetSProperty(AliquotaISS_Name, value); } }
		public decimal AliquotaPIS { get { return GetDecimal(AliquotaPIS_Name); } set { SetSProperty(AliquotaPIS_Name, value); } }
		public decimal AliquotaCOFINS { get { return GetDecimal(AliquotaCOFINS_Name); } set { SetSProperty(AliquotaCOFINS_Name, value); } }
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal ValorISS { get { return GetDecimal(ValorISS_Name); } set { SetSProperty(ValorISS_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		public decimal ValorCOFINS { get { return GetDecimal(ValorCOFINS_Name); } set { SetSProperty(ValorCOFINS_Name, value); } }
		/// <summary>
		/// Observacao is a string read with GetString and is the only free-text field of the line.
		/// </summary>
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
