using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv
{
	/// <summary>Server side of RptRecebimentoPorAgenteRecebedor: documents received in the period by receiving agent (grid AgentesRecebedores).</summary>
	public class RptRecebimentoPorAgenteRecebedorSv : RptRecebimentosSv
	{
		public RptRecebimentoPorAgenteRecebedorSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		protected override string Layout { get { return "RptRecebimentoPorAgenteRecebedor.rpt"; } }
		protected override string CampoGrade { get { return "Agente"; } }
		protected override string CampoFiltro { get { return "AgenteRecebedor"; } }
	}
}
