/*
 * Maps one product line of a sales order, holding these groups of fields: the Material with its
 * unit, variant and packaging; the ordered, invoiced and produced quantities; prices, discounts
 * and commissions; the delivery date; tax rates, bases and amounts; gross weight; and the
 * production situation. Every property passes its _Name constant to the base getters and setters.
 * References go through GetObject and SetObject, and scalars go through SetSProperty. MetaDef and
 * Def return one static definition that declares only the table name. No field is computed from
 * another here, so totals, taxes and the invoicing situation hold whatever was last written.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de produto de um pedido de venda; QtdFaturada é a quantidade pedida, QuantidadeFaturadaNF a já posta em notas; SituacaoFaturamentoItemPedido P pendente, E encerrado (tabela itenspedidoproduto).</summary>
	public class ItemPedidoProduto : BrabevexPersistentObject
	{
		/// <summary>
		/// Each _Name string is the single key a property uses for both reading and writing. Many
		/// of these strings, such as PedidoItem_Name and QtdFaturada_Name, have the same text as
		/// constants in ItemPedidoServico.
		/// </summary>
		public const string PedidoItem_Name = "PedidoItem";
		public const string ProdutoItem_Name = "ProdutoItem";
		public const string UnidadeItem_Name = "UnidadeItem";
		public const string VarianteItem_Name = "VarianteItem";
		public const string EmbalagemItem_Name = "EmbalagemItem";
		public const string QtdFaturada_Name = "QtdFaturada";
		public const string QuantidadeFaturadaNF_Name = "QuantidadeFaturadaNF";
		public const string SituacaoFaturamentoItemPedido_Name = "SituacaoFaturamentoItemPedido";
		public const string PrecoUnitario_Name = "PrecoUnitario";
		public const string PrecoTotal_Name = "PrecoTotal";
		public const string ValorDesconto_Name = "ValorDesconto";
		public const string PercDesconto_Name = "PercDesconto";
		public const string PrecoFinal_Name = "PrecoFinal";
		public const string PercComissao_Name = "PercComissao";
		public const string PercComissaoCoordenador_Name = "PercComissaoCoordenador";
		public const string Observacao_Name = "Observacao";
		public const string DataEntrega_Name = "DataEntrega";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string AliquotaIPI_Name = "AliquotaIPI";
		public const string AliquotaPIS_Name = "AliquotaPIS";
		public const string AliquotaCOFINS_Name = "AliquotaCOFINS";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string BaseCalcSubsTributaria_Name = "BaseCalcSubsTributaria";
		public const string ValorICMS_Name = "ValorICMS";
		public const string ValorIPI_Name = "ValorIPI";
		public const string ValorPIS_Name = "ValorPIS";
		public const string ValorCOFINS_Name = "ValorCOFINS";
		public const string ValorSubsTributaria_Name = "ValorSubsTributaria";
		public const string PesoBrutoUnitarioProduto_Name = "PesoBrutoUnitarioProduto";
		public const string QtdProduzida_Name = "QtdProduzida";
		public const string ItemOrdemCompraCliente_Name = "ItemOrdemCompraCliente";
		public const string SituacaoProducaoItem_Name = "SituacaoProducaoItem";

		/// <summary>
		/// Only the table name is set; no Key is declared.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensPedidoProduto");

		public ItemPedidoProduto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Pedido PedidoItem { get { return GetObject<Pedido>(PedidoItem_Name); } set { SetObject(PedidoItem_Name, value); } }
		/// <summary>
		/// ProdutoItem is typed as Material, the same type ItemOrdemCompra and ItemPedidoCompra use
		/// for their materials.
		/// </summary>
		public Material ProdutoItem { get { return GetObject<Material>(ProdutoItem_Name); } set { SetObject(ProdutoItem_Name, value); } }
		public Unidade UnidadeItem { get { return GetObject<Unidade>(UnidadeItem_Name); } set { SetObject(UnidadeItem_Name, value); } }
		public Variante VarianteItem { get { return GetObject<Variante>(VarianteItem_Name); } set { SetObject(VarianteItem_Name, value); } }
		public Embalagem EmbalagemItem { get { return GetObject<Embalagem>(EmbalagemItem_Name); } set { SetObject(EmbalagemItem_Name, value); } }
		/// <summary>
		/// The two quantities are stored side by side and neither is derived from the other. For
		/// example, after ordering 10 and invoicing 4, QtdFaturada holds 10 and
		/// QuantidadeFaturadaNF holds 4 only if both have been written.
		/// </summary>
		public decimal QtdFaturada { get { return GetDecimal(QtdFaturada_Name); } set { SetSProperty(QtdFaturada_Name, value); } }
		public decimal QuantidadeFaturadaNF { get { return GetDecimal(QuantidadeFaturadaNF_Name); } set { SetSProperty(QuantidadeFaturadaNF_Name, value); } }
		/// <summary>
		/// The situation is a plain string, so nothing here restricts it to P or E; any other text
		/// is stored as given.
		/// </summary>
		public string SituacaoFaturamentoItemPedido { get { return GetString(SituacaoFaturamentoItemPedido_Name); } set { SetSProperty(SituacaoFaturamentoItemPedido_Name, value); } }
		public decimal PrecoUnitario { get { return GetDecimal(PrecoUnitario_Name); } set { SetSProperty(PrecoUnitario_Name, value); } }
		/// <summary>
		/// PrecoTotal and PrecoFinal are stored values. For example, 5 units at a PrecoUnitario of
		/// 2 give a PrecoTotal of 10 only if 10 is set, since no getter multiplies.
		/// </summary>
		public decimal PrecoTotal { get { return GetDecimal(PrecoTotal_Name); } set { SetSProperty(PrecoTotal_Name, value); } }
		public decimal ValorDesconto { get { return GetDecimal(ValorDesconto_Name); } set { SetSProperty(ValorDesconto_Name, value); } }
		/// <summary>
		/// Both an absolute ValorDesconto and a percentage PercDesconto are kept, and nothing here
		/// keeps the two consistent.
		/// </summary>
		public decimal PercDesconto { get { return GetDecimal(PercDesconto_Name); } set { SetSProperty(PercDesconto_Name, value); } }
		public decimal PrecoFinal { get { return GetDecimal(PrecoFinal_Name); } set { SetSProperty(PrecoFinal_Name, value); } }
		public decimal PercComissao { get { return GetDecimal(PercComissao_Name); } set { SetSProperty(PercComissao_Name, value); } }
		public decimal PercComissaoCoordenador { get { return GetDecimal(PercComissaoCoordenador_Name); } set { SetSProperty(PercComissaoCoordenador_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public DateTime DataEntrega { get { return GetDate(DataEntrega_Name); } set { SetSProperty(DataEntrega_Name, value); } }
		/// <summary>
		/// Each tax has its own rate, ICMS and substitution also have a base, and every tax has a
		/// stored amount. Changing a rate leaves the matching Valor field unchanged.
		/// </summary>
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		public decimal AliquotaIPI { get { return GetDecimal(AliquotaIPI_Name); } set { SetSProperty(AliquotaIPI_Name, value); } }
		public decimal AliquotaPIS { get { return GetDecimal(AliquotaPIS_Name); } set { SetSProperty(AliquotaPIS_Name, value); } }
		public decimal AliquotaCOFINS { get { return GetDecimal(AliquotaCOFINS_Name); } set { SetSProperty(AliquotaCOFINS_Name, value); } }
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal BaseCalcSubsTributaria { get { return GetDecimal(BaseCalcSubsTributaria_Name); } set { SetSProperty(BaseCalcSubsTributaria_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal ValorIPI { get { return GetDecimal(ValorIPI_Name); } set { SetSProperty(ValorIPI_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		public decimal ValorCOFINS { get { return GetDecimal(ValorCOFINS_Name); } set { SetSProperty(ValorCOFINS_Name, value); } }
		public decimal ValorSubsTributaria { get { return GetDecimal(ValorSubsTributaria_Name); } set { SetSProperty(ValorSubsTributaria_Name, value); } }
		/// <summary>
		/// PesoBrutoUnitarioProduto is a per-unit weight; no line total is derived from it here.
		/// </summary>
		public decimal PesoBrutoUnitarioProduto { get { return GetDecimal(PesoBrutoUnitarioProduto_Name); } set { SetSProperty(PesoBrutoUnitarioProduto_Name, value); } }
		public decimal QtdProduzida { get { return GetDecimal(QtdProduzida_Name); } set { SetSProperty(QtdProduzida_Name, value); } }
		/// <summary>
		/// Held as a string here, whereas ItemProdutoCartaCorrecaoNFS stores a field of the same
		/// name as an int.
		/// </summary>
		public string ItemOrdemCompraCliente { get { return GetString(ItemOrdemCompraCliente_Name); } set { SetSProperty(ItemOrdemCompraCliente_Name, value); } }
		/// <summary>
		/// Unlike the string SituacaoFaturamentoItemPedido, the production situation is a
		/// referenced SituacaoProducaoItemPedido object.
		/// </summary>
		public SituacaoProducaoItemPedido SituacaoProducaoItem { get { return GetObject<SituacaoProducaoItemPedido>(SituacaoProducaoItem_Name); } set { SetObject(SituacaoProducaoItem_Name, value); } }
	}
}
