/*
 * Persistent entity for a history line about bank documents, bound to the static
 * "HistoricosDocumentosBancos" definition. It stores a text description together with the
 * Responsavel who made it.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Histórico de alterações de documentos de bancos, com o responsável (tabela historicosdocumentosbancos).</summary>
	public class HistoricoDocumentoBancos : BrabevexPersistentObject
	{
		/// <summary>
		/// Unlike the other history entities, this class has no field pointing to a document, so an
		/// entry records only who and what.
		/// </summary>
		public const string Responsavel_Name = "Responsavel";
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("HistoricosDocumentosBancos");

		public HistoricoDocumentoBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Responsavel Responsavel { get { return GetObject<Responsavel>(Responsavel_Name); } set { SetObject(Responsavel_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
