/*
 * Maps one PeriodosNFS row that links a PeriodoFiscal to an NfsEF. It carries nothing but the two
 * object references, read and written through GetObject and SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Nota fiscal de saída escriturada num período fiscal (tabela periodosnfs).</summary>
	public class PeriodoNFS : BrabevexPersistentObject
	{
		public const string PeriodoConsiderado_Name = "PeriodoConsiderado";
		public const string NFS_Name = "NFS";

		/// <summary>
		/// This def declares only the table name, with no Reference call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosNFS");

		public PeriodoNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoConsiderado { get { return GetObject<PeriodoFiscal>(PeriodoConsiderado_Name); } set { SetObject(PeriodoConsiderado_Name, value); } }
		public NfsEF NFS { get { return GetObject<NfsEF>(NFS_Name); } set { SetObject(NFS_Name, value); } }
	}
}
