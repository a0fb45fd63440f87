/*
 * Maps one row of the RateiosItensNFEProdutoCentroResultado table. Each row sends a decimal
 * Quantidade of one ItemNFEProduto to a destination CentroResultado, so one item can be spread
 * over several rows.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Rateio da quantidade de um item de nota de entrada para um centro de resultado (tabela rateiositensnfeprodutocentroresultado).</summary>
	public class RateioItemNFEProdutoCentroResultado : BrabevexPersistentObject
	{
		public const string ItemNFE_Name = "ItemNFE";
		public const string Quantidade_Name = "Quantidade";
		public const string CentroResultadoDestino_Name = "CentroResultadoDestino";

		/// <summary>
		/// Unlike the other definitions in these files, no Key(...) is named here.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RateiosItensNFEProdutoCentroResultado");

		public RateioItemNFEProdutoCentroResultado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ItemNFEProduto ItemNFE { get { return GetObject<ItemNFEProduto>(ItemNFE_Name); } set { SetObject(ItemNFE_Name, value); } }
		/// <summary>
		/// Quantidade is a decimal, so fractional shares such as 2.5 units are allowed. Nothing in
		/// this class checks the sign or the item's total.
		/// </summary>
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public CentroResultado CentroResultadoDestino { get { return GetObject<CentroResultado>(CentroResultadoDestino_Name); } set { SetObject(CentroResultadoDestino_Name, value); } }
	}
}
