/*
 * Sets up an FMD agent and a funnel named FMD Minuta in phase AM, then opens screen 086 from its
 * menu row. The search form that appears is answered by picking that agent's funnel. The test then
 * edits the funnel and clicks the Minuta grid's New. It captures the appointment type shown by the
 * row form that opens. Limpar runs before and after each test, deleting appointments first, then
 * the funnel, then the agent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>086 FrmAgendamentoMinuta run from its menu row on a funnel in its phase (AM). Rows marked "FMD" are the test's own.</summary>
	public class FunilMinutaTests : IDisposable
	{
		private const string NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public FunilMinutaTests()
		{
			// Clearing first means the inserts start with no FMD rows, whatever an earlier run
			// left behind.
			Limpar();
			// The funnel takes its agent and phase autoids from a cross join, so if no phase has
			// code AM the select yields no row and no funnel is inserted.
			pb.ExecuteNonQuery("insert into agentescomerciais (codigo, descricao, ativo) values ('FMD', 'FMD Corretor', true);" +
				"insert into funisvendasempreendimentos (nome, numero, corretor, faseatualfunil, datacertidaomatricula) select 'FMD Minuta', 990001, a.autoid, f.autoid, '2026-12-14' " +
				"from agentescomerciais a, fasesfunisvendas f where a.codigo = 'FMD' and f.codigo = 'AM'");
		}

		private void Limpar()
		{
			// Rows that reference the funnel go before it, and the funnel before the agent it
			// references.
			pb.ExecuteNonQuery("delete from agendamentosvendasatendimentos where funilvenda in (select autoid from funisvendasempreendimentos where nome = 'FMD Minuta');" +
				"delete from funisvendasempreendimentos where nome = 'FMD Minuta'; delete from agentescomerciais where codigo = 'FMD'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		/// <summary>086's "Agendamento Minuta" grid New opens the appointment row form on a Minuta appointment: its (disabled) type list shows it.</summary>
		[Fact]
		public void MinutaGridNewShowsTheMinutaTypeInTheRowForm()
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmAgendamentoMinuta"), ref aberta, "", 668, thread); }, busca =>
			{
				// Only the search form is handled here; any other form makes the handler return
				// false.
				if (!(busca is IFrmBrabevexSearch))
					return false;
				Control corretor = busca.Controls.Find("cpoCorretor", true)[0];
				corretor.Text = "FMD";
				// Setting Text alone raises no validation, so OnValidating is invoked to run the
				// field's validation as when the user leaves it.
				typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(corretor, new object[] { new System.ComponentModel.CancelEventArgs() });
				((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				if (busca.Visible)
					busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			Form tela = Assert.IsAssignableFrom<Form>(aberta);
			List<string> tipos = new List<string>();
			try
			{
				tela.Show();
				Assert.Equal("FMD Minuta", tela.Controls.Find("cpoNome", true)[0].Text);
				Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("dgAgendamentoMinuta_New_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, linha =>
				{
					// Only the appointment row form is inspected; any other form is left
					// unhandled.
					if (linha.GetType().Name != "FrmAgendamentoVendaAtendimento")
						return false;
					tipos.Add(linha.Controls.Find("cpoTipoAgendamento", true)[0].Text);
					linha.GetType().GetMethod("btnBrabevexUndo_Click").Invoke(linha, new object[] { null, EventArgs.Empty });
					// A row form still visible after Undo is disposed so it does not stay open.
					if (linha.Visible)
						linha.Dispose();
					return true;
				});
			}
			finally
			{
				tela.Close();
			}
			// Exactly one row form must have opened, showing Minuta; with none, the list is empty
			// and this fails.
			Assert.Equal(new[] { "Minuta" }, tipos);
		}
	}
}
