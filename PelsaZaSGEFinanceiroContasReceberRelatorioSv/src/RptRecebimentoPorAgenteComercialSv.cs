using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.ContasReceber.RelatorioSv
{
	/// <summary>Server side of RptRecebimentoPorAgenteComercial: documents received in the period by commercial agent (grid AgentesComercias).</summary>
	public class RptRecebimentoPorAgenteComercialSv : RptRecebimentosSv
	{
		public RptRecebimentoPorAgenteComercialSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		protected override string Layout { get { return "RptRecebimentoPorAgenteComercial.rpt"; } }
		protected override string CampoGrade { get { return "Agentecomercial"; } }
		protected override string CampoFiltro { get { return "AgenteComercial"; } }
	}
}
