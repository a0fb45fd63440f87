/*
 * Records a plan task carried out within a maintenance work order. It points to the order, the
 * plan task, the part and the employee who did it as related objects, and it keeps a separate text
 * field. All of these go through the base class by the names in the _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Item de plano executado numa ordem de serviço de manutenção (tabela itensexecutadosplano).</summary>
	public class ItemExecutadoPlano : BrabevexPersistentObject
	{
		public const string OrdemServicoItem_Name = "OrdemServicoItem";
		public const string ItemPlanoExecutado_Name = "ItemPlanoExecutado";
		public const string Parte_Name = "Parte";
		public const string ItemExecutado_Name = "ItemExecutado";
		public const string FuncionarioExecutante_Name = "FuncionarioExecutante";

		/// <summary>
		/// This static definition is shared by all instances and returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensExecutadosPlano");

		public ItemExecutadoPlano(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public OrdemServicoManutencao OrdemServicoItem { get { return GetObject<OrdemServicoManutencao>(OrdemServicoItem_Name); } set { SetObject(OrdemServicoItem_Name, value); } }
		/// <summary>
		/// Points to the executed task, which in turn reaches its plan through PlanoItem.
		/// </summary>
		public ItemPlanoManutencao ItemPlanoExecutado { get { return GetObject<ItemPlanoManutencao>(ItemPlanoExecutado_Name); } set { SetObject(ItemPlanoExecutado_Name, value); } }
		public ParteComponente Parte { get { return GetObject<ParteComponente>(Parte_Name); } set { SetObject(Parte_Name, value); } }
		/// <summary>
		/// Stored as a plain string, independent of the ItemPlanoExecutado reference.
		/// </summary>
		public string ItemExecutado { get { return GetString(ItemExecutado_Name); } set { SetSProperty(ItemExecutado_Name, value); } }
		public Funcionario FuncionarioExecutante { get { return GetObject<Funcionario>(FuncionarioExecutante_Name); } set { SetObject(FuncionarioExecutante_Name, value); } }
	}
}
