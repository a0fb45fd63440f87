/*
 * Holds one drawback process number referenced by a NotaFiscalSaida, together with an origin
 * string. The definition is built with Key over NotaFiscal and Numero. ProcessoReferenciadoNFS has
 * the same layout under a different definition name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Processo do regime de drawback referenciado pela nota fiscal de saída (frm:5480); salvo com a nota (tabela processosreferenciadosdrawbacknfs).</summary>
	public class ProcessoReferenciadoDrawbackNFS : BrabevexPersistentObject
	{
		public const string NotaFiscal_Name = "NotaFiscal";
		public const string Numero_Name = "Numero";
		public const string Origem_Name = "Origem";

		/// <summary>
		/// Key is given NotaFiscal and Numero together, so the pair, not either field alone, is
		/// what the definition declares as the key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ProcessosReferenciadosDrawbackNFS").Key(NotaFiscal_Name, Numero_Name);

		public ProcessoReferenciadoDrawbackNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida NotaFiscal { get { return GetObject<NotaFiscalSaida>(NotaFiscal_Name); } set { SetObject(NotaFiscal_Name, value); } }
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string Origem { get { return GetString(Origem_Name); } set { SetSProperty(Origem_Name, value); } }
	}
}
