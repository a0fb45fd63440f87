/*
 * Links two DocumentosReceber records, a parent and a replaced document, and stores a decimal
 * amount for the replacement; references go through GetObject and SetObject, the amount through
 * GetDecimal and SetSProperty.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento a receber substituído por outro (tabela substituicoesdocumentosreceber).</summary>
	public class SubstituicaoDocumentosReceber : BrabevexPersistentObject
	{
		public const string DocumentoPAI_Name = "DocumentoPAI";
		public const string DocumentoSubstituido_Name = "DocumentoSubstituido";
		public const string ValorSubstituido_Name = "ValorSubstituido";

		/// <summary>
		/// Shared by all instances and built without a Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SubstituicoesDocumentosReceber");

		public SubstituicaoDocumentosReceber(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the static definition and never reads the thread argument.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Both references below are typed DocumentosReceber, so one document can appear as parent
		/// in one row and as replaced in another.
		/// </summary>
		public DocumentosReceber DocumentoPAI { get { return GetObject<DocumentosReceber>(DocumentoPAI_Name); } set { SetObject(DocumentoPAI_Name, value); } }
		public DocumentosReceber DocumentoSubstituido { get { return GetObject<DocumentosReceber>(DocumentoSubstituido_Name); } set { SetObject(DocumentoSubstituido_Name, value); } }
		/// <summary>
		/// Kept separately from the documents' own values; nothing here derives it from them.
		/// </summary>
		public decimal ValorSubstituido { get { return GetDecimal(ValorSubstituido_Name); } set { SetSProperty(ValorSubstituido_Name, value); } }
	}
}
