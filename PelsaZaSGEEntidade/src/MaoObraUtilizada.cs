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

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MaosObraUtilizadas");

		public MaoObraUtilizada(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public OrdemServicoManutencao OrdemServico { get { return GetObject<OrdemServicoManutencao>(OrdemServico_Name); } set { SetObject(OrdemServico_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
	}
}
