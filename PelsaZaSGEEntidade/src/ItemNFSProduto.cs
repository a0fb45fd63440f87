/*
 * Describes a product line on an outgoing invoice as a BrabevexPersistentObject whose typed
 * properties wrap values stored by the base class under string keys. Each property uses one public
 * constant as the key for both its getter and setter. Object references pass through GetObject and
 * SetObject, while strings, decimals, the int, the date and the bool use their typed getters plus
 * SetSProperty. The static definition below is shared by all instances and is returned by both
 * MetaDef and Def. No property here computes a value, so totals, taxes, weights and commissions
 * are only as consistent as the code that sets them.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de produto de uma nota fiscal de saída (tabela itensnfsproduto).</summary>
	public class ItemNFSProduto : BrabevexPersistentObject
	{
		/// <summary>
		/// These key names are const, so their text is compiled into callers, and renaming one
		/// needs dependents rebuilt. CFOPItem and ClassificacaoFiscalItem differ from the CFOP and
		/// ClassificacaoFiscal keys of the service item classes, so code shared across item types
		/// must choose the key per type.
		/// </summary>
		public const string NFSItem_Name = "NFSItem";
		public const string ValorTotal_Name = "ValorTotal";
		public const string ValorIPI_Name = "ValorIPI";
		public const string ValorICMS_Name = "ValorICMS";
		public const string ValorPIS_Name = "ValorPIS";
		public const string ValorCOFINS_Name = "ValorCOFINS";
		public const string ValorRateadoFrete_Name = "ValorRateadoFrete";
		public const string ValorRateadoDespesas_Name = "ValorRateadoDespesas";
		public const string ValorRateadoDesconto_Name = "ValorRateadoDesconto";
		public const string PercentualComissaoVendedor_Name = "PercentualComissaoVendedor";
		public const string MaterialItem_Name = "MaterialItem";
		public const string DescricaoMaterial_Name = "DescricaoMaterial";
		public const string UnidadeItem_Name = "UnidadeItem";
		public const string ClassificacaoFiscalItem_Name = "ClassificacaoFiscalItem";
		public const string CFOPItem_Name = "CFOPItem";
		public const string Quantidade_Name = "Quantidade";
		public const string ValorDescontoComercial_Name = "ValorDescontoComercial";
		public const string ValorICMSDesonerado_Name = "ValorICMSDesonerado";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string AliquotaIPI_Name = "AliquotaIPI";
		public const string AliquotaPIS_Name = "AliquotaPIS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string AliquotaCOFINS_Name = "AliquotaCOFINS";
		public const string BaseCalculoCOFINS_Name = "BaseCalculoCOFINS";
		public const string SituacaoTributariaItemA_Name = "SituacaoTributariaItemA";
		public const string SituacaoTributariaItemB_Name = "SituacaoTributariaItemB";
		public const string SituacaoTributariaIPI_Name = "SituacaoTributariaIPI";
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		public const string EnquadramentoLegalIPI_Name = "EnquadramentoLegalIPI";
		public const string NaturezaReceitaST_Name = "NaturezaReceitaST";
		public const string ContaContabil_Name = "ContaContabil";
		public const string AliquotaSubstituicaoTributaria_Name = "AliquotaSubstituicaoTributaria";
		public const string BaseCalculoSubstituicao_Name = "BaseCalculoSubstituicao";
		public const string ValorSubstituicaoTributaria_Name = "ValorSubstituicaoTributaria";
		public const string PercentualReducaoBCICMS_Name = "PercentualReducaoBCICMS";
		public const string ValorUnitario_Name = "ValorUnitario";
		public const string ItemOrdemCompraCliente_Name = "ItemOrdemCompraCliente";
		public const string VarianteItem_Name = "VarianteItem";
		public const string EmbalagemItem_Name = "EmbalagemItem";
		public const string DataEntrega_Name = "DataEntrega";
		public const string AlmoxarifadoMovimentacao_Name = "AlmoxarifadoMovimentacao";
		public const string AtendimentoItem_Name = "AtendimentoItem";
		public const string PedidoOrigem_Name = "PedidoOrigem";
		public const string PercentualComissaoCoordenador_Name = "PercentualComissaoCoordenador";
		public const string ValorComissaoVendedor_Name = "ValorComissaoVendedor";
		public const string ValorComissaoCoordenador_Name = "ValorComissaoCoordenador";
		public const string PercentualDesoneracao_Name = "PercentualDesoneracao";
		public const string PesoBrutoUnitario_Name = "PesoBrutoUnitario";
		public const string PesoLiquidoUnitario_Name = "PesoLiquidoUnitario";
		public const string PesoBrutoTotal_Name = "PesoBrutoTotal";
		public const string PesoLiquidoTotal_Name = "PesoLiquidoTotal";
		public const string QuantTotalVolumes_Name = "QuantTotalVolumes";
		public const string ValorIcmsRemetente_Name = "ValorIcmsRemetente";
		public const string ValorIcmsDestino_Name = "ValorIcmsDestino";
		public const string ValorFcpDestino_Name = "ValorFcpDestino";
		public const string ValorRateadoEmbalagem_Name = "ValorRateadoEmbalagem";
		public const string PercentualDesconto_Name = "PercentualDesconto";

		/// <summary>
		/// The definition is created once during static initialization and shared by every
		/// ItemNFSProduto.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensNFSProduto");

		/// <summary>
		/// Only hands the broker to the base class. No property is initialized here, so unset
		/// values are whatever the base getters return.
		/// </summary>
		public ItemNFSProduto(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is ignored, so any caller gets the same shared definition without
		/// needing an instance.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		/// <summary>
		/// Returns the same object as MetaDef, so both lookup paths agree.
		/// </summary>
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Links the line to the NotaFiscalSaida that owns it. It is stored as an object reference,
		/// like MaterialItem and the other references below.
		/// </summary>
		public NotaFiscalSaida NFSItem { get { return GetObject<NotaFiscalSaida>(NFSItem_Name); } set { SetObject(NFSItem_Name, value); } }
		/// <summary>
		/// ValorTotal and the tax values are stored, not derived. Changing Quantidade or
		/// ValorUnitario leaves them unchanged until a caller rewrites them.
		/// </summary>
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal ValorIPI { get { return GetDecimal(ValorIPI_Name); } set { SetSProperty(ValorIPI_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		public decimal ValorCOFINS { get { return GetDecimal(ValorCOFINS_Name); } set { SetSProperty(ValorCOFINS_Name, value); } }
		public decimal ValorRateadoFrete { get { return GetDecimal(ValorRateadoFrete_Name); } set { SetSProperty(ValorRateadoFrete_Name, value); } }
		public decimal ValorRateadoDespesas { get { return GetDecimal(ValorRateadoDespesas_Name); } set { SetSProperty(ValorRateadoDespesas_Name, value); } }
		public decimal ValorRateadoDesconto { get { return GetDecimal(ValorRateadoDesconto_Name); } set { SetSProperty(ValorRateadoDesconto_Name, value); } }
		/// <summary>
		/// The seller's commission percentage. ValorComissaoVendedor is a separate property further
		/// down and is not recalculated when this changes.
		/// </summary>
		public decimal PercentualComissaoVendedor { get { return GetDecimal(PercentualComissaoVendedor_Name); } set { SetSProperty(PercentualComissaoVendedor_Name, value); } }
		public Material MaterialItem { get { return GetObject<Material>(MaterialItem_Name); } set { SetObject(MaterialItem_Name, value); } }
		/// <summary>
		/// This text is kept independently of MaterialItem. Setting the material does not fill or
		/// refresh the description.
		/// </summary>
		public string DescricaoMaterial { get { return GetString(DescricaoMaterial_Name); } set { SetSProperty(DescricaoMaterial_Name, value); } }
		public Unidade UnidadeItem { get { return GetObject<Unidade>(UnidadeItem_Name); } set { SetObject(UnidadeItem_Name, value); } }
		public ClassificacaoFiscal ClassificacaoFiscalItem { get { return GetObject<ClassificacaoFiscal>(ClassificacaoFiscalItem_Name); } set { SetObject(ClassificacaoFiscalItem_Name, value); } }
		public CFOp CFOPItem { get { return GetObject<CFOp>(CFOPItem_Name); } set { SetObject(CFOPItem_Name, value); } }
		/// <summary>
		/// Decimal, so fractional quantities can be stored. This class adds no check for zero or
		/// negative values.
		/// </summary>
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		/// <summary>
		/// A commercial discount amount kept alongside the apportioned ValorRateadoDesconto and the
		/// PercentualDesconto at the end. This class derives none of the three from another.
		/// </summary>
		public decimal ValorDescontoComercial { get { return GetDecimal(ValorDescontoComercial_Name); } set { SetSProperty(ValorDescontoComercial_Name, value); } }
		public decimal ValorICMSDesonerado { get { return GetDecimal(ValorICMSDesonerado_Name); } set { SetSProperty(ValorICMSDesonerado_Name, value); } }
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal AliquotaIPI { get { return GetDecimal(AliquotaIPI_Name); } set { SetSProperty(AliquotaIPI_Name, value); } }
		public decimal AliquotaPIS { get { return GetDecimal(AliquotaPIS_Name); } set { SetSProperty(AliquotaPIS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal AliquotaCOFINS { get { return GetDecimal(AliquotaCOFINS_Name); } set { SetSProperty(AliquotaCOFINS_Name, value); } }
		public decimal BaseCalculoCOFINS { get { return GetDecimal(BaseCalculoCOFINS_Name); } set { SetSProperty(BaseCalculoCOFINS_Name, value); } }
		/// <summary>
		/// Situation codes A and B, then one per tax, are distinct reference types, each read
		/// through GetObject with its own type argument.
		/// </summary>
		public SituacaoTributariaA SituacaoTributariaItemA { get { return GetObject<SituacaoTributariaA>(SituacaoTributariaItemA_Name); } set { SetObject(SituacaoTributariaItemA_Name, value); } }
		public SituacaoTributariaB SituacaoTributariaItemB { get { return GetObject<SituacaoTributariaB>(SituacaoTributariaItemB_Name); } set { SetObject(SituacaoTributariaItemB_Name, value); } }
		public SituacaoTributariaIPI SituacaoTributariaIPI { get { return GetObject<SituacaoTributariaIPI>(SituacaoTributariaIPI_Name); } set { SetObject(SituacaoTributariaIPI_Name, value); } }
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		public EnquadramentoLegalIPI EnquadramentoLegalIPI { get { return GetObject<EnquadramentoLegalIPI>(EnquadramentoLegalIPI_Name); } set { SetObject(EnquadramentoLegalIPI_Name, value); } }
		/// <summary>
		/// The value has type NaturezaReceitaSituacaoTributaria but is stored under the shorter key
		/// NaturezaReceitaST. The accessors pass the key, not the type name.
		/// </summary>
		public NaturezaReceitaSituacaoTributaria NaturezaReceitaST { get { return GetObject<NaturezaReceitaSituacaoTributaria>(NaturezaReceitaST_Name); } set { SetObject(NaturezaReceitaST_Name, value); } }
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		/// <summary>
		/// Substitution rate, base and value use these longer names here. The outgoing service item
		/// keeps similar figures under BaseCalculoST and ValorST, so code handling both types
		/// cannot share property names.
		/// </summary>
		public decimal AliquotaSubstituicaoTributaria { get { return GetDecimal(AliquotaSubstituicaoTributaria_Name); } set { SetSProperty(AliquotaSubstituicaoTributaria_Name, value); } }
		public decimal BaseCalculoSubstituicao { get { return GetDecimal(BaseCalculoSubstituicao_Name); } set { SetSProperty(BaseCalculoSubstituicao_Name, value); } }
		public decimal ValorSubstituicaoTributaria { get { return GetDecimal(ValorSubstituicaoTributaria_Name); } set { SetSProperty(ValorSubstituicaoTributaria_Name, value); } }
		/// <summary>
		/// The ICMS base reduction percentage is stored only. BaseCalculoICMS is not reduced by
		/// anything in this class.
		/// </summary>
		public decimal PercentualReducaoBCICMS { get { return GetDecimal(PercentualReducaoBCICMS_Name); } set { SetSProperty(PercentualReducaoBCICMS_Name, value); } }
		public decimal ValorUnitario { get { return GetDecimal(ValorUnitario_Name); } set { SetSProperty(ValorUnitario_Name, value); } }
		/// <summary>
		/// The only int property in the class, read with GetInt.
		/// </summary>
		public int ItemOrdemCompraCliente { get { return GetInt(ItemOrdemCompraCliente_Name); } set { SetSProperty(ItemOrdemCompraCliente_Name, value); } }
		public Variante VarianteItem { get { return GetObject<Variante>(VarianteItem_Name); } set { SetObject(VarianteItem_Name, value); } }
		public Embalagem EmbalagemItem { get { return GetObject<Embalagem>(EmbalagemItem_Name); } set { SetObject(EmbalagemItem_Name, value); } }
		/// <summary>
		/// The property is a non-nullable DateTime, so how an absent delivery date is represented
		/// is left to GetDate.
		/// </summary>
		public DateTime DataEntrega { get { return GetDate(DataEntrega_Name); } set { SetSProperty(DataEntrega_Name, value); } }
		public Almoxarifado AlmoxarifadoMovimentacao { get { return GetObject<Almoxarifado>(AlmoxarifadoMovimentacao_Name); } set { SetObject(AlmoxarifadoMovimentacao_Name, value); } }
		/// <summary>
		/// A non-nullable bool read with GetBool. The property supplies no default of its own.
		/// </summary>
		public bool AtendimentoItem { get { return GetBool(AtendimentoItem_Name); } set { SetSProperty(AtendimentoItem_Name, value); } }
		/// <summary>
		/// A reference to the originating Pedido, kept in addition to the parent invoice link in
		/// NFSItem.
		/// </summary>
		public Pedido PedidoOrigem { get { return GetObject<Pedido>(PedidoOrigem_Name); } set { SetObject(PedidoOrigem_Name, value); } }
		public decimal PercentualComissaoCoordenador { get { return GetDecimal(PercentualComissaoCoordenador_Name); } set { SetSProperty(PercentualComissaoCoordenador_Name, value); } }
		/// <summary>
		/// The commission amounts sit beside PercentualComissaoVendedor and
		/// PercentualComissaoCoordenador, and each is written independently of its percentage.
		/// </summary>
		public decimal ValorComissaoVendedor { get { return GetDecimal(ValorComissaoVendedor_Name); } set { SetSProperty(ValorComissaoVendedor_Name, value); } }
		public decimal ValorComissaoCoordenador { get { return GetDecimal(ValorComissaoCoordenador_Name); } set { SetSProperty(ValorComissaoCoordenador_Name, value); } }
		public decimal PercentualDesoneracao { get { return GetDecimal(PercentualDesoneracao_Name); } set { SetSProperty(PercentualDesoneracao_Name, value); } }
		/// <summary>
		/// Unit weights and total weights are separate stored figures. Changing Quantidade does not
		/// rescale the totals.
		/// </summary>
		public decimal PesoBrutoUnitario { get { return GetDecimal(PesoBrutoUnitario_Name); } set { SetSProperty(PesoBrutoUnitario_Name, value); } }
		public decimal PesoLiquidoUnitario { get { return GetDecimal(PesoLiquidoUnitario_Name); } set { SetSProperty(PesoLiquidoUnitario_Name, value); } }
		public decimal PesoBrutoTotal { get { return GetDecimal(PesoBrutoTotal_Name); } set { SetSProperty(PesoBrutoTotal_Name, value); } }
		public decimal PesoLiquidoTotal { get { return GetDecimal(PesoLiquidoTotal_Name); } set { SetSProperty(PesoLiquidoTotal_Name, value); } }
		/// <summary>
		/// The volume count is held as a decimal, not an int, and goes through GetDecimal like the
		/// weights.
		/// </summary>
		public decimal QuantTotalVolumes { get { return GetDecimal(QuantTotalVolumes_Name); } set { SetSProperty(QuantTotalVolumes_Name, value); } }
		/// <summary>
		/// Sender and destination ICMS shares and the destination FCP amount are plain decimals
		/// with no link to AliquotaICMS or BaseCalculoICMS in this class.
		/// </summary>
		public decimal ValorIcmsRemetente { get { return GetDecimal(ValorIcmsRemetente_Name); } set { SetSProperty(ValorIcmsRemetente_Name, value); } }
		public decimal ValorIcmsDestino { get { return GetDecimal(ValorIcmsDestino_Name); } set { SetSProperty(ValorIcmsDestino_Name, value); } }
		public decimal ValorFcpDestino { get { return GetDecimal(ValorFcpDestino_Name); } set { SetSProperty(ValorFcpDestino_Name, value); } }
		/// <summary>
		/// The apportioned packaging amount is stored like the freight, expense and discount shares
		/// declared near the top.
		/// </summary>
		public decimal ValorRateadoEmbalagem { get { return GetDecimal(ValorRateadoEmbalagem_Name); } set { SetSProperty(ValorRateadoEmbalagem_Name, value); } }
		/// <summary>
		/// The last key. A new property needs its own constant, passed to both getter and setter so
		/// reads and writes use one entry.
		/// </summary>
		public decimal PercentualDesconto { get { return GetDecimal(PercentualDesconto_Name); } set { SetSProperty(PercentualDesconto_Name, value); } }
	}
}
