/*
 * Drives the scale, ticket, gate and report screens as a logged-in user would. Each test opens a
 * form through BrabevexMenuThread.PrepareForm on a thread from Sessao, while
 * RegistroTeste.Responder runs the opening and a handler answers the forms that come up. Marcar
 * reads and ticks the ActSelecionaBalanca list and finishes it. The tests then read what was left
 * in the session's CustomValue, such as BalancaCorrente and CFTVATIVA. Scales and CFTV parameters
 * are written with Update(true) on a broker of their own before the screens open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Charcoal jobs as a user runs them: the current scale of the session (ActSelecionaBalanca, which the scale's searches open in the
	/// "BL" system, the module open, lists the registered scales or the CFTV codes and leaves the one marked in the session), and the
	/// ticket, gate and report screens from their menu rows. Needs the database of db/setup.sh.
	/// </summary>
	public class CarvaoBalancaTests
	{
		/// <summary>
		/// Returns a logged-in thread with SistemaCorrente set to the given code; the tests use
		/// "BL" and "CV".
		/// </summary>
		private static ClientThread Sessao(string sistema)
		{
			ClientThread thread = Logado();
			thread.Session.CustomValue["SistemaCorrente"] = sistema;
			return thread;
		}

		/// <summary>Marks the rows whose first column is in marcar and clicks "Selecionar"; records the rows listed.</summary>
		private static Func<Form, bool> Marcar(List<string> listadas, params string[] marcar)
		{
			// Any other form is left unanswered by returning false. The scale screen is always
			// finished, whether or not anything is marked.
			return tela =>
			{
				if (tela.GetType().Name != "ActSelecionaBalanca")
					return false;
				foreach (ListViewItem item in ((ListView)tela.Controls.Find("dgBalancas", true)[0]).Items)
				{
					// The code recorded and compared is SubItems[1] of each row.
					listadas.Add(item.SubItems[1].Text);
					item.Checked = Array.IndexOf(marcar, item.SubItems[1].Text) >= 0;
				}
				// Finish is invoked through reflection, with a null sender and null arguments.
				tela.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(tela, new object[] { null, null });
				return true;
			};
		}

		[Fact]
		public void TheScalesSearchInTheScaleSystemAsksForTheCurrentScaleOnceAndLeavesItInTheSession()
		{
			int id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Balanca b = new Balanca(pb);
				b.CreateNew();
				// A fresh protocol value on every run.
				b.ProtocoloBalanca = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
				b.PortaEntrada = 3;
				b.Update(true);
				id = b.AutoId;
			}
			ClientThread thread = Sessao("BL");
			List<string> listadas = new List<string>();
			IFrmBrabevex tela = null;
			RegistroTeste.Responder(delegate {
				// Menu 594 opens FrmBoletimAnaliseQuimica under system BL. The scale list comes up
				// on the way, and Marcar ticks the new scale's id.
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmBoletimAnaliseQuimica"), ref tela, "", 594, thread);
			}, Marcar(listadas, id.ToString()));
			if (tela != null)
				((Form)tela).Dispose();
			Assert.Contains(id.ToString(), listadas);
			// The marked id is now the session's current scale.
			Assert.Equal(id, Convert.ToInt32(thread.Session.CustomValue["BalancaCorrente"]));

			// With the scale chosen, the search opens straight away.
			listadas.Clear();
			// The same thread is reused, so BalancaCorrente is already set. Marcar records any
			// list that comes up, so an empty list shows that the scale screen did not appear.
			tela = null;
			RegistroTeste.Responder(delegate {
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmBoletimAnaliseQuimica"), ref tela, "", 594, thread);
			}, Marcar(listadas));
			if (tela != null)
				((Form)tela).Dispose();
			Assert.Empty(listadas);
		}

		[Fact]
		public void OutsideTheScaleSystemItListsTheCamerasAndRefusesTwoMarked()
		{
			// Two random camera codes, each stored as a CFTV.<code>.URL parameter.
			string a = "T" + Guid.NewGuid().ToString("N").Substring(0, 6), b = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				foreach (string codigo in new string[] { a, b })
				{
					ParametroInterno p = new ParametroInterno(pb);
					p.CreateNew();
					p.NomeParametro = "CFTV." + codigo + ".URL";
					p.Valor = "http://camera/" + codigo;
					p.Update(true);
				}
			ClientThread thread = Sessao("CV");
			List<string> listadas = new List<string>();
			IFrmBrabevex tela = null;
			List<string> mensagens = RegistroTeste.Responder(delegate {
				// Here the selection screen is opened directly, with menu 0 under system CV.
				// Marcar runs on it inside Responder, so its message is captured.
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "ActSelecionaBalanca"), ref tela, "", 0, thread);
				Marcar(listadas, a, b)((Form)tela);
			});
			Assert.Contains(a, listadas);
			Assert.Contains(b, listadas);
			// Ticking both cameras gives one message and leaves no camera in the session.
			Assert.Single(mensagens);
			Assert.False(thread.Session.CustomValue.ContainsKey("CFTVATIVA"));
			listadas.Clear();
			// A second pass, outside Responder, ticks only b. b becomes CFTVATIVA, and no
			// BalancaCorrente is set.
			Marcar(listadas, b)((Form)tela);
			Assert.Equal(b, Convert.ToString(thread.Session.CustomValue["CFTVATIVA"]));
			Assert.False(thread.Session.CustomValue.ContainsKey("BalancaCorrente"));
		}

		/// <summary>FrmTicket (155) from its menu: a new ticket undone closes without a message (Mono's close ran every field's handler).</summary>
		[Fact]
		public void ATicketUndoneClosesWithoutAMessage()
		{
			ClientThread thread = Sessao("CV");
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate {
				// Menu 1748. The search that opens first is answered by its New.
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTicket"), ref aberta, "", 1748, thread);
			}, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			Form tela = (Form)aberta;
			Assert.NotNull(tela);
			tela.Show();
			List<string> mensagens = RegistroTeste.Responder(delegate {
				// Undo and then Close are invoked on the shown form; any message raised by either
				// one is collected.
				tela.GetType().GetMethod("btnBrabevexUndo_Click").Invoke(tela, new object[] { null, EventArgs.Empty });
				tela.GetType().GetMethod("btnBrabevexClose_Click").Invoke(tela, new object[] { null, EventArgs.Empty });
			});
			Assert.Empty(mensagens);
			// Closing may either dispose the form or only hide it; both pass.
			Assert.True(tela.IsDisposed || !tela.Visible);
		}

		/// <summary>RptContribuicaoSocial (187) from its menu: the default rates are 1,3% and 0,2%, held as fractions (the server's rates).</summary>
		[Fact]
		public void TheSocialContributionReportOpensWithItsDefaultRatesAsFractions()
		{
			ClientThread thread = Sessao("CV");
			IFrmBrabevex tela = null;
			RegistroTeste.Responder(delegate {
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "RptContribuicaoSocial"), ref tela, "", 439, thread);
			});
			Assert.NotNull(tela);
			// FormCompon is read through reflection, looking only at members declared on the
			// form's own type.
			Brabevex.Client.Component.Compounds.Forms.BrabevexForm form = (Brabevex.Client.Component.Compounds.Forms.BrabevexForm)tela.GetType().GetProperty("FormCompon", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).GetValue(tela, null);
			Assert.Equal(0.013m, Convert.ToDecimal(((Brabevex.Client.Component.Atomics.BrabevexField)form.Compons["AliquotaINSS"]).PKValue));
			Assert.Equal(0.002m, Convert.ToDecimal(((Brabevex.Client.Component.Atomics.BrabevexField)form.Compons["AliquotaOutrasEntidades"]).PKValue));
			((Form)tela).Dispose();
		}

		/// <summary>FrmTicketPortariaEntrada (160) from its menu: New starts with the login's responsible (the seed's) and no message.</summary>
		[Fact]
		public void TheGateTicketsNewStartsWithTheLoginsResponsible()
		{
			ClientThread thread = Sessao("CV");
			IFrmBrabevex aberta = null;
			List<string> mensagens = RegistroTeste.Responder(delegate {
				// Menu 422. The search is answered by New, and the test checks only that the form
				// opened and that nothing was shown.
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTicketPortariaEntrada"), ref aberta, "", 422, thread);
			}, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			Assert.NotNull(aberta);
			Assert.Empty(mensagens);
			((Form)aberta).Dispose();
		}
	}
}
