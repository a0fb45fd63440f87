/*
 * Drives production screens from their menu entries: the client form runs against the in-process
 * server. Fields are typed by calling the forms' own GotFocus and Validating handlers, buttons are
 * pressed, and modal boxes are answered by a timer while the action runs. Each test first writes
 * its own tickets, lots or companies with random numbers through a separate broker. It then opens
 * the screen on a logged-in thread in pt-BR culture, matching the day-first text typed, and checks
 * grids, box texts and the thread's exception. Tests that save something reload the entity
 * afterwards to check what was written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Production screens as a user runs them from the menu (client form + in-process server): 004 ActAssociacaoTicketMPNFConhecimento
	/// (menu 126) with its tickets grid (ParTicketMP), the raw-material ticket search SelTicketMP, 005 ActAssociacaoTicketPAConhecimento (133), 026 ActIndicaVolume (144), 039 ActTransferenciaCorridaLote (628) and its
	/// over-balance refusal, 126 SelLoteProducao (1167) opening the lot it finds. Needs the database of db/setup.sh.
	/// </summary>
	public class LoteProducaoTests
	{
		/// <summary>
		/// Only public methods are found, so the handler must be public. An exception thrown by the
		/// handler reaches the caller wrapped in a TargetInvocationException.
		/// </summary>
		private static void Invoke(object form, string handler, object sender, EventArgs e)
		{
			form.GetType().GetMethod(handler).Invoke(form, new object[] { sender, e });
		}

		/// <summary>Runs action while a timer answers the modal boxes it opens, noting their texts.</summary>
		private static List<string> Responder(Action action, DialogResult answer = DialogResult.Yes)
		{
			// Members of this class take precedence over the statically imported
			// RegistroTeste.Responder, so unqualified calls here use this version. The Windows
			// Forms timer ticks on the UI thread every 200 ms while the modal box pumps messages.
			// Setting DialogResult on a modal form closes it with that answer.
			List<string> mensagens = new List<string>();
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// The open forms are copied to a list first, so the loop never enumerates the
					// live collection while forms close.
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form.Modal && !form.InvokeRequired)
						{
							mensagens.Add(Texts(form));
							form.DialogResult = answer;
						}
				};
				timer.Start();
				action();
			}
			return mensagens;
		}

		private static string Texts(Control parent)
		{
			// Gathers the control's text, every ListView cell and, recursively, every child's
			// text, separated by spaces. Asserts can then search a form or grid for a value
			// without knowing its layout.
			string text = parent.Text;
			if (parent is ListView)
				foreach (ListViewItem item in ((ListView)parent).Items)
					foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
						text += " " + sub.Text;
			foreach (Control child in parent.Controls)
				text += " " + Texts(child);
			return text;
		}

		private static void Digitar(Form frm, string control, string text)
		{
			// Throws IndexOutOfRangeException if no control in the tree has that name. The
			// handlers are looked up by the control's name, for example cpoTicket_GotFocus and
			// cpoTicket_Validating, and run around setting the text the way focus entering and
			// leaving would. On a cancelled validation the assert shows the thread exception read
			// from the form's Thread property, which must be declared on the form's own type.
			Control field = frm.Controls.Find(control, true)[0];
			Invoke(frm, control + "_GotFocus", field, EventArgs.Empty);
			field.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			Invoke(frm, control + "_Validating", field, e);
			Assert.False(e.Cancel, control + " = " + text + " " + ((ClientThread)frm.GetType().GetProperty("Thread", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly).GetValue(frm)).Exception.FullDescription);
		}

		[Fact]
		public void ActAssociacaoTicketMPNFConhecimentoFromItsMenuListsThePeriodsTicketsAndWritesTheInvoice()
		{
			int id, numero;
			// A random day within a 3000-day span keeps the one-day period searched very likely
			// free of other tickets.
			DateTime dia = new DateTime(1995, 1, 1).AddDays(new Random().Next(0, 3000));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				TicketMP t = new TicketMP(pb);
				t.CreateNew();
				t.Numero = numero = new Random().Next(100000, 999999999);
				t.DataEntrada = dia;
				// If no company has a code, the ticket is saved without a company.
				DataTable empresa = pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1");
				if (empresa.Rows.Count > 0)
					t.SetSProperty(TicketMP.EmpresaTicket_Name, Convert.ToInt32(empresa.Rows[0][0]));
				t.Update(true);
				id = t.AutoId;
			}
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "ActAssociacaoTicketMPNFConhecimento"), ref opened, "", 126, thread); });
			Form frm = Assert.IsAssignableFrom<Form>(opened);
			try
			{
				frm.Show();
				Digitar(frm, "cpoDataInicial", dia.ToString("dd/MM/yyyy"));
				Digitar(frm, "cpoDataFim", dia.ToString("dd/MM/yyyy"));
				// Recover fills dgTickets. Its only row must be the new ticket, with the ticket
				// number in the third column.
				List<string> mensagens = Responder(delegate { Invoke(frm, "btnRecuperar_Click", null, EventArgs.Empty); });
				Assert.True(thread.Exception.Number == 0, thread.Exception.FullDescription + " " + thread.Exception.SException);
				ListView grade = (ListView)frm.Controls.Find("dgTickets", true)[0];
				Assert.Empty(mensagens);
				Assert.Single(grade.Items);
				Assert.Equal(numero.ToString(), grade.Items[0].SubItems[2].Text);
				// The ticket is checked before typing the invoice and freight bill, then Finish
				// must raise exactly one box, the success message.
				grade.Items[0].Checked = true;
				Digitar(frm, "cpoNotaFiscal", "7788");
				Digitar(frm, "cpoConhecimento", "CT-15");
				mensagens = Responder(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null)); });
				Assert.True(thread.Exception.Number == 0, thread.Exception.FullDescription + " " + thread.Exception.SException);
				Assert.Contains("Operação realizada com sucesso", Assert.Single(mensagens));
			}
			finally
			{
				frm.Close();
			}
			// A fresh broker reloads the ticket, so the asserts read what was stored and not the
			// object used to create it.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				TicketMP t = new TicketMP(pb);
				t.Load(id);
				Assert.Equal("7788", t.NotaFiscalFornecedor);
				Assert.Equal("CT-15", t.Conhecimento);
			}
		}
			[Fact]
		public void ActTransferenciaCorridaLoteFromItsMenuListsTheCorridasOfTheLotWithBalance()
		{
			string empresa = "P" + new Random().Next(1000, 99999), numeroLote = "L" + new Random().Next(1000, 99999);
			DateTime dia = new DateTime(1985, 1, 1).AddDays(new Random().Next(0, 3000));
			int corrida;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// the session's current company (the first one) must be another, whose unclassified lot holds nothing
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'P0' where not exists (select 1 from empresas)");
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0)", empresa);
				// The new company's lot gets one weighing with a net weight of 25000, tied to a
				// new corrida and dated the same random day.
				int lote = Convert.ToInt32(pb.ExecuteQuery("insert into lotesproducao (numerolote, empresalote, dataabertura) values (@p0, @p1, @p2) returning autoid", numeroLote, empresa, dia).Rows[0][0]);
				corrida = Convert.ToInt32(pb.ExecuteQuery("insert into corridas default values returning autoid").Rows[0][0]);
				pb.ExecuteNonQuery("insert into pesagenscorrida (numeropesagem, datapesagem, pesoliquido, corridapesagem, lotedestino) values (@p0, @p1, 25000, @p2, @p3)",
					new Random().Next(100000, 999999999), dia, corrida, lote);
			}
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			// After login, the weighing is moved to the session's current company, as read from
			// its custom values, so the screen's listing finds exactly this corrida.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("update pesagenscorrida set empresapesagemcorrida = @p0 where corridapesagem = @p1", Convert.ToString(thread.Session.CustomValue["EmpresaCorrente"]), corrida);
			IFrmBrabevex opened = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "ActTransferenciaCorridaLote"), ref opened, "", 628, thread); });
			Form frm = Assert.IsAssignableFrom<Form>(opened);
			try
			{
				frm.Show();
				// The lot is typed as the company code, a dot, then the lot number.
				Digitar(frm, "cpoLoteCorridaLote", empresa + "." + numeroLote);
				Digitar(frm, "cpoDataInicial", dia.ToString("dd/MM/yyyy"));
				Digitar(frm, "cpoDataFinal", dia.ToString("dd/MM/yyyy"));
				List<string> mensagens = Responder(delegate { Invoke(frm, "btnRecuperarCorridas_Click", null, EventArgs.Empty); });
				Assert.True(thread.Exception.Number == 0, thread.Exception.FullDescription + " " + thread.Exception.SException);
				Assert.Empty(mensagens);
				ListView grade = (ListView)frm.Controls.Find("dgListaCorridas", true)[0];
				Assert.Single(grade.Items);
				grade.Items[0].Checked = true;
				// The thread exception is reset so any state left by the listing does not carry
				// into Finish.
				thread.Exception.Clear();
				mensagens = Responder(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null)); });
				// The refusal only has to appear among the boxes, as a text saying the amount is
				// greater than the lot balance.
				Assert.Contains(mensagens, m => m.Contains("maior que o saldo do lote"));
			}
			finally
			{
				frm.Close();
			}
		}
			[Fact]
		public void ActIndicaVolumeFromItsMenuFindsTheTicketByNumberAndWritesItsVolumes()
		{
			// The ticket carries only a number, and the screen finds it by the number typed.
			int numero = new Random().Next(100000, 999999999), id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				TicketMP t = new TicketMP(pb);
				t.CreateNew();
				t.Numero = numero;
				t.Update(true);
				id = t.AutoId;
			}
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.ZALRETIA.Siderurgia.Fronteira", "ActIndicaVolume"), ref opened, "", 144, thread); });
			Form frm = Assert.IsAssignableFrom<Form>(opened);
			try
			{
				frm.Show();
				Digitar(frm, "cpoTicket", numero.ToString());
				Digitar(frm, "cpoVolumeInicial", "40");
				Digitar(frm, "cpoVolumeFinal", "55");
				// Finish must raise exactly one box, the success message, and leave no exception
				// on the thread.
				Assert.Contains("Operação realizada com sucesso", Assert.Single(Responder(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null)); })));
				Assert.True(thread.Exception.Number == 0, thread.Exception.FullDescription + " " + thread.Exception.SException);
			}
			finally
			{
				frm.Close();
			}
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				TicketMP t = new TicketMP(pb);
				t.Load(id);
				Assert.Equal(40, t.VolumeInicial);
				Assert.Equal(55, t.VolumeFinal);
			}
		}
			[Fact]
		public void ActAssociacaoTicketPAConhecimentoFromItsMenuWritesTheFreightBillOnTheTicketTyped()
		{
			int numero = new Random().Next(100000, 999999999), id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				TicketPA t = new TicketPA(pb);
				t.CreateNew();
				t.Numero = numero;
				t.Update(true);
				id = t.AutoId;
			}
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "ActAssociacaoTicketPAConhecimento"), ref opened, "", 133, thread); });
			Form frm = Assert.IsAssignableFrom<Form>(opened);
			try
			{
				frm.Show();
				// The freight bill, payment date and client weight are typed before the ticket
				// number. The reload then checks that the freight bill and client weight were
				// stored.
				Digitar(frm, "cpoConhecimento", "CT-51");
				Digitar(frm, "cpoDataPagamento", "15/12/2026");
				Digitar(frm, "cpoPesoCliente", "29800");
				Digitar(frm, "cpoTicketPA", numero.ToString());
				Assert.Contains("Operação realizada com sucesso", Assert.Single(Responder(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null)); })));
				Assert.True(thread.Exception.Number == 0, thread.Exception.FullDescription + " " + thread.Exception.SException);
			}
			finally
			{
				frm.Close();
			}
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				TicketPA t = new TicketPA(pb);
				t.Load(id);
				Assert.Equal("CT-51", t.Conhecimento);
				Assert.Equal(29800, t.PesoCliente);
			}
		}

		[Fact]
		public void SelLoteProducaoFromItsMenuOpensTheLotSearchedOnTheLotScreen()
		{
			// A fresh company and lot, with the company set as current for the session, so the
			// search covers its lots.
			string empresa = "L" + new Random().Next(1000, 99999), numero = new Random().Next(100000, 999999).ToString();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0)", empresa);
				pb.ExecuteNonQuery("insert into lotesproducao (numerolote, empresalote, dataabertura) values (@p0, @p1, @p2)", numero, empresa, DateTime.Today);
			}
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = empresa;
			IFrmBrabevex opened = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao"), ref opened, "", 1167, thread); });
			Form sel = Assert.IsType<PelsaZa.SGE.Siderurgia.Producao.Fronteira.SelLoteProducao>(opened);
			string mostrado = null;
			try
			{
				sel.Show();
				RegistroTeste.Digitar(sel, "NumeroLote=" + numero);
				// a single match opens at once, as a double click on its row
				List<string> mensagens = RegistroTeste.Responder(delegate { ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(); }, lote =>
				{
					if (!(lote is PelsaZa.SGE.Siderurgia.Producao.Fronteira.FrmLoteProducao))
						return false;
					mostrado = lote.Controls.Find("cpoNumeroLote", true)[0].Text;
					Invoke(lote, "btnBrabevexClose_Click", null, EventArgs.Empty);
					return true;
				});
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Assert.Equal(numero, mostrado);
			}
			finally
			{
				// Cleanup sits in finally, so the lot and company are removed even when an assert
				// fails; the lots go before the company.
				sel.Close();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from lotesproducao where empresalote = @p0; delete from empresas where codigo = @p0", empresa);
			}
		}

		[Fact]
		public void SelTicketMPOpenedByTheTicketFieldsListsTheTicketsOfTheDateTyped()
		{
			DateTime dia = new DateTime(2090, 1, 1).AddDays(new Random().Next(0, 3000));
			// The two ranges don't overlap, so the numbers always differ. numeros[0] + 1 is at
			// most 499999999, so the extra ticket below can never take the second number.
			int[] numeros = { new Random().Next(100000, 499999999), new Random().Next(500000000, 999999999) };
			string empresa = "M" + new Random().Next(1000, 99999);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0)", empresa);
				foreach (int numero in numeros)
				{
					TicketMP t = new TicketMP(pb);
					t.CreateNew();
					t.Numero = numero;
					t.DataEntrada = dia;
					t.PesoLiquido = 31000;
					t.Update(true);
				}
				// the second company's ticket of that day is not listed
				pb.ExecuteNonQuery("update ticketsmps set empresaticket = (select autoid from empresas where codigo = @p0) where numero = any(@p1) and dataentrada = @p2", empresa, numeros, dia);
				// The extra ticket has no company, so it is not the current company's.
				pb.ExecuteNonQuery("insert into ticketsmps (numero, dataentrada) values (@p0, @p1)", numeros[0] + 1, dia);
			}
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = empresa;
			IFrmBrabevex opened = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmTicketMP", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketMP", "", "frm:2090", "Ticket de Materia Prima"), ref opened, "", 0, thread); });
			Form sel = Assert.IsType<PelsaZa.SGE.Siderurgia.Fronteira.SelTicketMP>(opened);
			try
			{
				sel.Show();
				Control data = sel.Controls.Find("cpoDataEntrada", true)[0];
				// This screen uses shared cpo_GotFocus and cpo_Validating handlers instead of
				// per-control ones, so the steps of Digitar are repeated here by hand.
				Invoke(sel, "cpo_GotFocus", data, EventArgs.Empty);
				data.Text = dia.ToString("dd/MM/yyyy");
				CancelEventArgs validando = new CancelEventArgs();
				Invoke(sel, "cpo_Validating", data, validando);
				Assert.False(validando.Cancel);
				// Any box raised while recovering is answered with Cancel, and its text goes into
				// the failure message.
				List<string> caixas = Responder(delegate { ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(); }, DialogResult.Cancel);
				Assert.True(thread.Exception.Number == 0, thread.Exception.FullDescription + " " + string.Join(" | ", caixas));
				ListView grid = (ListView)sel.Controls.Find("dgBrabevexObjs", true)[0];
				// Exactly the current company's two tickets of that day must be listed.
				Assert.Equal(2, grid.Items.Count);
				Assert.Contains(numeros[0].ToString(), Texts(grid));
				Assert.Contains(numeros[1].ToString(), Texts(grid));
			}
			finally
			{
				sel.Close();
			}
		}
	}
}
