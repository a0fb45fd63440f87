/*
 * Persistent record of one asset disposal: the BemPatrimonial that left, the disposal and movement
 * types, the date, the document, the buyer and the outgoing invoice item. Each property reads
 * through the base GetString, GetDate or GetObject and writes through SetSProperty or SetObject,
 * keyed by the matching *_Name constant. BaixasBemPatrimonial filters and selects with those same
 * constants. One static definition is shared by all instances and returned by both MetaDef and
 * Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Baixa de um bem patrimonial (tabela baixasbempatrimonial).</summary>
	public class BaixaBemPatrimonial : BrabevexPersistentObject
	{
		/// <summary>
		/// Keys used both by the property accessors below and by the collection's filter and select
		/// helpers, so renaming one changes both.
		/// </summary>
		public const string BemBaixa_Name = "BemBaixa";
		public const string TipoDaBaixa_Name = "TipoDaBaixa";
		public const string TipoMovimentacao_Name = "TipoMovimentacao";
		public const string DataParaBaixa_Name = "DataParaBaixa";
		public const string DocumentoBaixa_Name = "DocumentoBaixa";
		public const string Comprador_Name = "Comprador";
		public const string ItemNotaFiscalSaida_Name = "ItemNotaFiscalSaida";

		/// <summary>
		/// Built once for the type; MetaDef ignores its thread argument and returns this same
		/// object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("BaixasBemPatrimonial");

		public BaixaBemPatrimonial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public BemPatrimonial BemBaixa { get { return GetObject<BemPatrimonial>(BemBaixa_Name); } set { SetObject(BemBaixa_Name, value); } }
		public string TipoDaBaixa { get { return GetString(TipoDaBaixa_Name); } set { SetSProperty(TipoDaBaixa_Name, value); } }
		public string TipoMovimentacao { get { return GetString(TipoMovimentacao_Name); } set { SetSProperty(TipoMovimentacao_Name, value); } }
		public DateTime DataParaBaixa { get { return GetDate(DataParaBaixa_Name); } set { SetSProperty(DataParaBaixa_Name, value); } }
		public string DocumentoBaixa { get { return GetString(DocumentoBaixa_Name); } set { SetSProperty(DocumentoBaixa_Name, value); } }
		public Pessoa Comprador { get { return GetObject<Pessoa>(Comprador_Name); } set { SetObject(Comprador_Name, value); } }
		public ItemNFSProduto ItemNotaFiscalSaida { get { return GetObject<ItemNFSProduto>(ItemNotaFiscalSaida_Name); } set { SetObject(ItemNotaFiscalSaida_Name, value); } }
	}
}
