/*
 * Claim for refund or offset of PIS/COFINS credit. It holds two PeriodoApuracaoPISCOFINS
 * references, a credit type, and four amounts split by tax and by refunded versus offset. Amounts
 * go through GetDecimal and SetSProperty under their name constants, and
 * PedidosRessarcimentosPISCOFINS filters on both periods and on the credit type.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pedido de ressarcimento/compensação de crédito de PIS/COFINS.</summary>
	public class PedidoRessarcimentoPISCOFINS : BrabevexPersistentObject
	{
		public const string PeriodoApuracao_Name = "PeriodoApuracao";
		public const string PeriodoCredito_Name = "PeriodoCredito";
		public const string TipoCredito_Name = "TipoCredito";
		public const string ValorRessarcidoPIS_Name = "ValorRessarcidoPIS";
		public const string ValorCompensadoPIS_Name = "ValorCompensadoPIS";
		public const string ValorRessarcidoCOFINS_Name = "ValorRessarcidoCOFINS";
		public const string ValorCompensadoCOFINS_Name = "ValorCompensadoCOFINS";

		/// <summary>
		/// Table name for the shared definition, which MetaDef and Def both return.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PedidosRessarcimentosPISCOFINS");

		public PedidoRessarcimentoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// PeriodoApuracao and PeriodoCredito are separate fields of the same type, so the two can
		/// name different periods.
		/// </summary>
		public PeriodoApuracaoPISCOFINS PeriodoApuracao { get { return GetObject<PeriodoApuracaoPISCOFINS>(PeriodoApuracao_Name); } set { SetObject(PeriodoApuracao_Name, value); } }
		public PeriodoApuracaoPISCOFINS PeriodoCredito { get { return GetObject<PeriodoApuracaoPISCOFINS>(PeriodoCredito_Name); } set { SetObject(PeriodoCredito_Name, value); } }
		public TipoCreditoPISCOFINS TipoCredito { get { return GetObject<TipoCreditoPISCOFINS>(TipoCredito_Name); } set { SetObject(TipoCredito_Name, value); } }
		/// <summary>
		/// Refunded and offset amounts are kept per tax as four independent decimals; no total is
		/// derived here.
		/// </summary>
		public decimal ValorRessarcidoPIS { get { return GetDecimal(ValorRessarcidoPIS_Name); } set { SetSProperty(ValorRessarcidoPIS_Name, value); } }
		public decimal ValorCompensadoPIS { get { return GetDecimal(ValorCompensadoPIS_Name); } set { SetSProperty(ValorCompensadoPIS_Name, value); } }
		public decimal ValorRessarcidoCOFINS { get { return GetDecimal(ValorRessarcidoCOFINS_Name); } set { SetSProperty(ValorRessarcidoCOFINS_Name, value); } }
		public decimal ValorCompensadoCOFINS { get { return GetDecimal(ValorCompensadoCOFINS_Name); } set { SetSProperty(ValorCompensadoCOFINS_Name, value); } }
	}
}
