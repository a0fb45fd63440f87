/*
 * Describes a service line on an outgoing invoice as a BrabevexPersistentObject whose properties
 * store and fetch values in the base class by string key. Each accessor pair passes the same
 * public constant to its getter and setter. References use GetObject and SetObject, and decimals
 * use GetDecimal and SetSProperty. A single static definition, returned by both MetaDef and Def,
 * is shared by every instance. Nothing here computes, validates or links one value to another, so
 * callers keep totals, taxes and commissions consistent.
 */
using PelsaZa.OfficeManager.Entidade;
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de serviço de uma nota fiscal de saída (tabela itensnfsservico).</summary>
	public class ItemNFSServico : BrabevexPersistentObject
	{
		/// <summary>
		/// These constants are compiled into callers and serve as the stored keys. CFOP and
		/// ClassificacaoFiscal match the incoming service item but not the product item's CFOPItem
		/// and ClassificacaoFiscalItem.
		/// </summary>
		public const string NFSItem_Name = "NFSItem";
		public const string ValorTotal_Name = "ValorTotal";
		public const string ValorICMS_Name = "ValorICMS";
		public const string ValorRateadoDespesas_Name = "ValorRateadoDespesas";
		public const string ValorRateadoDesconto_Name = "ValorRateadoDesconto";
		public const string PercentualComissaoVendedor_Name = "PercentualComissaoVendedor";
		public const string ServicoItem_Name = "ServicoItem";
		public const string UnidadeItem_Name = "UnidadeItem";
		public const string ClassificacaoFiscal_Name = "ClassificacaoFiscal";
		public const string CFOP_Name = "CFOP";
		public const string Quantidade_Name = "Quantidade";
		public const string ValorDesconto_Name = "ValorDesconto";
		public const string AliquotaPIS_Name = "AliquotaPIS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string ValorPIS_Name = "ValorPIS";
		public const string AliquotaCOFINS_Name = "AliquotaCOFINS";
		public const string BaseCalculoCOFINS_Name = "BaseCalculoCOFINS";
		public const string ValorCOFINS_Name = "ValorCOFINS";
		public const string SituacaoTributariaB_Name = "SituacaoTributariaB";
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		public const string NaturezaReceitaST_Name = "NaturezaReceitaST";
		public const string ContaContabil_Name = "ContaContabil";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string AliquotaISS_Name = "AliquotaISS";
		public const string ValorISS_Name = "ValorISS";
		public const string ValorUnitario_Name = "ValorUnitario";
		public const string MunicipioOcorrenciaFatoGerador_Name = "MunicipioOcorrenciaFatoGerador";
		public const string BaseCalculoST_Name = "BaseCalculoST";
		public const string ValorST_Name = "ValorST";
		public const string PedidoOrigem_Name = "PedidoOrigem";
		public const string AlmoxarifadoMovimentacao_Name = "AlmoxarifadoMovimentacao";
		public const string PercentualComissaoCoordenador_Name = "PercentualComissaoCoordenador";
		public const string ValorComissaoVendedor_Name = "ValorComissaoVendedor";
		public const string ValorComissaoCoordenador_Name = "ValorComissaoCoordenador";
		public const string ValorIcmsRemetente_Name = "ValorIcmsRemetente";
		public const string ValorIcmsDestino_Name = "ValorIcmsDestino";
		public const string ValorFcpDestino_Name = "ValorFcpDestino";
		public const string PercentualDesconto_Name = "PercentualDesconto";
		public const string ValorIPI_Name = "ValorIPI";
		public const string ValorRateadoEmbalagem_Name = "ValorRateadoEmbalagem";
		public const string ValorRateadoFrete_Name = "ValorRateadoFrete";

		/// <summary>
		/// The definition is created once during static initialization and shared by all
		/// ItemNFSServico instances.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensNFSServico");

		/// <summary>
		/// Passes the broker to the base class and initializes no property, so a new item reads
		/// whatever the base getters return for unset keys.
		/// </summary>
		public ItemNFSServico(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the shared definition, so no instance is needed.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		/// <summary>
		/// The same object as MetaDef, so type-level and instance-level lookups agree.
		/// </summary>
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Links the line to its owning NotaFiscalSaida through an object reference.
		/// </summary>
		public NotaFiscalSaida NFSItem { get { return GetObject<NotaFiscalSaida>(NFSItem_Name); } set { SetObject(NFSItem_Name, value); } }
		/// <summary>
		/// ValorTotal is stored as given. Changing Quantidade or ValorUnitario does not update it
		/// here.
		/// </summary>
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal ValorRateadoDespesas { get { return GetDecimal(ValorRateadoDespesas_Name); } set { SetSProperty(ValorRateadoDespesas_Name, value); } }
		public decimal ValorRateadoDesconto { get { return GetDecimal(ValorRateadoDesconto_Name); } set { SetSProperty(ValorRateadoDesconto_Name, value); } }
		/// <summary>
		/// The seller's commission percentage. ValorComissaoVendedor further down is set separately
		/// and is not recomputed from it.
		/// </summary>
		public decimal PercentualComissaoVendedor { get { return GetDecimal(PercentualComissaoVendedor_Name); } set { SetSProperty(PercentualComissaoVendedor_Name, value); } }
		/// <summary>
		/// The service reference. This class declares no description property to pair with it,
		/// unlike the incoming service item's DescricaoServico.
		/// </summary>
		public ServicoPadronizado ServicoItem { get { return GetObject<ServicoPadronizado>(ServicoItem_Name); } set { SetObject(ServicoItem_Name, value); } }
		public Unidade UnidadeItem { get { return GetObject<Unidade>(UnidadeItem_Name); } set { SetObject(UnidadeItem_Name, value); } }
		public ClassificacaoFiscal ClassificacaoFiscal { get { return GetObject<ClassificacaoFiscal>(ClassificacaoFiscal_Name); } set { SetObject(ClassificacaoFiscal_Name, value); } }
		public CFOp CFOP { get { return GetObject<CFOp>(CFOP_Name); } set { SetObject(CFOP_Name, value); } }
		/// <summary>
		/// Decimal quantity, with no range check added by this class.
		/// </summary>
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		/// <summary>
		/// This class holds both a discount amount and PercentualDesconto, plus the apportioned
		/// ValorRateadoDesconto. None of them is derived from the others here.
		/// </summary>
		public decimal ValorDesconto { get { return GetDecimal(ValorDesconto_Name); } set { SetSProperty(ValorDesconto_Name, value); } }
		public decimal AliquotaPIS { get { return GetDecimal(AliquotaPIS_Name); } set { SetSProperty(AliquotaPIS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		public decimal AliquotaCOFINS { get { return GetDecimal(AliquotaCOFINS_Name); } set { SetSProperty(AliquotaCOFINS_Name, value); } }
		public decimal BaseCalculoCOFINS { get { return GetDecimal(BaseCalculoCOFINS_Name); } set { SetSProperty(BaseCalculoCOFINS_Name, value); } }
		public decimal ValorCOFINS { get { return GetDecimal(ValorCOFINS_Name); } set { SetSProperty(ValorCOFINS_Name, value); } }
		/// <summary>
		/// Situation and nature references are read through GetObject with their own types.
		/// NaturezaReceitaST stores a NaturezaReceitaSituacaoTributaria under that shorter key.
		/// </summary>
		public SituacaoTributariaB SituacaoTributariaB { get { return GetObject<SituacaoTributariaB>(SituacaoTributariaB_Name); } set { SetObject(SituacaoTributariaB_Name, value); } }
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		public NaturezaReceitaSituacaoTributaria NaturezaReceitaST { get { return GetObject<NaturezaReceitaSituacaoTributaria>(NaturezaReceitaST_Name); } set { SetObject(NaturezaReceitaST_Name, value); } }
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		/// <summary>
		/// The ISS rate and value are stored without an ISS base property of their own.
		/// </summary>
		public decimal AliquotaISS { get { return GetDecimal(AliquotaISS_Name); } set { SetSProperty(AliquotaISS_Name, value); } }
		public decimal ValorISS { get { return GetDecimal(ValorISS_Name); } set { SetSProperty(ValorISS_Name, value); } }
		public decimal ValorUnitario { get { return GetDecimal(ValorUnitario_Name); } set { SetSProperty(ValorUnitario_Name, value); } }
		/// <summary>
		/// The municipality reference is set independently of any other property in the class.
		/// </summary>
		public Municipio MunicipioOcorrenciaFatoGerador { get { return GetObject<Municipio>(MunicipioOcorrenciaFatoGerador_Name); } set { SetObject(MunicipioOcorrenciaFatoGerador_Name, value); } }
		/// <summary>
		/// Substitution base and value use the short ST names here, while the product item uses
		/// BaseCalculoSubstituicao and ValorSubstituicaoTributaria.
		/// </summary>
		public decimal BaseCalculoST { get { return GetDecimal(BaseCalculoST_Name); } set { SetSProperty(BaseCalculoST_Name, value); } }
		public decimal ValorST { get { return GetDecimal(ValorST_Name); } set { SetSProperty(ValorST_Name, value); } }
		/// <summary>
		/// The originating Pedido and the stock location are references, alongside the NFSItem
		/// parent link.
		/// </summary>
		public Pedido PedidoOrigem { get { return GetObject<Pedido>(PedidoOrigem_Name); } set { SetObject(PedidoOrigem_Name, value); } }
		public Almoxarifado AlmoxarifadoMovimentacao { get { return GetObject<Almoxarifado>(AlmoxarifadoMovimentacao_Name); } set { SetObject(AlmoxarifadoMovimentacao_Name, value); } }
		/// <summary>
		/// The coordinator's percentage and both commission amounts are separate stored decimals,
		/// written independently.
		/// </summary>
		public decimal PercentualComissaoCoordenador { get { return GetDecimal(PercentualComissaoCoordenador_Name); } set { SetSProperty(PercentualComissaoCoordenador_Name, value); } }
		public decimal ValorComissaoVendedor { get { return GetDecimal(ValorComissaoVendedor_Name); } set { SetSProperty(ValorComissaoVendedor_Name, value); } }
		public decimal ValorComissaoCoordenador { get { return GetDecimal(ValorComissaoCoordenador_Name); } set { SetSProperty(ValorComissaoCoordenador_Name, value); } }
		/// <summary>
		/// Sender and destination ICMS shares and the destination FCP amount are plain stored
		/// decimals.
		/// </summary>
		public decimal ValorIcmsRemetente { get { return GetDecimal(ValorIcmsRemetente_Name); } set { SetSProperty(ValorIcmsRemetente_Name, value); } }
		public decimal ValorIcmsDestino { get { return GetDecimal(ValorIcmsDestino_Name); } set { SetSProperty(ValorIcmsDestino_Name, value); } }
		public decimal ValorFcpDestino { get { return GetDecimal(ValorFcpDestino_Name); } set { SetSProperty(ValorFcpDestino_Name, value); } }
		public decimal PercentualDesconto { get { return GetDecimal(PercentualDesconto_Name); } set { SetSProperty(PercentualDesconto_Name, value); } }
		/// <summary>
		/// ValorIPI is stored here even though the class declares no IPI rate or IPI situation
		/// property.
		/// </summary>
		public decimal ValorIPI { get { return GetDecimal(ValorIPI_Name); } set { SetSProperty(ValorIPI_Name, value); } }
		public decimal ValorRateadoEmbalagem { get { return GetDecimal(ValorRateadoEmbalagem_Name); } set { SetSProperty(ValorRateadoEmbalagem_Name, value); } }
		/// <summary>
		/// Packaging and freight shares close the list. A new property needs its own constant,
		/// passed to both accessors.
		/// </summary>
		public decimal ValorRateadoFrete { get { return GetDecimal(ValorRateadoFrete_Name); } set { SetSProperty(ValorRateadoFrete_Name, value); } }
	}
}
