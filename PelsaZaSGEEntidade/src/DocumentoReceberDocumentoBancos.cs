/*
 * Link record joining a DocumentoBancos (Documento) to a DocumentosReceber
 * (DocumentoReceberAdiantamento), with a ValorDevolucao decimal stored on the link itself. The two
 * references go through GetObject and SetObject, and the amount goes through GetDecimal and
 * SetSProperty.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento a receber quitado por um documento bancário (tabela documentosreceberdocumentobancos).</summary>
	public class DocumentoReceberDocumentoBancos : BrabevexPersistentObject
	{
		public const string Documento_Name = "Documento";
		public const string DocumentoReceberAdiantamento_Name = "DocumentoReceberAdiantamento";
		public const string ValorDevolucao_Name = "ValorDevolucao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosReceberDocumentoBancos");

		public DocumentoReceberDocumentoBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The property named Documento has type DocumentoBancos, not the Documento entity used
		/// elsewhere in this namespace.
		/// </summary>
		public DocumentoBancos Documento { get { return GetObject<DocumentoBancos>(Documento_Name); } set { SetObject(Documento_Name, value); } }
		public DocumentosReceber DocumentoReceberAdiantamento { get { return GetObject<DocumentosReceber>(DocumentoReceberAdiantamento_Name); } set { SetObject(DocumentoReceberAdiantamento_Name, value); } }
		public decimal ValorDevolucao { get { return GetDecimal(ValorDevolucao_Name); } set { SetSProperty(ValorDevolucao_Name, value); } }
	}
}
