/*
 * Stores one evaluation of a sales checklist: the ChecklistVenda it belongs to, the date of the
 * evaluation and a free-text description. ChecklistVenda lives in the FunilVendas entity
 * namespace, which is why that using directive is needed.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Avaliação de um checklist de venda (tabela avaliacoeschecklistsvendas).</summary>
	public class AvaliacaoChecklistVenda : BrabevexPersistentObject
	{
		public const string Checklist_Name = "Checklist";
		public const string DataAvaliacao_Name = "DataAvaliacao";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// No Key is declared here, unlike the keyed definitions of Bico or CFOp.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AvaliacoesChecklistsVendas");

		public AvaliacaoChecklistVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Checklist is the only reference, and the date and the text both go through SetSProperty.
		/// </summary>
		public ChecklistVenda Checklist { get { return GetObject<ChecklistVenda>(Checklist_Name); } set { SetObject(Checklist_Name, value); } }
		public DateTime DataAvaliacao { get { return GetDate(DataAvaliacao_Name); } set { SetSProperty(DataAvaliacao_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
