/*
 * Pairs a PeriodoApuracaoPISCOFINS with a NotaFiscalSaida under the RelacoesPeriodosPisCofinsNFSs
 * definition, with both links handled through GetObject and SetObject. It has the same shape as
 * the incoming-invoice relation, and RelacoesPeriodosPisCofinsNFSs filters it by period or by
 * invoice.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de saída incluída num período de PIS/COFINS pelo processamento.</summary>
	public class RelacaoPeriodoPisCofinsNFS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string NFS_Name = "NFS";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RelacoesPeriodosPisCofinsNFSs");

		public RelacaoPeriodoPisCofinsNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		public NotaFiscalSaida NFS { get { return GetObject<NotaFiscalSaida>(NFS_Name); } set { SetObject(NFS_Name, value); } }
	}
}
