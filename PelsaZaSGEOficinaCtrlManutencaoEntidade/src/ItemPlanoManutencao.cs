/*
 * Represents one task of a maintenance plan: code and description strings plus a reference to the
 * owning plan, each kept in the field named by its _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Item (tarefa) de um plano de manutenção (tabela itensplanomanutencao).</summary>
	public class ItemPlanoManutencao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string PlanoItem_Name = "PlanoItem";

		/// <summary>
		/// This static definition is shared by all instances and returned by MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensPlanoManutencao");

		public ItemPlanoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// The owning plan is loaded as a PlanoManutencao; ItemExecutadoPlano refers back to these
		/// tasks.
		/// </summary>
		public PlanoManutencao PlanoItem { get { return GetObject<PlanoManutencao>(PlanoItem_Name); } set { SetObject(PlanoItem_Name, value); } }
	}
}
