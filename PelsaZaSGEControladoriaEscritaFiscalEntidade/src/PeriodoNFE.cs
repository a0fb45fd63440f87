/*
 * Maps one PeriodosNFE row that links a PeriodoFiscal to an NfeEF. It holds no values of its own;
 * both ends are read and written as object references through GetObject and SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Nota fiscal de entrada escriturada num período fiscal (tabela periodosnfe).</summary>
	public class PeriodoNFE : BrabevexPersistentObject
	{
		public const string PeriodoConsiderado_Name = "PeriodoConsiderado";
		public const string NFE_Name = "NFE";

		/// <summary>
		/// Unlike PeriodoFiscal's def, this one declares no Reference, only the table name.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosNFE");

		public PeriodoNFE(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoConsiderado { get { return GetObject<PeriodoFiscal>(PeriodoConsiderado_Name); } set { SetObject(PeriodoConsiderado_Name, value); } }
		public NfeEF NFE { get { return GetObject<NfeEF>(NFE_Name); } set { SetObject(NFE_Name, value); } }
	}
}
