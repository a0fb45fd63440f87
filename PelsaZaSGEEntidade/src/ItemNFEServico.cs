/*
 * Describes a service line on an incoming invoice as a BrabevexPersistentObject whose typed
 * properties are thin wrappers over values stored by the base class under string keys. Each
 * property passes one public name constant to both its getter and its setter, so that constant is
 * the only link between a property and its stored entry. Reference properties go through GetObject
 * and SetObject, and text and decimal properties go through GetString or GetDecimal and
 * SetSProperty. One static definition is shared by all instances and is returned by both MetaDef
 * and the Def override.
 */
using PelsaZa.OfficeManager.Entidade;
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de serviço de uma nota fiscal de entrada (tabela itensnfeservico).</summary>
	public class ItemNFEServico : BrabevexPersistentObject
	{
		/// <summary>
		/// These names are public const, so their text is compiled into every caller that uses
		/// them. Changing one alters the key used by both accessors of its property and needs
		/// dependent assemblies rebuilt.
		/// </summary>
		public const string NFSItem_Name = "NFSItem";
		public const string ServicoItem_Name = "ServicoItem";
		public const string DescricaoServico_Name = "DescricaoServico";
		public const string UnidadeItem_Name = "UnidadeItem";
		public const string ClassificacaoFiscal_Name = "ClassificacaoFiscal";
		public const string CFOP_Name = "CFOP";
		public const string Quantidade_Name = "Quantidade";
		public const string ValorTotal_Name = "ValorTotal";
		public const string ValorRateadoDesconto_Name = "ValorRateadoDesconto";
		public const string AliquotaPIS_Name = "AliquotaPIS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string ValorPIS_Name = "ValorPIS";
		public const string AliquotaCOFINS_Name = "AliquotaCOFINS";
		public const string BaseCalculoCOFINS_Name = "BaseCalculoCOFINS";
		public const string ValorCOFINS_Name = "ValorCOFINS";
		public const string SituacaoTributariaB_Name = "SituacaoTributariaB";
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		public const string NaturezaBCPisCofins_Name = "NaturezaBCPisCofins";
		public const string NaturezaFreteItem_Name = "NaturezaFreteItem";
		public const string ContaContabil_Name = "ContaContabil";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string ValorICMS_Name = "ValorICMS";
		public const string AliquotaISS_Name = "AliquotaISS";
		public const string ValorISS_Name = "ValorISS";
		public const string ValorUnitario_Name = "ValorUnitario";
		public const string ValorRateadoDespesas_Name = "ValorRateadoDespesas";
		public const string MunicipioOcorrenciaFatoGerador_Name = "MunicipioOcorrenciaFatoGerador";

		/// <summary>
		/// The definition is built once per type during static initialization and shared by every
		/// ItemNFEServico. The name string is the only argument it is given here.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensNFEServico");

		/// <summary>
		/// The broker goes straight to the base constructor, and this class sets no property. A new
		/// item therefore starts with whatever the base class gives for unset values.
		/// </summary>
		public ItemNFEServico(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is not used, so every caller gets the same shared definition, even
		/// before any instance exists.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		/// <summary>
		/// Returns the same static object as MetaDef, so type-level and instance-level lookups
		/// agree.
		/// </summary>
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Despite the NFSItem name, this property links the line to a NotaFiscalEntrada. It is
		/// stored as an object reference, not as a scalar.
		/// </summary>
		public NotaFiscalEntrada NFSItem { get { return GetObject<NotaFiscalEntrada>(NFSItem_Name); } set { SetObject(NFSItem_Name, value); } }
		public ServicoPadronizado ServicoItem { get { return GetObject<ServicoPadronizado>(ServicoItem_Name); } set { SetObject(ServicoItem_Name, value); } }
		/// <summary>
		/// Stored separately from ServicoItem. Setting the service neither fills nor refreshes this
		/// text.
		/// </summary>
		public string DescricaoServico { get { return GetString(DescricaoServico_Name); } set { SetSProperty(DescricaoServico_Name, value); } }
		public Unidade UnidadeItem { get { return GetObject<Unidade>(UnidadeItem_Name); } set { SetObject(UnidadeItem_Name, value); } }
		public ClassificacaoFiscal ClassificacaoFiscal { get { return GetObject<ClassificacaoFiscal>(ClassificacaoFiscal_Name); } set { SetObject(ClassificacaoFiscal_Name, value); } }
		public CFOp CFOP { get { return GetObject<CFOp>(CFOP_Name); } set { SetObject(CFOP_Name, value); } }
		/// <summary>
		/// Quantity, value and tax figures are plain stored decimals, and nothing in this class
		/// derives one from another. Any relation between base, rate and amount has to be kept by
		/// the code that sets them.
		/// </summary>
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal ValorRateadoDesconto { get { return GetDecimal(ValorRateadoDesconto_Name); } set { SetSProperty(ValorRateadoDesconto_Name, value); } }
		public decimal AliquotaPIS { get { return GetDecimal(AliquotaPIS_Name); } set { SetSProperty(AliquotaPIS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		public decimal AliquotaCOFINS { get { return GetDecimal(AliquotaCOFINS_Name); } set { SetSProperty(AliquotaCOFINS_Name, value); } }
		public decimal BaseCalculoCOFINS { get { return GetDecimal(BaseCalculoCOFINS_Name); } set { SetSProperty(BaseCalculoCOFINS_Name, value); } }
		public decimal ValorCOFINS { get { return GetDecimal(ValorCOFINS_Name); } set { SetSProperty(ValorCOFINS_Name, value); } }
		/// <summary>
		/// Tax situation codes, the PIS/COFINS base nature, the freight nature and the account are
		/// references, each read through GetObject with its own type argument.
		/// </summary>
		public SituacaoTributariaB SituacaoTributariaB { get { return GetObject<SituacaoTributariaB>(SituacaoTributariaB_Name); } set { SetObject(SituacaoTributariaB_Name, value); } }
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		public NaturezaBCPisCofins NaturezaBCPisCofins { get { return GetObject<NaturezaBCPisCofins>(NaturezaBCPisCofins_Name); } set { SetObject(NaturezaBCPisCofins_Name, value); } }
		public NaturezaFrete NaturezaFreteItem { get { return GetObject<NaturezaFrete>(NaturezaFreteItem_Name); } set { SetObject(NaturezaFreteItem_Name, value); } }
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		/// <summary>
		/// The ISS rate and value are stored here, but no ISS base property is declared, unlike the
		/// PIS, COFINS and ICMS groups above.
		/// </summary>
		public decimal AliquotaISS { get { return GetDecimal(AliquotaISS_Name); } set { SetSProperty(AliquotaISS_Name, value); } }
		public decimal ValorISS { get { return GetDecimal(ValorISS_Name); } set { SetSProperty(ValorISS_Name, value); } }
		public decimal ValorUnitario { get { return GetDecimal(ValorUnitario_Name); } set { SetSProperty(ValorUnitario_Name, value); } }
		/// <summary>
		/// The two apportioned amounts, despesas here and desconto above, are stored as given. This
		/// entry item declares no separate discount or freight property.
		/// </summary>
		public decimal ValorRateadoDespesas { get { return GetDecimal(ValorRateadoDespesas_Name); } set { SetSProperty(ValorRateadoDespesas_Name, value); } }
		/// <summary>
		/// The municipality reference is the last key. Adding a property means adding a constant
		/// plus accessors that pass that same constant to both getter and setter.
		/// </summary>
		public Municipio MunicipioOcorrenciaFatoGerador { get { return GetObject<Municipio>(MunicipioOcorrenciaFatoGerador_Name); } set { SetObject(MunicipioOcorrenciaFatoGerador_Name, value); } }
	}
}
