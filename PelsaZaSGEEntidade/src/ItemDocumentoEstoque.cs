/*
 * Persistent line of a stock document: a material and quantity, an optional substituted material,
 * and a link to another line of the same type. Accessors key the inherited getters and setters
 * with their constants, and the static def serves MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de um documento de estoque; consumo ligado ao item produzido (tabela itensdocumentosestoques).</summary>
	public class ItemDocumentoEstoque : BrabevexPersistentObject
	{
		public const string Documento_Name = "Documento";
		public const string MaterialDoc_Name = "MaterialDoc";
		public const string Quantidade_Name = "Quantidade";
		public const string MaterialSubstituido_Name = "MaterialSubstituido";
		public const string ItemProduzido_Name = "ItemProduzido";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensDocumentosEstoques");

		public ItemDocumentoEstoque(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentoEstoque Documento { get { return GetObject<DocumentoEstoque>(Documento_Name); } set { SetObject(Documento_Name, value); } }
		public Material MaterialDoc { get { return GetObject<Material>(MaterialDoc_Name); } set { SetObject(MaterialDoc_Name, value); } }
		/// <summary>
		/// Quantity is a stored decimal with no sign or range check here.
		/// </summary>
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		/// <summary>
		/// Second Material reference, separate from MaterialDoc.
		/// </summary>
		public Material MaterialSubstituido { get { return GetObject<Material>(MaterialSubstituido_Name); } set { SetObject(MaterialSubstituido_Name, value); } }
		/// <summary>
		/// Self-reference to another ItemDocumentoEstoque, so consumption lines and the produced
		/// line live in the same table.
		/// </summary>
		public ItemDocumentoEstoque ItemProduzido { get { return GetObject<ItemDocumentoEstoque>(ItemProduzido_Name); } set { SetObject(ItemProduzido_Name, value); } }
	}
}
