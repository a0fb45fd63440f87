using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAnaliseCredito (credit analysis): the funnel with its schedules and co-applicants; ObterResponsavel3312 = the code
	/// of the session's responsible, ObterEnderecoCep3305 = the address of a postal code, UsuarioEhCorrespondente3250 = whether that
	/// responsible is the credit correspondent of some funnel (a correspondent edits only the analysis fields).
	/// </summary>
	public class FrmAnaliseCreditoSv : FunilVendaFormularioSv
	{
		public FrmAnaliseCreditoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			Responsavel responsavel;
			switch (methodName)
			{
				case "ObterResponsavel3312":
					responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					return BrabevexRemoteMethod.MountReturnedSet(responsavel == null ? "" : responsavel.Codigo, brabevexThread);
				case "ObterEnderecoCep3305":
					using (FrmSolicitacaoAnaliseSv cep = new FrmSolicitacaoAnaliseSv(brabevexPb))
						return BrabevexRemoteMethod.MountReturnedSet(cep.ObterEnderecoCep(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["cep"])), brabevexThread);
				case "UsuarioEhCorrespondente3250":
					responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					bool correspondente = responsavel != null && brabevexPb.ExecuteQuery("select 1 from funisvendasempreendimentos where correspondente = @p0 limit 1",
						responsavel.AutoId).Rows.Count > 0;
					return BrabevexRemoteMethod.MountReturnedSet(correspondente, brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}
	}
}
