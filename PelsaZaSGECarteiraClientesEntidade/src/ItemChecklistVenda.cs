/*
 * Maps a persisted sales checklist item that holds only a description string, read and written
 * through base-class accessors keyed by Descricao_Name. The association and evaluation entities
 * refer to it through their ItemChecklist properties.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.Entidade
{
	/// <summary>Item de checklist de venda (tabela itenschecklistsvendas).</summary>
	public class ItemChecklistVenda : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensChecklistsVendas");

		public ItemChecklistVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
