using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmVisita: the funnel with its visit bookings (AgendamentosFunil); ObterResponsavelLogado3325 = the code of the session's
	/// responsible, ObterCorretorResponsavel3310 = the code of that responsible's broker ("" when none), ObterCanalPadraoPortaDentro3294 =
	/// the walk-in channel of the current company's funnel setting (0 when none), ObterEnderecoCep3303 = the address of a postal code.
	/// </summary>
	public class FrmVisitaSv : BrabevexDataEntrySv
	{
		public FrmVisitaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento")
		{
			AddChildCollection("AgendamentosFunil", typeof(AgendamentoVendaAtendimento), AgendamentoVendaAtendimento.FunilVenda_Name);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			Responsavel responsavel;
			switch (methodName)
			{
				case "ObterResponsavelLogado3325":
					responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					return BrabevexRemoteMethod.MountReturnedSet(responsavel == null ? "" : responsavel.Codigo, brabevexThread);
				case "ObterCorretorResponsavel3310":
					responsavel = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
					AgenteComercial corretor = responsavel == null ? null : responsavel.AgenteComercialRelacionado;
					return BrabevexRemoteMethod.MountReturnedSet(corretor == null ? "" : corretor.Codigo, brabevexThread);
				case "ObterCanalPadraoPortaDentro3294":
					ConfiguracaoFunilVenda configuracao = new ControleConfiguracaoFunilVenda(brabevexPb).ObterConfiguracaoFunilVendaCorrente(false);
					CanalAtendimento canal = configuracao == null ? null : configuracao.CanalPortaDentro;
					return BrabevexRemoteMethod.MountReturnedSet(canal == null ? 0 : canal.AutoId, brabevexThread);
				case "ObterEnderecoCep3303":
					using (FrmSolicitacaoAnaliseSv cep = new FrmSolicitacaoAnaliseSv(brabevexPb))
						return BrabevexRemoteMethod.MountReturnedSet(cep.ObterEnderecoCep(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["cep"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}
	}
}
