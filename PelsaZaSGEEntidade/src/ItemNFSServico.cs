using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de serviço de uma nota fiscal de saída (tabela itensnfsservico).</summary>
	public class ItemNFSServico : BrabevexPersistentObject
	{
		public const string NFSItem_Name = "NFSItem";
		public const string ValorTotal_Name = "ValorTotal";
		public const string ValorICMS_Name = "ValorICMS";
		public const string ValorRateadoDespesas_Name = "ValorRateadoDespesas";
		public const string ValorRateadoDesconto_Name = "ValorRateadoDesconto";
		public const string PercentualComissaoVendedor_Name = "PercentualComissaoVendedor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensNFSServico");

		public ItemNFSServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida NFSItem { get { return GetObject<NotaFiscalSaida>(NFSItem_Name); } set { SetObject(NFSItem_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal ValorRateadoDespesas { get { return GetDecimal(ValorRateadoDespesas_Name); } set { SetSProperty(ValorRateadoDespesas_Name, value); } }
		public decimal ValorRateadoDesconto { get { return GetDecimal(ValorRateadoDesconto_Name); } set { SetSProperty(ValorRateadoDesconto_Name, value); } }
		public decimal PercentualComissaoVendedor { get { return GetDecimal(PercentualComissaoVendedor_Name); } set { SetSProperty(PercentualComissaoVendedor_Name, value); } }
	}
}
