/*
 * Link row that pairs one DeclaracaoExportacao with one DocumentosFiscaisExportacao, both stored
 * as object references through the base object. A declaration tied to several documents needs
 * several of these rows, and DeclaracoesExportacaoDF can filter them from either side.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Documento fiscal de uma declaração de exportação (tabela declaracoesexportacaodf).</summary>
	public class DeclaracaoExportacaoDF : BrabevexPersistentObject
	{
		public const string DeclaracaoExportacao_Name = "DeclaracaoExportacao";
		public const string DocumentoFiscalExportacao_Name = "DocumentoFiscalExportacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DeclaracoesExportacaoDF");

		public DeclaracaoExportacaoDF(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DeclaracaoExportacao DeclaracaoExportacao { get { return GetObject<DeclaracaoExportacao>(DeclaracaoExportacao_Name); } set { SetObject(DeclaracaoExportacao_Name, value); } }
		/// <summary>
		/// The property name is singular but its type is DocumentosFiscaisExportacao, the element
		/// type of ColecaoDocumentosFiscaisExportacao.
		/// </summary>
		public DocumentosFiscaisExportacao DocumentoFiscalExportacao { get { return GetObject<DocumentosFiscaisExportacao>(DocumentoFiscalExportacao_Name); } set { SetObject(DocumentoFiscalExportacao_Name, value); } }
	}
}
