/*
 * Stores a link between a Contrato and a DocumentosReceber under the definition
 * "ContratosDocumentosReceber". Both properties read and write their reference through the
 * inherited GetObject and SetObject, using the field-name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Documento a receber gerado por um contrato (tabela contratosdocumentosreceber).</summary>
	public class ContratoDocumentoReceber : BrabevexPersistentObject
	{
		public const string Contrato_Name = "Contrato";
		public const string DocumentoReceber_Name = "DocumentoReceber";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContratosDocumentosReceber");

		public ContratoDocumentoReceber(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the same static definition that Def exposes, so
		/// type-level and instance-level lookups share one object.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public DocumentosReceber DocumentoReceber { get { return GetObject<DocumentosReceber>(DocumentoReceber_Name); } set { SetObject(DocumentoReceber_Name, value); } }
	}
}
