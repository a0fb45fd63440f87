/*
 * Persistent entity for one timestamped history line of a DocumentosReceber, bound to the static
 * "HistoricosDocumentosReceber" definition. It links to the document, a date and time, and a
 * description. The matching collection filters on the document link.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Registro do histórico de um documento a receber (tabela historicosdocumentosreceber).</summary>
	public class HistoricoDocumentosReceber : BrabevexPersistentObject
	{
		public const string DocumentoReceberHistorico_Name = "DocumentoReceberHistorico";
		public const string DataHora_Name = "DataHora";
		public const string DescricaoHistorico_Name = "DescricaoHistorico";

		/// <summary>
		/// This single static definition is shared by every instance and returned by both MetaDef
		/// and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("HistoricosDocumentosReceber");

		public HistoricoDocumentosReceber(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentosReceber DocumentoReceberHistorico { get { return GetObject<DocumentosReceber>(DocumentoReceberHistorico_Name); } set { SetObject(DocumentoReceberHistorico_Name, value); } }
		/// <summary>
		/// It is read as a date through GetDate and written through SetSProperty under the same
		/// key.
		/// </summary>
		public DateTime DataHora { get { return GetDate(DataHora_Name); } set { SetSProperty(DataHora_Name, value); } }
		public string DescricaoHistorico { get { return GetString(DescricaoHistorico_Name); } set { SetSProperty(DescricaoHistorico_Name, value); } }
	}
}
