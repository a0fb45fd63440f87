/*
 * Maps one persisted row that links a sales checklist to one of its items, with a short sequence
 * number. Each property reads and writes its value through base-class accessors keyed by the
 * matching _Name constant, and every instance shares one static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.Entidade
{
	/// <summary>Item associado a um checklist de venda (tabela associacoeschecklistsitens).</summary>
	public class AssociacaoChecklistItem : BrabevexPersistentObject
	{
		public const string Sequencial_Name = "Sequencial";
		public const string Checklist_Name = "Checklist";
		public const string ItemChecklist_Name = "ItemChecklist";

		/// <summary>
		/// Shared by all instances; MetaDef, which ignores its thread argument, and Def both return
		/// this same object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AssociacoesChecklistsItens");

		public AssociacaoChecklistItem(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public short Sequencial { get { return GetShort(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
		public ChecklistVenda Checklist { get { return GetObject<ChecklistVenda>(Checklist_Name); } set { SetObject(Checklist_Name, value); } }
		public ItemChecklistVenda ItemChecklist { get { return GetObject<ItemChecklistVenda>(ItemChecklist_Name); } set { SetObject(ItemChecklist_Name, value); } }
	}
}
