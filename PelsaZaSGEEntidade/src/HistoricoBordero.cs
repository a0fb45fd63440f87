/*
 * Persistent entity for one text entry attached to a DocumentoBancos, bound to the static
 * "HistoricosBorderos" definition. Its properties read and write through the base class by name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ocorrência registrada num borderô (documento de bancos) (tabela historicosborderos).</summary>
	public class HistoricoBordero : BrabevexPersistentObject
	{
		public const string Bordero_Name = "Bordero";
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("HistoricosBorderos");

		public HistoricoBordero(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The Bordero field is typed as DocumentoBancos, so any document of that type can be
		/// assigned here.
		/// </summary>
		public DocumentoBancos Bordero { get { return GetObject<DocumentoBancos>(Bordero_Name); } set { SetObject(Bordero_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
