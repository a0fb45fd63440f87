/*
 * Persistent product line of an incoming invoice (NotaFiscalEntrada) with forty-seven properties.
 * They cover the material and its description, unit, fiscal classification, CFOP, quantity and
 * values, prorated discount, freight and expenses, and the ICMS, IPI, PIS and COFINS figures with
 * their situation codes. They also hold an accounting account, a warehouse and a DI-prefixed group
 * named for import data. Each property is a pass-through: references use GetObject and SetObject,
 * and values use GetString, GetDecimal, GetDate, GetInt, GetShort and SetSProperty, keyed by their
 * constants. The static def is returned by MetaDef and Def, and nothing here computes or validates
 * one value from another.
 */
using PelsaZa.OfficeManager.Entidade;
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de produto de uma nota fiscal de entrada (tabela itensnfeproduto).</summary>
	public class ItemNFEProduto : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the key that both the getter and the setter of its property use, so
		/// changing a string changes which stored property is read and written.
		/// </summary>
		public const string NFEItem_Name = "NFEItem";
		public const string MaterialItem_Name = "MaterialItem";
		public const string DescricaoMaterial_Name = "DescricaoMaterial";
		public const string UnidadeCompra_Name = "UnidadeCompra";
		public const string ClassificacaoFiscalItem_Name = "ClassificacaoFiscalItem";
		public const string CFOPItem_Name = "CFOPItem";
		public const string Quantidade_Name = "Quantidade";
		public const string ValorTotal_Name = "ValorTotal";
		public const string ValorRateadoDesconto_Name = "ValorRateadoDesconto";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string ValorICMS_Name = "ValorICMS";
		public const string AliquotaIPI_Name = "AliquotaIPI";
		public const string ValorIPI_Name = "ValorIPI";
		public const string AliquotaPIS_Name = "AliquotaPIS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string ValorPIS_Name = "ValorPIS";
		public const string AliquotaCOFINS_Name = "AliquotaCOFINS";
		public const string BaseCalculoCOFINS_Name = "BaseCalculoCOFINS";
		public const string ValorCOFINS_Name = "ValorCOFINS";
		public const string SituacaoTributariaItemA_Name = "SituacaoTributariaItemA";
		public const string SituacaoTributariaItemB_Name = "SituacaoTributariaItemB";
		public const string SituacaoTributariaIPI_Name = "SituacaoTributariaIPI";
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		public const string EnquadramentoLegalIPI_Name = "EnquadramentoLegalIPI";
		public const string NaturezaBCPisCofins_Name = "NaturezaBCPisCofins";
		public const string ContaContabil_Name = "ContaContabil";
		public const string Sequencial_Name = "Sequencial";
		public const string ValorUnitario_Name = "ValorUnitario";
		public const string ValorRateadoFrete_Name = "ValorRateadoFrete";
		public const string ValorRateadoDespesas_Name = "ValorRateadoDespesas";
		public const string Observacao_Name = "Observacao";
		public const string DINumero_Name = "DINumero";
		public const string DIData_Name = "DIData";
		public const string DILocalDesembaraco_Name = "DILocalDesembaraco";
		public const string DIUFDesembaraco_Name = "DIUFDesembaraco";
		public const string DIDataDesembaraco_Name = "DIDataDesembaraco";
		public const string DICodigoExportador_Name = "DICodigoExportador";
		public const string DINumeroAdicao_Name = "DINumeroAdicao";
		public const string DINumeroSequencialAdicao_Name = "DINumeroSequencialAdicao";
		public const string DICodigoFabricanteEstrangeiro_Name = "DICodigoFabricanteEstrangeiro";
		public const string DIBaseCalculoImposto_Name = "DIBaseCalculoImposto";
		public const string DIDespesasAduaneiras_Name = "DIDespesasAduaneiras";
		public const string DIValorImpostoImportacao_Name = "DIValorImpostoImportacao";
		public const string DIValorIOF_Name = "DIValorIOF";
		public const string AlmoxarifadoItem_Name = "AlmoxarifadoItem";

		/// <summary>
		/// Shared by all instances; MetaDef returns it and ignores the thread argument.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensNFEProduto");

		public ItemNFEProduto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Owning invoice, typed NotaFiscalEntrada.
		/// </summary>
		public NotaFiscalEntrada NFEItem { get { return GetObject<NotaFiscalEntrada>(NFEItem_Name); } set { SetObject(NFEItem_Name, value); } }
		/// <summary>
		/// MaterialItem is a reference while DescricaoMaterial is separate text, so the description
		/// is not read from the material here.
		/// </summary>
		public Material MaterialItem { get { return GetObject<Material>(MaterialItem_Name); } set { SetObject(MaterialItem_Name, value); } }
		public string DescricaoMaterial { get { return GetString(DescricaoMaterial_Name); } set { SetSProperty(DescricaoMaterial_Name, value); } }
		public Unidade UnidadeCompra { get { return GetObject<Unidade>(UnidadeCompra_Name); } set { SetObject(UnidadeCompra_Name, value); } }
		public ClassificacaoFiscal ClassificacaoFiscalItem { get { return GetObject<ClassificacaoFiscal>(ClassificacaoFiscalItem_Name); } set { SetObject(ClassificacaoFiscalItem_Name, value); } }
		public CFOp CFOPItem { get { return GetObject<CFOp>(CFOPItem_Name); } set { SetObject(CFOPItem_Name, value); } }
		/// <summary>
		/// Nothing enforces ValorTotal = Quantidade × ValorUnitario: with 10 and 2.50, a stored
		/// ValorTotal of 30 is kept as set.
		/// </summary>
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		/// <summary>
		/// The prorated discount, like the freight and expense amounts further down, is stored per
		/// line; the split over lines is not done here.
		/// </summary>
		public decimal ValorRateadoDesconto { get { return GetDecimal(ValorRateadoDesconto_Name); } set { SetSProperty(ValorRateadoDesconto_Name, value); } }
		/// <summary>
		/// For each tax the rate, base and amount are separate decimals, and IPI has no base field
		/// of its own. ValorICMS is not derived here from AliquotaICMS and BaseCalculoICMS; for
		/// example, 18 and 1000 do not produce 180 automatically.
		/// </summary>
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal AliquotaIPI { get { return GetDecimal(AliquotaIPI_Name); } set { SetSProperty(AliquotaIPI_Name, value); } }
		public decimal ValorIPI { get { return GetDecimal(ValorIPI_Name); } set { SetSProperty(ValorIPI_Name, value); } }
		/// <summary>
		/// PIS and COFINS rates and bases are independent of each other and of ICMS; no base is
		/// shared between them.
		/// </summary>
		public decimal AliquotaPIS { get { return GetDecimal(AliquotaPIS_Name); } set { SetSProperty(AliquotaPIS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		public decimal AliquotaCOFINS { get { return GetDecimal(AliquotaCOFINS_Name); } set { SetSProperty(AliquotaCOFINS_Name, value); } }
		public decimal BaseCalculoCOFINS { get { return GetDecimal(BaseCalculoCOFINS_Name); } set { SetSProperty(BaseCalculoCOFINS_Name, value); } }
		public decimal ValorCOFINS { get { return GetDecimal(ValorCOFINS_Name); } set { SetSProperty(ValorCOFINS_Name, value); } }
		/// <summary>
		/// Two situation references labelled A and B come first, then one each for IPI, PIS and
		/// COFINS; each is its own typed object.
		/// </summary>
		public SituacaoTributariaA SituacaoTributariaItemA { get { return GetObject<SituacaoTributariaA>(SituacaoTributariaItemA_Name); } set { SetObject(SituacaoTributariaItemA_Name, value); } }
		public SituacaoTributariaB SituacaoTributariaItemB { get { return GetObject<SituacaoTributariaB>(SituacaoTributariaItemB_Name); } set { SetObject(SituacaoTributariaItemB_Name, value); } }
		public SituacaoTributariaIPI SituacaoTributariaIPI { get { return GetObject<SituacaoTributariaIPI>(SituacaoTributariaIPI_Name); } set { SetObject(SituacaoTributariaIPI_Name, value); } }
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		/// <summary>
		/// EnquadramentoLegalIPI and NaturezaBCPisCofins are their own reference types, separate
		/// from the situation codes above.
		/// </summary>
		public EnquadramentoLegalIPI EnquadramentoLegalIPI { get { return GetObject<EnquadramentoLegalIPI>(EnquadramentoLegalIPI_Name); } set { SetObject(EnquadramentoLegalIPI_Name, value); } }
		public NaturezaBCPisCofins NaturezaBCPisCofins { get { return GetObject<NaturezaBCPisCofins>(NaturezaBCPisCofins_Name); } set { SetObject(NaturezaBCPisCofins_Name, value); } }
		/// <summary>
		/// Accounting account, typed Conta as in ItemLancamento and
		/// ItemContribuicaoExtempPISCOFINS.
		/// </summary>
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		/// <summary>
		/// Sequencial is an int stored as set; no uniqueness or ordering is checked here.
		/// </summary>
		public int Sequencial { get { return GetInt(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
		public decimal ValorUnitario { get { return GetDecimal(ValorUnitario_Name); } set { SetSProperty(ValorUnitario_Name, value); } }
		/// <summary>
		/// Freight and expense shares sit beside ValorRateadoDesconto; how they enter ValorTotal is
		/// not decided here.
		/// </summary>
		public decimal ValorRateadoFrete { get { return GetDecimal(ValorRateadoFrete_Name); } set { SetSProperty(ValorRateadoFrete_Name, value); } }
		public decimal ValorRateadoDespesas { get { return GetDecimal(ValorRateadoDespesas_Name); } set { SetSProperty(ValorRateadoDespesas_Name, value); } }
		/// <summary>
		/// Observacao is free text with no length check here.
		/// </summary>
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		/// <summary>
		/// The DI-prefixed properties run through DIValorIOF. They are plain values stored on the
		/// item itself, apart from DIUFDesembaraco, which is an Estado reference.
		/// </summary>
		public string DINumero { get { return GetString(DINumero_Name); } set { SetSProperty(DINumero_Name, value); } }
		/// <summary>
		/// DIData and DIDataDesembaraco are separate DateTime values; no order between them is
		/// checked here.
		/// </summary>
		public DateTime DIData { get { return GetDate(DIData_Name); } set { SetSProperty(DIData_Name, value); } }
		public string DILocalDesembaraco { get { return GetString(DILocalDesembaraco_Name); } set { SetSProperty(DILocalDesembaraco_Name, value); } }
		public Estado DIUFDesembaraco { get { return GetObject<Estado>(DIUFDesembaraco_Name); } set { SetObject(DIUFDesembaraco_Name, value); } }
		public DateTime DIDataDesembaraco { get { return GetDate(DIDataDesembaraco_Name); } set { SetSProperty(DIDataDesembaraco_Name, value); } }
		/// <summary>
		/// Exporter and foreign manufacturer codes are strings, not references.
		/// </summary>
		public string DICodigoExportador { get { return GetString(DICodigoExportador_Name); } set { SetSProperty(DICodigoExportador_Name, value); } }
		/// <summary>
		/// Both adição numbers are short, so values above 32767 cannot be held.
		/// </summary>
		public short DINumeroAdicao { get { return GetShort(DINumeroAdicao_Name); } set { SetSProperty(DINumeroAdicao_Name, value); } }
		public short DINumeroSequencialAdicao { get { return GetShort(DINumeroSequencialAdicao_Name); } set { SetSProperty(DINumeroSequencialAdicao_Name, value); } }
		public string DICodigoFabricanteEstrangeiro { get { return GetString(DICodigoFabricanteEstrangeiro_Name); } set { SetSProperty(DICodigoFabricanteEstrangeiro_Name, value); } }
		/// <summary>
		/// DI base, customs expenses, import tax and IOF are stored decimals; none of them is
		/// summed into the ICMS or IPI fields here.
		/// </summary>
		public decimal DIBaseCalculoImposto { get { return GetDecimal(DIBaseCalculoImposto_Name); } set { SetSProperty(DIBaseCalculoImposto_Name, value); } }
		public decimal DIDespesasAduaneiras { get { return GetDecimal(DIDespesasAduaneiras_Name); } set { SetSProperty(DIDespesasAduaneiras_Name, value); } }
		public decimal DIValorImpostoImportacao { get { return GetDecimal(DIValorImpostoImportacao_Name); } set { SetSProperty(DIValorImpostoImportacao_Name, value); } }
		public decimal DIValorIOF { get { return GetDecimal(DIValorIOF_Name); } set { SetSProperty(DIValorIOF_Name, value); } }
		/// <summary>
		/// Warehouse for the line, typed Almoxarifado and set independently of MaterialItem.
		/// </summary>
		public Almoxarifado AlmoxarifadoItem { get { return GetObject<Almoxarifado>(AlmoxarifadoItem_Name); } set { SetObject(AlmoxarifadoItem_Name, value); } }
	}
}
