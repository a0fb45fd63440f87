/*
 * Maps one ItensPlanilhasProjetos row to typed properties: the spreadsheet it belongs to, its
 * description, its result-calculation account and its unit price, each read and written by the
 * persistence base under its _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CustoOrcamento.Entidade
{
	/// <summary>Item de uma planilha de projeto (tabela itensplanilhasprojetos).</summary>
	public class ItemPlanilhaProjeto : BrabevexPersistentObject
	{
		public const string Planilha_Name = "Planilha";
		public const string Descricao_Name = "Descricao";
		public const string ContaApuracao_Name = "ContaApuracao";
		public const string PrecoUnitario_Name = "PrecoUnitario";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensPlanilhasProjetos");

		public ItemPlanilhaProjeto(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the same static definition as Def; the thread argument is not used.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Planilha and ContaApuracao hold references to other persistent objects through
		/// GetObject/SetObject, while Descricao and PrecoUnitario are plain values set through
		/// SetSProperty.
		/// </summary>
		public PlanilhaProjeto Planilha { get { return GetObject<PlanilhaProjeto>(Planilha_Name); } set { SetObject(Planilha_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public ContaDeApuracao ContaApuracao { get { return GetObject<ContaDeApuracao>(ContaApuracao_Name); } set { SetObject(ContaApuracao_Name, value); } }
		public decimal PrecoUnitario { get { return GetDecimal(PrecoUnitario_Name); } set { SetSProperty(PrecoUnitario_Name, value); } }
	}
}
