/*
 * Records, for one item of an outgoing-note correction letter, each corrected fiscal attribute
 * beside its value before the correction. It uses the same pairs as ItemProdutoCartaCorrecaoNFE,
 * plus a pair for the customer purchase-order item number. The item points to its CartaCorrecaoNFS
 * and to the ItemNFSProduto it corrects. Reference pairs go through GetObject and SetObject, and
 * the last pair goes through GetInt and SetSProperty. MetaDef and Def return one shared static
 * definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item corrigido por uma carta de correção de nota de saída (tabela itensprodutoscartascorrecoesnfs).</summary>
	public class ItemProdutoCartaCorrecaoNFS : BrabevexPersistentObject
	{
		/// <summary>
		/// Each corrected attribute and its original have separate _Name strings, so both values
		/// are kept under different keys.
		/// </summary>
		public const string Carta_Name = "Carta";
		public const string ItemCorrigido_Name = "ItemCorrigido";
		public const string CFOPItem_Name = "CFOPItem";
		public const string OriginalCFOPItem_Name = "OriginalCFOPItem";
		public const string SituacaoTributariaItemA_Name = "SituacaoTributariaItemA";
		public const string OriginalSituacaoTributariaA_Name = "OriginalSituacaoTributariaA";
		public const string SituacaoTributariaItemB_Name = "SituacaoTributariaItemB";
		public const string OriginalSituacaoTributariaB_Name = "OriginalSituacaoTributariaB";
		public const string SituacaoTributariaIPI_Name = "SituacaoTributariaIPI";
		public const string OriginalSituacaoTributariaIPI_Name = "OriginalSituacaoTributariaIPI";
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string OriginalSituacaoTributariaPIS_Name = "OriginalSituacaoTributariaPIS";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		/// <summary>
		/// The COFINS original keeps the short COF suffix in both the constant text and the
		/// property name, matching the incoming-note version.
		/// </summary>
		public const string OriginalSituacaoTributariaCOF_Name = "OriginalSituacaoTributariaCOF";
		public const string ClassificacaoFiscalItem_Name = "ClassificacaoFiscalItem";
		public const string OriginalClassificacaoFiscal_Name = "OriginalClassificacaoFiscal";
		/// <summary>
		/// These two names add the only integer pair; the other constants mirror those of the
		/// incoming-note item.
		/// </summary>
		public const string ItemOrdemCompraCliente_Name = "ItemOrdemCompraCliente";
		public const string OriginalItemOrdemCompraCliente_Name = "OriginalItemOrdemCompraCliente";

		/// <summary>
		/// Only the table name is set; no Key is declared.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensProdutosCartasCorrecoesNFS");

		public ItemProdutoCartaCorrecaoNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public CartaCorrecaoNFS Carta { get { return GetObject<CartaCorrecaoNFS>(Carta_Name); } set { SetObject(Carta_Name, value); } }
		/// <summary>
		/// ItemCorrigido is an ItemNFSProduto, the same type ItemNotaEmbarcado links to an
		/// embarque.
		/// </summary>
		public ItemNFSProduto ItemCorrigido { get { return GetObject<ItemNFSProduto>(ItemCorrigido_Name); } set { SetObject(ItemCorrigido_Name, value); } }
		/// <summary>
		/// CFOPItem holds the value after correction and OriginalCFOPItem the value before it. The
		/// two are independent, so updating one leaves the other as written.
		/// </summary>
		public CFOp CFOPItem { get { return GetObject<CFOp>(CFOPItem_Name); } set { SetObject(CFOPItem_Name, value); } }
		public CFOp OriginalCFOPItem { get { return GetObject<CFOp>(OriginalCFOPItem_Name); } set { SetObject(OriginalCFOPItem_Name, value); } }
		public SituacaoTributariaA SituacaoTributariaItemA { get { return GetObject<SituacaoTributariaA>(SituacaoTributariaItemA_Name); } set { SetObject(SituacaoTributariaItemA_Name, value); } }
		public SituacaoTributariaA OriginalSituacaoTributariaA { get { return GetObject<SituacaoTributariaA>(OriginalSituacaoTributariaA_Name); } set { SetObject(OriginalSituacaoTributariaA_Name, value); } }
		public SituacaoTributariaB SituacaoTributariaItemB { get { return GetObject<SituacaoTributariaB>(SituacaoTributariaItemB_Name); } set { SetObject(SituacaoTributariaItemB_Name, value); } }
		public SituacaoTributariaB OriginalSituacaoTributariaB { get { return GetObject<SituacaoTributariaB>(OriginalSituacaoTributariaB_Name); } set { SetObject(OriginalSituacaoTributariaB_Name, value); } }
		public SituacaoTributariaIPI SituacaoTributariaIPI { get { return GetObject<SituacaoTributariaIPI>(SituacaoTributariaIPI_Name); } set { SetObject(SituacaoTributariaIPI_Name, value); } }
		public SituacaoTributariaIPI OriginalSituacaoTributariaIPI { get { return GetObject<SituacaoTributariaIPI>(OriginalSituacaoTributariaIPI_Name); } set { SetObject(OriginalSituacaoTributariaIPI_Name, value); } }
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaPIS OriginalSituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(OriginalSituacaoTributariaPIS_Name); } set { SetObject(OriginalSituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		public SituacaoTributariaCOFINS OriginalSituacaoTributariaCOF { get { return GetObject<SituacaoTributariaCOFINS>(OriginalSituacaoTributariaCOF_Name); } set { SetObject(OriginalSituacaoTributariaCOF_Name, value); } }
		/// <summary>
		/// The fiscal classification pair holds ClassificacaoFiscal references in the same
		/// current-and-original layout.
		/// </summary>
		public ClassificacaoFiscal ClassificacaoFiscalItem { get { return GetObject<ClassificacaoFiscal>(ClassificacaoFiscalItem_Name); } set { SetObject(ClassificacaoFiscalItem_Name, value); } }
		public ClassificacaoFiscal OriginalClassificacaoFiscal { get { return GetObject<ClassificacaoFiscal>(OriginalClassificacaoFiscal_Name); } set { SetObject(OriginalClassificacaoFiscal_Name, value); } }
		/// <summary>
		/// Stored as an int here, while ItemPedidoProduto keeps ItemOrdemCompraCliente as a string.
		/// For example, a corrected value of 3 over an original of 2 is kept as 3 here and 2 in the
		/// next property.
		/// </summary>
		public int ItemOrdemCompraCliente { get { return GetInt(ItemOrdemCompraCliente_Name); } set { SetSProperty(ItemOrdemCompraCliente_Name, value); } }
		/// <summary>
		/// Holds the customer purchase-order item before the correction, read with GetInt.
		/// </summary>
		public int OriginalItemOrdemCompraCliente { get { return GetInt(OriginalItemOrdemCompraCliente_Name); } set { SetSProperty(OriginalItemOrdemCompraCliente_Name, value); } }
	}
}
