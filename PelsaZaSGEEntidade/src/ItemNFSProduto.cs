using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de produto de uma nota fiscal de saída (tabela itensnfsproduto).</summary>
	public class ItemNFSProduto : BrabevexPersistentObject
	{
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

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensNFSProduto");

		public ItemNFSProduto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida NFSItem { get { return GetObject<NotaFiscalSaida>(NFSItem_Name); } set { SetObject(NFSItem_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal ValorIPI { get { return GetDecimal(ValorIPI_Name); } set { SetSProperty(ValorIPI_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		public decimal ValorCOFINS { get { return GetDecimal(ValorCOFINS_Name); } set { SetSProperty(ValorCOFINS_Name, value); } }
		public decimal ValorRateadoFrete { get { return GetDecimal(ValorRateadoFrete_Name); } set { SetSProperty(ValorRateadoFrete_Name, value); } }
		public decimal ValorRateadoDespesas { get { return GetDecimal(ValorRateadoDespesas_Name); } set { SetSProperty(ValorRateadoDespesas_Name, value); } }
		public decimal ValorRateadoDesconto { get { return GetDecimal(ValorRateadoDesconto_Name); } set { SetSProperty(ValorRateadoDesconto_Name, value); } }
		public decimal PercentualComissaoVendedor { get { return GetDecimal(PercentualComissaoVendedor_Name); } set { SetSProperty(PercentualComissaoVendedor_Name, value); } }
	}
}
