/*
 * Checks what the ticket PA, PA exit and element screens do for one test company, T5B, on the
 * database the persistence broker reaches. The constructor makes sure the company exists, clears
 * its internal parameters and makes it the current company of the broker's session. Dispose
 * removes those parameters, ticket 915151 and the company again. Some tests call server operations
 * straight on the server classes through Operacao. Others open client screens from the menu and
 * drive them by reflection, while a Responder answers every modal box that a timer finds during
 * the action. xUnit builds a new instance of the class for each test, so every test starts from
 * that setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Siderurgia.FronteiraSv;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// The device and cutoff configurations 152 FrmSaidaProdutoAcabado and 159 FrmTicketPA read from their server twins.
	/// Company T5B and its internal parameter are the test's own rows.
	/// </summary>
	public class ProducaoBalancaConfigTests : IDisposable
	{
		/// <summary>
		/// Shared by the setup, every direct server call and the cleanup. Dispose releases it last,
		/// after its final delete.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public ProducaoBalancaConfigTests()
		{
			// The not-exists guard reuses a company row left by an earlier run instead of adding a
			// second one. Deleting the company's parameters means a test sees DataLimiteProducao
			// only if it inserts the parameter itself. Setting EmpresaCorrente in the session
			// makes the server operations below run with T5B as current company.
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'T5B' where not exists (select 1 from empresas where codigo = 'T5B');" +
				"delete from parametrosinternos where filtroempresa = 'T5B'");
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "T5B";
		}

		public void Dispose()
		{
			// Rows that refer to the company, through filtroempresa or the ticket's empresaticket
			// key, are deleted before the company row itself.
			pb.ExecuteNonQuery("delete from parametrosinternos where filtroempresa = 'T5B'; delete from ticketspas where numero = 915151; delete from empresas where codigo = 'T5B'");
			pb.Dispose();
		}

		/// <summary>
		/// Runs a server operation by name with an empty parameter table mounted on pb's thread, so
		/// the call sees the T5B session. The single returned value comes back as text; a null
		/// result becomes an empty string through Convert.ToString.
		/// </summary>
		private string Operacao(BrabevexDataEntrySv sv, string op)
		{
			DataSet ret = sv.ProcessOperation(op, BrabevexRemoteMethod.MountParametersSet(new BrabevexHashTable(), pb.Thread));
			return Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread));
		}

		[Fact]
		public void TicketPAConfigurationCarriesTheProductionCutoffOnlyWhenSet()
		{
			// The server screen is built directly on the test's broker, with no client or boundary
			// in between.
			FrmTicketPASv sv = new FrmTicketPASv(pb);
			// With no parameter yet, the deserialized configuration's DataLimiteProducao must read
			// back as DateTime.MinValue, the unset value.
			Assert.Equal(DateTime.MinValue, UtilidadesGn.LerDateTime(UtilidadesGn.Desserializar(Operacao(sv, "ObterDadosConfiguracao3549")), "DataLimiteProducao"));
			// The cutoff is stored as ISO date text for T5B only. The same operation, called
			// again, must return it parsed as that date.
			pb.ExecuteNonQuery("insert into parametrosinternos (nomeparametro, filtroempresa, valor) values ('DataLimiteProducao', 'T5B', '2026-01-31')");
			Assert.Equal(new DateTime(2026, 1, 31), UtilidadesGn.LerDateTime(UtilidadesGn.Desserializar(Operacao(sv, "ObterDadosConfiguracao3549")), "DataLimiteProducao"));
		}

		[Fact]
		public void TicketPADatedUpToTheCutoffIsNotEdited()
		{
			// The ticket's entry day lies before the cutoff inserted in the same batch, so the
			// ticket falls inside the closed production period. Selecting from empresas gives the
			// ticket T5B's key.
			pb.ExecuteNonQuery("insert into ticketspas (empresaticket, numero, dataentrada, alarmado, pesoliquido, tara) select autoid, 915151, '2026-01-10', false, 30000, 15000 " +
				"from empresas where codigo = 'T5B'; insert into parametrosinternos (nomeparametro, filtroempresa, valor) values ('DataLimiteProducao', 'T5B', '2026-01-31')");
			// The client screens run under the pt-BR culture, as in the other screen tests here.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado();
			// The client thread also gets T5B as current company, so the screen reads the same
			// cutoff as the server parameter.
			thread.Session.CustomValue["EmpresaCorrente"] = "T5B";
			IFrmBrabevex aberto = null;
			// Opening FrmTicketPA through the menu first shows its search screen modally. This
			// class's Responder hands that Sel form to the delegate, which finds ticket 915151 and
			// selects it, so the screen opens on that ticket.
			Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTicketPA"), ref aberto, "", 0, thread), delegate(Form sel)
			{
				Control campo = sel.Controls.Find("cpoNumero", true)[0];
				// The focus handler, the text change and the validation handler are invoked in the
				// order a user's typing raises them.
				sel.GetType().GetMethod("cpoNumero_GotFocus").Invoke(sel, new object[] { campo, EventArgs.Empty });
				campo.Text = "915151";
				sel.GetType().GetMethod("cpoNumero_Validating").Invoke(sel, new object[] { campo, new CancelEventArgs() });
				// Recover and the row selection are each wrapped in a nested Responder, since each
				// may show a modal box of its own. The outer timer is stopped while this delegate
				// runs, so only the nested one answers.
				Responder(() => ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), null);
				((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items[0].Selected = true;
				Responder(() => sel.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(sel, new object[] { null, EventArgs.Empty }), null);
			});
			// PrepareForm hands back the opened screen through the ref argument, and it must be a
			// Form for the rest of the test to drive it.
			Form frm = Assert.IsAssignableFrom<Form>(aberto);
			try
			{
				Assert.Contains("915151", Textos(frm));
				// Alterar is expected to be refused. The refusal may come as a modal box caught by
				// Responder or as the client thread's exception, so the two texts are searched
				// together.
				List<string> caixas = Responder(() => frm.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(frm, new object[] { null, EventArgs.Empty }), null);
				Assert.Contains("data limite da produção", string.Join(" ", caixas) + thread.Exception.FullDescription);
			}
			finally
			{
				// Closed in finally, so a failed assertion leaves no screen open for the next
				// test.
				frm.Close();
			}
		}

		/// <summary>159 on a ticket of product P, in Alterar: the product's own freight code typed is kept, another product's is refused and
		/// cleared (the server's verdict was discarded and the invalid code was accepted).</summary>
		[Fact]
		public void TicketPARefusesTheFreightCodeOfAnotherProduct()
		{
			// substr(codigo, 5) keeps what follows 'T5B-', so the freight tables are coded T5BFP
			// for product P and T5BFQ for product Q. The ticket carries product P.
			pb.ExecuteNonQuery("insert into materiais (codigo, descricao) values ('T5B-P', 'T5B Gusa'), ('T5B-Q', 'T5B Escoria');" +
				"insert into tabelasfretes (codigo, produto) select 'T5BF' || substr(codigo, 5), autoid from materiais where codigo in ('T5B-P', 'T5B-Q');" +
				"insert into ticketspas (empresaticket, numero, dataentrada, alarmado, pesobruto, pesoliquido, tara, produto) select e.autoid, 915151, '2026-01-10', false, 30000, 30000, 15000, m.autoid" +
				" from empresas e, materiais m where e.codigo = 'T5B' and m.codigo = 'T5B-P'");
			Form frm = null;
			try
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
				// The same culture and current company as the cutoff test, for the same reasons.
				ClientThread thread = Logado();
				thread.Session.CustomValue["EmpresaCorrente"] = "T5B";
				frm = AbrirNaBusca(thread, "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTicketPA", 0, "Numero=915151");
				// RegistroTeste is named explicitly because this class's own Responder has the
				// same name. Alterar must start without any box.
				List<string> caixas = RegistroTeste.Responder(() => frm.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(frm, new object[] { null, EventArgs.Empty }));
				Assert.True(caixas.Count == 0, string.Join(" | ", caixas));
				// P's own freight code goes through the full typing path and must be kept.
				Digitar(frm, "CodigoFrete=T5BFP");
				Control frete = frm.Controls.Find("cpoCodigoFrete", true)[0];
				// Q's code is only set as text, so raising Validating is left to the next step.
				frete.Text = "T5BFQ";
				CancelEventArgs saida = new CancelEventArgs();
				// Control.OnValidating is protected, so it is called by reflection. This raises
				// the Validating event on the box as leaving it would, which lets the screen's
				// handler cancel it and show its box.
				caixas = RegistroTeste.Responder(() => typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(frete, new object[] { saida }));
				Assert.True(saida.Cancel, "T5BFQ accepted on a ticket of T5B-P");
				Assert.Contains("frete", string.Join(" ", caixas));
				// The refusal must also empty the box, not only cancel leaving it.
				Assert.Equal("", frete.Text);
			}
			finally
			{
				if (frm != null)
					frm.Close();
				// The ticket is deleted before the freight tables and materials that it and they
				// refer to. The company and its parameters are left to Dispose.
				pb.ExecuteNonQuery("delete from ticketspas where numero = 915151; delete from tabelasfretes where codigo in ('T5BFP', 'T5BFQ'); delete from materiais where codigo in ('T5B-P', 'T5B-Q')");
			}
		}

		/// <summary>Runs action while a timer answers its modal boxes (noting their texts); a search screen is handed to busca.</summary>
		private static List<string> Responder(Action action, Action<Form> busca)
		{
			// Texts of every box answered, in the order the ticks found them.
			List<string> mensagens = new List<string>();
			// A Windows Forms timer ticks on this thread's message loop. A modal ShowDialog inside
			// action keeps that loop pumping, which is how the ticks reach boxes shown before
			// action returns.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// The open forms are copied into a list first, because answering a box closes
					// it while Application.OpenForms is being enumerated. Only visible modal forms
					// of this thread are handled; InvokeRequired rules out forms of other threads.
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form.Modal && !form.InvokeRequired && form.Visible)
						{
							// The timer stops while one form is handled, so a long busca, which
							// may run its own nested Responder, is not re-entered by this timer's
							// ticks. It starts again afterwards.
							timer.Stop();
							// A Sel form with busca null falls through to the else branch: its
							// text is noted and it is cancelled like any box.
							if (form.GetType().Name.StartsWith("Sel") && busca != null)
								busca(form);
							else
							{
								// Noted before the Cancel answer closes the form.
								mensagens.Add(Textos(form));
								form.DialogResult = DialogResult.Cancel;
							}
							timer.Start();
						}
				};
				timer.Start();
				action();
			}
			return mensagens;
		}

		/// <summary>113's SelElementoAnalisadoTicketPA (the search of FrmElementoAnalisadoTicketPA) lists the elements of the ticket typed (one alone opens on its screen): its
		/// MULTIPLE grid is the list of results (it was taken for a child grid: "Erro desconhecido").</summary>
		[Fact]
		public void SelElementoAnalisadoTicketPAListsTheElementsOfTheTicketTyped()
		{
			// Two elements are analysed for ticket 915151, so the search finds more than one
			// element and lists them.
			pb.ExecuteNonQuery("insert into ticketspas (empresaticket, numero) select autoid, 915151 from empresas where codigo = 'T5B';" +
				"insert into elementosquimicos (codigo, descricao) values ('T5BE', 'T5B Silicio'), ('T5BF', 'T5B Fosforo'); insert into elementosanalisadosticketpa (ticket, elementoquimicoanalisado, valorencontrado)" +
				" select t.autoid, e.autoid, 1.5 from ticketspas t, elementosquimicos e where t.numero = 915151 and e.codigo in ('T5BE', 'T5BF')");
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			try
			{
				// The search screen is opened on its own, with no menu number, while the boxes
				// raised during opening are answered.
				RegistroTeste.Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "SelElementoAnalisadoTicketPA"), ref aberta, "", 0, thread));
				Form sel = Assert.IsAssignableFrom<Form>(aberta);
				sel.Show();
				// The Ticket box is typed with the company code and the ticket number joined by a
				// dot.
				Digitar(sel, "Ticket=T5B.915151");
				List<string> caixas = RegistroTeste.Responder(() => ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick());
				// Recover must raise no box, and the grid must then show at least the first
				// element's description.
				Assert.True(caixas.Count == 0, string.Join(" | ", caixas));
				Assert.Contains("T5B Silicio", Textos(sel.Controls.Find("dgBrabevexObjs", true)[0]));
			}
			finally
			{
				if (aberta != null)
					((Form)aberta).Close();
				// The ticket itself stays for Dispose, which deletes ticket 915151.
				pb.ExecuteNonQuery("delete from elementosanalisadosticketpa where ticket in (select autoid from ticketspas where numero = 915151); delete from elementosquimicos where codigo in ('T5BE', 'T5BF')");
			}
		}

		/// <summary>153's Excluir deletes the ticket PA with its analysed elements: one left behind, pointing at no ticket, made 113's search of the elements fail.</summary>
		[Fact]
		public void EntradaTicketPADeletesTheTicketWithItsAnalysedElements()
		{
			// The returning clause gives the new ticket's key, which the element row and the final
			// cleanup both use.
			int ticket = Convert.ToInt32(pb.ExecuteQuery("insert into ticketspas (empresaticket, numero) select autoid, 915152 from empresas where codigo = 'T5B' returning autoid").Rows[0][0]);
			// The element row has no chemical element, only the marker value 915.152, which the
			// search below and the cleanup use to find it.
			pb.ExecuteNonQuery("insert into elementosanalisadosticketpa (ticket, valorencontrado) values (@p0, 915.152)", ticket);
			try
			{
				using (BrabevexBoundaryBroker boundary = Boundary())
				{
					// Describes the client screen that the boundary calls act for; its last
					// element names the TicketPA object.
					string[] frm = { "", "FrmEntradaTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmEntradaTicketPA", "", "frm:2119", "TicketPA" };
					// MountObjectTree returns an empty tree with TicketPA's columns. The
					// CustomValue table is removed and a BrabevexObj_Ev column is added, so the
					// row sent back carries its state.
					DataSet del = boundary.MountObjectTree(new string[] { "TicketPA", "0", "PelsaZa.SGE.Siderurgia.Entidade.TicketPA" }, frm, null);
					del.Tables.Remove("CustomValue");
					del.Tables["TicketPA"].Columns.Add("BrabevexObj_Ev", typeof(short));
					DataRow gone = del.Tables["TicketPA"].NewRow();
					// Only AutoId is filled in: it names the ticket to act on.
					gone["AutoId"] = ticket;
					// State 3 marks the row for deletion as this test uses it. These tests send 1
					// for a new row and 2 for a changed one.
					gone["BrabevexObj_Ev"] = (short)3;
					del.Tables["TicketPA"].Rows.Add(gone);
					// Erro must find no error in the update's answer.
					Assert.Null(Erro(boundary.UpdateObjectTree(del, new string[] { "TicketPA", "0", "TicketPA", "0" }, frm, "", null)));
					DataSet filtros = BrabevexFilter.MountSet();
					// Searching by the marker value would find the element if it had outlived its
					// ticket.
					BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "ValorEncontrado", 915.152m, filtros);
					// The search runs as the screen SelElementoAnalisadoTicketPA would run it,
					// with its descriptor. It must return no error and no row.
					DataSet achados = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { "ElementoAnalisadoTicketPA", "0",
						"PelsaZa.SGE.Siderurgia.Entidade.ElementoAnalisadoTicketPA" }, new string[] { "", "FrmElementoAnalisadoTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira",
						"SelElementoAnalisadoTicketPA", "", "frm:3538", "ElementoAnalisadoTicketPA" }, "", null);
					Assert.Null(Erro(achados));
					Assert.Empty(achados.Tables["ElementoAnalisadoTicketPA"].Rows);
				}
			}
			finally
			{
				// Runs even when an assertion fails, removing the element, if it is still there,
				// before its ticket.
				pb.ExecuteNonQuery("delete from elementosanalisadosticketpa where valorencontrado = 915.152; delete from ticketspas where autoid = @p0", ticket);
			}
		}

		[Fact]
		public void SaidaProdutoAcabadoHasNoCameraNorMessagePanel()
		{
			// The server screen is again built on the test's broker, under T5B.
			FrmSaidaProdutoAcabadoSv sv = new FrmSaidaProdutoAcabadoSv(pb);
			// Both operations must return empty text for T5B, which has no serial message panel or
			// camera setting.
			Assert.Equal("", Operacao(sv, "ObterConfiguracaoSerialPainelMensagem3547"));
			Assert.Equal("", Operacao(sv, "ObterInformacoesCFTV3536"));
		}
	}
}
