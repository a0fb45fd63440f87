/*
 * Holds one chemical element band specified on a purchase order item. The item and the element are
 * object references and the limits are decimals. All are kept through the base accessors by their
 * _Name keys, with one static definition for every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Faixa (mínimo e máximo) de um elemento químico especificada no item de ordem de compra (tabela faixasitensordenscompra).</summary>
	public class FaixaItemOrdemCompra : BrabevexPersistentObject
	{
		public const string ItemEspecificado_Name = "ItemEspecificado";
		/// <summary>
		/// The element key here is Elemento, while FaixaFixaLote uses ElementoQuimico and FaixaLote
		/// uses ElementoQuimicoFaixaLote. Code that works across these band types needs each type's
		/// own constant.
		/// </summary>
		public const string Elemento_Name = "Elemento";
		public const string Minimo_Name = "Minimo";
		public const string Maximo_Name = "Maximo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FaixasItensOrdensCompra");

		public FaixaItemOrdemCompra(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ItemOrdemCompra ItemEspecificado { get { return GetObject<ItemOrdemCompra>(ItemEspecificado_Name); } set { SetObject(ItemEspecificado_Name, value); } }
		public ElementoQuimico Elemento { get { return GetObject<ElementoQuimico>(Elemento_Name); } set { SetObject(Elemento_Name, value); } }
		public decimal Minimo { get { return GetDecimal(Minimo_Name); } set { SetSProperty(Minimo_Name, value); } }
		public decimal Maximo { get { return GetDecimal(Maximo_Name); } set { SetSProperty(Maximo_Name, value); } }
	}
}
