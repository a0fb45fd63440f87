/*
 * Maps one persisted evaluation of a single checklist item within a checklist evaluation: a
 * conformity flag, a free-text observation, and references to the parent evaluation and to the
 * evaluated item. Values go through base-class accessors keyed by the _Name constants, which the
 * collection class also uses for filtering.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.Entidade
{
	/// <summary>Avaliação de um item numa avaliação de checklist (tabela avaliacoesitenschecklistsvendas).</summary>
	public class AvaliacaoItemChecklistVenda : BrabevexPersistentObject
	{
		public const string Conforme_Name = "Conforme";
		public const string Observacao_Name = "Observacao";
		public const string AvaliacaoChecklist_Name = "AvaliacaoChecklist";
		public const string ItemChecklist_Name = "ItemChecklist";

		/// <summary>
		/// One definition object is shared by every instance; MetaDef ignores its thread argument
		/// and returns it, as Def does.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AvaliacoesItensChecklistsVendas");

		public AvaliacaoItemChecklistVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public bool Conforme { get { return GetBool(Conforme_Name); } set { SetSProperty(Conforme_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public AvaliacaoChecklistVenda AvaliacaoChecklist { get { return GetObject<AvaliacaoChecklistVenda>(AvaliacaoChecklist_Name); } set { SetObject(AvaliacaoChecklist_Name, value); } }
		public ItemChecklistVenda ItemChecklist { get { return GetObject<ItemChecklistVenda>(ItemChecklist_Name); } set { SetObject(ItemChecklist_Name, value); } }
	}
}
