/*
 * Pairs a PeriodoApuracaoPISCOFINS with a NotaFiscalEntrada under the
 * RelacoesPeriodosPisCofinsNFEs definition, with both links read through GetObject and written
 * through SetObject. RelacaoPeriodoPisCofinsNFS has the same shape for outgoing invoices. The
 * RelacoesPeriodosPisCofinsNFEs collection can filter these pairs from either side.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de entrada incluída num período de PIS/COFINS pelo processamento.</summary>
	public class RelacaoPeriodoPisCofinsNFE : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string NFE_Name = "NFE";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RelacoesPeriodosPisCofinsNFEs");

		public RelacaoPeriodoPisCofinsNFE(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		public NotaFiscalEntrada NFE { get { return GetObject<NotaFiscalEntrada>(NFE_Name); } set { SetObject(NFE_Name, value); } }
	}
}
