/*
 * Persistent entity for one text entry about a cancelled payment of a DocumentoBancos, bound to
 * the static "HistoricosDocBanco" definition. Both properties read and write through the base
 * class by their _Name keys.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ocorrência registrada no pagamento cancelado de um documento de bancos (tabela historicosdocbanco).</summary>
	public class HistoricoDocBanco : BrabevexPersistentObject
	{
		public const string DocumentoPagCancelado_Name = "DocumentoPagCancelado";
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("HistoricosDocBanco");

		public HistoricoDocBanco(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// This link is the only connection to the document, and the HistoricosDocBanco collection
		/// offers no filter on it.
		/// </summary>
		public DocumentoBancos DocumentoPagCancelado { get { return GetObject<DocumentoBancos>(DocumentoPagCancelado_Name); } set { SetObject(DocumentoPagCancelado_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
