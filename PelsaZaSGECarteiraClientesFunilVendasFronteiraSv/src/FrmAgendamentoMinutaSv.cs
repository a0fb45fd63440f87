using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAgendamentoMinuta (Agendamento da minuta): the funnel as FrmAssinaturaFormularioSv shows and saves it, with the
	/// funnel's appointments (AgendamentosFunil) for its appointment grids; ObterResponsavel3287 = the code of the session's responsible ("" when none).
	/// </summary>
	public class FrmAgendamentoMinutaSv : FrmAssinaturaFormularioSv
	{
		public FrmAgendamentoMinutaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterResponsavel3287")
				return base.ProcessOperation(methodName, parameters);
			Responsavel responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
			return BrabevexRemoteMethod.MountReturnedSet(responsavel == null ? "" : responsavel.Codigo, brabevexThread);
		}
	}
}
