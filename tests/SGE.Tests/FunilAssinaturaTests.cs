using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>The funnel's bank signing (083), contract sending (074) and signing appointment (085) screens run from the menu. Rows marked "FAS" are the test's own.</summary>
	public class FunilAssinaturaTests : IDisposable
	{
		private const string NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public FunilAssinaturaTests()
		{
			Limpar();
			if (pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0)
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('FAS')");
		}

		private void Limpar()
		{
			pb.ExecuteNonQuery("delete from agendamentosvendasatendimentos where funilvenda in (select autoid from funisvendasempreendimentos where nome like 'FAS %');" +
				"delete from funisvendasempreendimentos where nome like 'FAS %'; delete from empresas where codigo = 'FAS'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		/// <summary>
		/// A funnel made in 116 has no box for the later phases' yes/no values (Demanda Mínima, Utiliza FGTS...), which 083 and 074 require
		/// but show disabled: they are saved as false (unchecked), not empty, so those screens can save the funnel later (083 refused
		/// "Utiliza FGTS" on every funnel made in 116).
		/// </summary>
		[Fact]
		public void AFunnelMadeIn116KeepsTheLaterPhasesCheckBoxesUncheckedNotEmpty()
		{
			Form tela = FunilRevisaoTests.Abrir("FrmFunilVendaEmpreendimento", 694);
			try
			{
				tela.Show();
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				RegistroTeste.Digitar(tela, "Nome=FAS Ana");
				foreach (string campo in new string[] { "RendaCliente", "RendaClienteApurada", "RendaComplementarCliente", "RendaComprovadaCEFCliente",
					"RendaComprovadaCliente", "SaldoFGTS", "ValorCEFSimulado", "ValorParcela", "ValorFinanciamento", "ValorImovelSimulado",
					"ValorParcelaSimulado", "ValorSubsidio", "ValorSinalEntrada", "ValorAvaliacao" })
					RegistroTeste.Digitar(tela, campo + "=1000");
				Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
			}
			finally
			{
				tela.Close();
			}
			DataRow salvo = pb.ExecuteQuery("select demandaminima, utilizafgts, documentacaodisponivelfgts, distratar from funisvendasempreendimentos where nome = 'FAS Ana'").Rows[0];
			foreach (DataColumn coluna in salvo.Table.Columns)
				Assert.Equal(false, salvo[coluna]);
		}

		/// <summary>
		/// 085 from its menu row: a funnel whose only appointment is a visit (shown in the visits grid, not in the signing one) is refused
		/// with the screen's own message; the count read every appointment of the funnel, so the save went on.
		/// </summary>
		[Fact]
		public void AgendamentoAssinaturaRefusesAFunnelWithNoSigningAppointment()
		{
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, faseatualfunil) select 'FAS Clara', autoid from fasesfunisvendas where codigo = 'AP';" +
				"insert into agendamentosvendasatendimentos (funilvenda, tipoagendamento, dataagendamento, horaagendamento) select autoid, 'VS', '2031-05-02', '10:00' from funisvendasempreendimentos where nome = 'FAS Clara'");
			IFrmBrabevex aberta = null;
			RegistroTeste.ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmAgendamentoAssinatura"), ref aberta, "", 667, RegistroTeste.Logado()); }, busca =>
			{
				RegistroTeste.Digitar(busca, "Nome=FAS Clara");
				((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
			});
			Form tela = (Form)aberta;
			try
			{
				tela.Show();
				Assert.Contains("10:00", RegistroTeste.Textos(tela.Controls.Find("dgAgendamentosVisitas", true)[0]));
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Contains("Informe ao menos um agendameto de assinatura", string.Join("|", RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); })));
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>
		/// 085 from its menu row: Edit, delete the signing appointment in the grid, Desfazer, then Excluir deletes the funnel (the undo
		/// stopped at the deleted row, which carries no log, and left it marked: the screen went back to Edit and Excluir said "Nenhum
		/// registro selecionado").
		/// </summary>
		[Fact]
		public void AgendamentoAssinaturaUndoneAfterAGridDeleteLetsExcluirDeleteTheFunnel()
		{
			object funil = pb.ExecuteQuery("insert into funisvendasempreendimentos (nome, faseatualfunil) select 'FAS Bia', autoid from fasesfunisvendas where codigo = 'AP' returning autoid").Rows[0][0];
			pb.ExecuteNonQuery("insert into agendamentosvendasatendimentos (funilvenda, tipoagendamento, dataagendamento, horaagendamento) values (@p0, 'ST', '2031-05-02', '10:00')", funil);
			IFrmBrabevex aberta = null;
			RegistroTeste.ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmAgendamentoAssinatura"), ref aberta, "", 667, RegistroTeste.Logado()); }, busca =>
			{
				RegistroTeste.Digitar(busca, "Nome=FAS Bia");
				((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
			});
			Form tela = (Form)aberta;
			try
			{
				tela.Show();
				Action<string> clicar = botao => Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod(botao).Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				clicar("btnBrabevexEdit_Click");
				((ListView)tela.Controls.Find("dgAgendamentosAssinatura", true)[0]).Items[0].Selected = true;
				clicar("dgAgendamentosAssinatura_Delete_Click");
				clicar("btnBrabevexUndo_Click");
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexDelete_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, null, DialogResult.Yes);
				Assert.Equal(0, pb.ExecuteQuery("select 1 from funisvendasempreendimentos where autoid = @p0", funil).Rows.Count);
			}
			finally
			{
				tela.Close();
				pb.ExecuteNonQuery("delete from agendamentosvendasatendimentos where funilvenda = @p0", funil);
			}
		}

		/// <summary>
		/// 094 (and 083, 074, 099 on its server) and 167 from their menu rows: Excluir answered Yes deletes the funnel with its co-applicants
		/// (these two servers did not list them among the funnel's children, so they were left pointing at the deleted funnel).
		/// </summary>
		[Theory]
		[InlineData("FrmAssinaturaFormulario", 675, "AF", "Corretor=FAS-C")]
		[InlineData("FrmVisita", 733, "AP", "Nome=FAS Caio")]
		public void ExcluirDeletesTheFunnelWithItsCoApplicants(string classe, int menu, string fase, string filtro)
		{
			object funil = pb.ExecuteQuery("insert into agentescomerciais (codigo, descricao, ativo) values ('FAS-C', 'FAS Corretor', true); insert into pessoas (nome) values ('FAS Proponente');" +
				"insert into funisvendasempreendimentos (nome, corretor, faseatualfunil) select 'FAS Caio', a.autoid, f.autoid from agentescomerciais a, fasesfunisvendas f " +
				"where a.codigo = 'FAS-C' and f.codigo = @p0 returning autoid", fase).Rows[0][0];
			pb.ExecuteNonQuery("insert into proponentesfunisvendas (funilvendaproponente, pessoaproponente) select @p0, autoid from pessoas where nome = 'FAS Proponente'", funil);
			try
			{
				Form tela = RegistroTeste.AbrirNaBusca(RegistroTeste.Logado(), NS, classe, menu, filtro);
				try
				{
					tela.Show();
					RegistroTeste.ResponderFechandoBusca(delegate { tela.GetType().GetMethod("btnBrabevexDelete_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, DialogResult.Yes);
					Assert.Equal(0, pb.ExecuteQuery("select 1 from funisvendasempreendimentos where autoid = @p0", funil).Rows.Count);
					Assert.Equal(0, pb.ExecuteQuery("select 1 from proponentesfunisvendas where funilvendaproponente = @p0", funil).Rows.Count);
				}
				finally
				{
					tela.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from proponentesfunisvendas where funilvendaproponente = @p0; delete from pessoas where nome = 'FAS Proponente';" +
					"delete from agentescomerciais where codigo = 'FAS-C'", funil);
			}
		}
	}
}
