using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv
{
	/// <summary>Server side of RptRecebimentoPorCentroResultado: documents received in the period by result centre (grid CentrosdeResultado).</summary>
	public class RptRecebimentoPorCentroResultadoSv : RptRecebimentosSv
	{
		public RptRecebimentoPorCentroResultadoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		protected override string Layout { get { return "RptRecebimentoPorCentroResultado.rpt"; } }
		protected override string CampoGrade { get { return "CentroResultado"; } }
		protected override string CampoFiltro { get { return "CentroResultado"; } }
	}
}
