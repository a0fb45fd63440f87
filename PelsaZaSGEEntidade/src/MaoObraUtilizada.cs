/*
 * Maps one labour entry. It links an employee and a maintenance service order and holds the hours
 * worked and a total value, all read and written by field name through the base class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Mão-de-obra lançada numa ordem de serviço de manutenção (tabela maosobrautilizadas).</summary>
	public class MaoObraUtilizada : BrabevexPersistentObject
	{
		public const string OrdemServico_Name = "OrdemServico";
		public const string ValorTotal_Name = "ValorTotal";
		public const string FuncionarioMaoObra_Name = "FuncionarioMaoObra";
		/// <summary>
		/// HorasTrabalhadas is held as text through GetString, so the hours are not numeric here
		/// and ValorTotal is not computed from them.
		/// </summary>
		public const string HorasTrabalhadas_Name = "HorasTrabalhadas";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MaosObraUtilizadas");

		public MaoObraUtilizada(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }
		public Funcionario FuncionarioMaoObra { get { return GetObject<Funcionario>(FuncionarioMaoObra_Name); } set { SetObject(FuncionarioMaoObra_Name, value); } }
		public string HorasTrabalhadas { get { return GetString(HorasTrabalhadas_Name); } set { SetSProperty(HorasTrabalhadas_Name, value); } }

		/// <summary>
		/// Links to an OrdemServicoManutencao; MaosObraUtilizadas.FilterByOrdemServico filters on
		/// this same field name.
		/// </summary>
		public OrdemServicoManutencao OrdemServico { get { return GetObject<OrdemServicoManutencao>(OrdemServico_Name); } set { SetObject(OrdemServico_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
	}
}
