/*
 * Link record in which DocReceber holds a DocumentosReceber and NFSOrigem holds a NotaFiscalSaida,
 * both read with GetObject and set with SetObject. No other field exists, so a receivable tied to
 * several invoices needs one record per pair.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ligação de um documento a receber à nota fiscal de saída de origem (tabela documentosrecebernfs).</summary>
	public class DocumentoReceberNFS : BrabevexPersistentObject
	{
		public const string DocReceber_Name = "DocReceber";
		public const string NFSOrigem_Name = "NFSOrigem";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosReceberNFS");

		public DocumentoReceberNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentosReceber DocReceber { get { return GetObject<DocumentosReceber>(DocReceber_Name); } set { SetObject(DocReceber_Name, value); } }
		public NotaFiscalSaida NFSOrigem { get { return GetObject<NotaFiscalSaida>(NFSOrigem_Name); } set { SetObject(NFSOrigem_Name, value); } }
	}
}
