/*
 * Maps one product line of an escriturated outgoing invoice onto a persisted record. Each property
 * reads or writes one named field through the base class's typed getters and through SetSProperty
 * or SetObject, using the matching _Name constant as the key. Reference properties such as
 * NFSItem, MaterialItem and CFOPItem hold other persistent objects, while quantities, bases, rates
 * and values are decimals. NfsEF.ItensProduto finds these rows by filtering ItensNFSProdutoEF on
 * NFSItem. An item therefore shows under an invoice only when that link points at the invoice.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Item de produto de nota fiscal de saída escriturada; ItemEF 999/991 = despesa/frete (tabela itensnfsprodutoef).</summary>
	public class ItemNFSProdutoEF : BrabevexPersistentObject
	{
		/// <summary>
		/// The _Name constants are the field keys shared by the properties below and by the
		/// FilterBy and Select wrappers in ItensNFSProdutoEF. Changing one string changes which
		/// stored field all of those members touch, so renaming a constant must keep its value
		/// unchanged.
		/// </summary>
		public const string NFSItem_Name = "NFSItem";
		public const string ItemEF_Name = "ItemEF";
		public const string MaterialItem_Name = "MaterialItem";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Unidade_Name = "Unidade";
		public const string ClassificacaoFiscalItem_Name = "ClassificacaoFiscalItem";
		public const string CFOPItem_Name = "CFOPItem";
		public const string SituacaoTributariaIPI_Name = "SituacaoTributariaIPI";
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		public const string CSTICMS_Name = "CSTICMS";
		public const string Quantidade_Name = "Quantidade";
		public const string ValorTotal_Name = "ValorTotal";
		public const string ValorDesconto_Name = "ValorDesconto";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string ValorICMS_Name = "ValorICMS";
		public const string BaseCalculoICMSST_Name = "BaseCalculoICMSST";
		public const string AliquotaICMSST_Name = "AliquotaICMSST";
		public const string ValorICMSST_Name = "ValorICMSST";
		public const string BaseCalculoIPI_Name = "BaseCalculoIPI";
		public const string AliquotaIPI_Name = "AliquotaIPI";
		public const string ValorIPI_Name = "ValorIPI";
		public const string ValorPIS_Name = "ValorPIS";
		public const string ValorCOFINS_Name = "ValorCOFINS";
		public const string AliquotaPIS_Name = "AliquotaPIS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string AliquotaCOFINS_Name = "AliquotaCOFINS";
		public const string BaseCalculoCOFINS_Name = "BaseCalculoCOFINS";
		public const string DescontoDespesa_Name = "DescontoDespesa";
		public const string PercentualICMS_Name = "PercentualICMS";
		public const string SituacaoTributaria_Name = "SituacaoTributaria";
		public const string TipoItem_Name = "TipoItem";
		public const string BaseCalculoISSQN_Name = "BaseCalculoISSQN";
		public const string AliquotaISSQN_Name = "AliquotaISSQN";
		public const string ValorISSQN_Name = "ValorISSQN";

		/// <summary>
		/// The definition is built once per type and shared by every instance. It names the
		/// ItensNFSProdutoEF set and keys rows by the inherited AutoId field. The NfeEF and NfsEF
		/// definitions make no Key call and declare a Reference on FiltroEmpresa instead.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensNFSProdutoEF").Key(AutoId_Name);

		public ItemNFSProdutoEF(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// MetaDef ignores its thread argument and returns the same static object as Def, so
		/// type-level code and instance code see identical metadata.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// This is the back-reference to the owning outgoing invoice. NfsEF.ItensProduto filters on
		/// this field, so an item whose NFSItem is unset or points at another invoice is not listed
		/// under this one.
		/// </summary>
		public NfsEF NFSItem { get { return GetObject<NfsEF>(NFSItem_Name); } set { SetObject(NFSItem_Name, value); } }
		/// <summary>
		/// The value is stored as a short. ItensNFSProdutoEF.FilterByItemEF selects rows by it,
		/// which lets the special item numbers given in the class summary be picked out from
		/// ordinary product lines.
		/// </summary>
		public short ItemEF { get { return GetShort(ItemEF_Name); } set { SetSProperty(ItemEF_Name, value); } }
		public Material MaterialItem { get { return GetObject<Material>(MaterialItem_Name); } set { SetObject(MaterialItem_Name, value); } }
		/// <summary>
		/// Codigo and Descricao are plain strings stored on the item row itself, separate from the
		/// MaterialItem reference. Setting one does not change the other or the material.
		/// </summary>
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public Unidade Unidade { get { return GetObject<Unidade>(Unidade_Name); } set { SetObject(Unidade_Name, value); } }
		public ClassificacaoFiscal ClassificacaoFiscalItem { get { return GetObject<ClassificacaoFiscal>(ClassificacaoFiscalItem_Name); } set { SetObject(ClassificacaoFiscalItem_Name, value); } }
		public CFOp CFOPItem { get { return GetObject<CFOp>(CFOPItem_Name); } set { SetObject(CFOPItem_Name, value); } }
		public SituacaoTributariaIPI SituacaoTributariaIPI { get { return GetObject<SituacaoTributariaIPI>(SituacaoTributariaIPI_Name); } set { SetObject(SituacaoTributariaIPI_Name, value); } }
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		/// <summary>
		/// The ICMS situation is a free string here, whereas the IPI, PIS and COFINS situations
		/// above are references to their own persistent types. This class does no lookup or
		/// validation when CSTICMS is set.
		/// </summary>
		public string CSTICMS { get { return GetString(CSTICMS_Name); } set { SetSProperty(CSTICMS_Name, value); } }
		/// <summary>
		/// Every quantity, value, base and rate below is read through GetDecimal and written
		/// through SetSProperty. This class computes none of them, so it does not check
		/// consistency, for example ValorICMS against BaseCalculoICMS and AliquotaICMS.
		/// </summary>
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal ValorDesconto { get { return GetDecimal(ValorDesconto_Name); } set { SetSProperty(ValorDesconto_Name, value); } }
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal BaseCalculoICMSST { get { return GetDecimal(BaseCalculoICMSST_Name); } set { SetSProperty(BaseCalculoICMSST_Name, value); } }
		public decimal AliquotaICMSST { get { return GetDecimal(AliquotaICMSST_Name); } set { SetSProperty(AliquotaICMSST_Name, value); } }
		public decimal ValorICMSST { get { return GetDecimal(ValorICMSST_Name); } set { SetSProperty(ValorICMSST_Name, value); } }
		public decimal BaseCalculoIPI { get { return GetDecimal(BaseCalculoIPI_Name); } set { SetSProperty(BaseCalculoIPI_Name, value); } }
		public decimal AliquotaIPI { get { return GetDecimal(AliquotaIPI_Name); } set { SetSProperty(AliquotaIPI_Name, value); } }
		public decimal ValorIPI { get { return GetDecimal(ValorIPI_Name); } set { SetSProperty(ValorIPI_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		public decimal ValorCOFINS { get { return GetDecimal(ValorCOFINS_Name); } set { SetSProperty(ValorCOFINS_Name, value); } }
		public decimal AliquotaPIS { get { return GetDecimal(AliquotaPIS_Name); } set { SetSProperty(AliquotaPIS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal AliquotaCOFINS { get { return GetDecimal(AliquotaCOFINS_Name); } set { SetSProperty(AliquotaCOFINS_Name, value); } }
		public decimal BaseCalculoCOFINS { get { return GetDecimal(BaseCalculoCOFINS_Name); } set { SetSProperty(BaseCalculoCOFINS_Name, value); } }
		/// <summary>
		/// DescontoDespesa and PercentualICMS are separate stored figures. Nothing here relates
		/// them to ValorDesconto or AliquotaICMS.
		/// </summary>
		public decimal DescontoDespesa { get { return GetDecimal(DescontoDespesa_Name); } set { SetSProperty(DescontoDespesa_Name, value); } }
		public decimal PercentualICMS { get { return GetDecimal(PercentualICMS_Name); } set { SetSProperty(PercentualICMS_Name, value); } }
		/// <summary>
		/// SituacaoTributaria and TipoItem are untyped strings. ItensNFSProdutoEF.SelectTipoItem
		/// refers to this same TipoItem field name.
		/// </summary>
		public string SituacaoTributaria { get { return GetString(SituacaoTributaria_Name); } set { SetSProperty(SituacaoTributaria_Name, value); } }
		public string TipoItem { get { return GetString(TipoItem_Name); } set { SetSProperty(TipoItem_Name, value); } }
		/// <summary>
		/// The ISSQN base, rate and value are stored on the same product item row as the ICMS, IPI,
		/// PIS and COFINS groups, with no calculation between them.
		/// </summary>
		public decimal BaseCalculoISSQN { get { return GetDecimal(BaseCalculoISSQN_Name); } set { SetSProperty(BaseCalculoISSQN_Name, value); } }
		public decimal AliquotaISSQN { get { return GetDecimal(AliquotaISSQN_Name); } set { SetSProperty(AliquotaISSQN_Name, value); } }
		public decimal ValorISSQN { get { return GetDecimal(ValorISSQN_Name); } set { SetSProperty(ValorISSQN_Name, value); } }
	}
}
