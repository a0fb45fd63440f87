using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmAgendamentoAssinatura: the funnel with its schedules and co-applicants, and ObterResponsavel3270 = the code of the session's responsible ("" when none).</summary>
	public class FrmAgendamentoAssinaturaSv : FunilVendaFormularioSv
	{
		public FrmAgendamentoAssinaturaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterResponsavel3270")
				return base.ProcessOperation(methodName, parameters);
			Responsavel responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
			return BrabevexRemoteMethod.MountReturnedSet(responsavel == null ? "" : responsavel.Codigo, brabevexThread);
		}
	}
}
