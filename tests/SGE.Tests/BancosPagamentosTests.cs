/*
 * Drives the bank documents' payment screens against a live database. The constructor opens a
 * boundary broker on an admin session and a persistence broker, clears and reseeds the B7B rows,
 * and sets the current company; Dispose clears them again. Server calls go through Pesquisar,
 * which returns the sorted document labels. UI tests open real forms while Responder's timer
 * records and dismisses every modal window, so a test can assert which messages or detail forms an
 * action produced. Rows a test adds beyond the seed are deleted in that test's own finally or by
 * Limpar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.ContasPagar.Fronteira;
using PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Bank documents' payments: FrmDocumentoBancos's commitments picker ActSelecaoCompromissos (and its twin), and the menu of the bank
	/// processes. Company B7B, creditor 7070 and documents B7B-* are the test's own rows: B7B-1 (authorized, 300), B7B-2 (not authorized,
	/// 200), B7B-3 (an advance with a balance of 80, not authorized).
	/// </summary>
	public class BancosPagamentosTests : IDisposable
	{
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;

		public BancosPagamentosTests()
		{
			// The boundary broker is built from a one-row SessionInfo table: an id, the admin
			// login and password, the pt-BR culture and an empty suffix.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// The persistence broker runs on a thread mounted with no session argument, and every
			// seed, cleanup and server call in this class goes through it.
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Cleans first, so rows left by an aborted earlier run cannot duplicate the B7B rows
			// or break the inserts below.
			Limpar();
			// One batch seeds the chain company, person, creditor 7070, document type B7N, three
			// documents and one instalment per document. CASE expressions on numerodocumento
			// decide each instalment's authorized value, authorization flag and advance balance,
			// and the filters in Pesquisar rely on these.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('B7B'); insert into pessoas (nome, razaosocial, tipo) values ('B7B Fornecedor', 'B7B Ltda', 'J');" +
				"insert into credores (codigo, pessoacredor, empresacredor) select 7070, autoid, 'B7B' from pessoas where nome = 'B7B Fornecedor';" +
				"insert into tiposdocumentos (codigo, descricao, adiantamentotipodocumento) values ('B7N', 'B7B nota', false);" +
				"insert into documentos (credordocumento, tipodocdocumento, numerodocumento, dataemissao, valordocumento, total, filtroempresa, cancelado) " +
				"select c.autoid, t.autoid, v.n, '2026-01-10', v.v, v.v, 'B7B', false from credores c, tiposdocumentos t, " +
				"(values ('B7B-1', 300.00), ('B7B-2', 200.00), ('B7B-3', 80.00)) v(n, v) where c.codigo = 7070 and t.codigo = 'B7N';" +
				"insert into compromissos (documentocompromisso, parcela, valor, totalpagar, valorautorizado, autorizacao, saldoadiantamento, datavencimento, dataprevisao, " +
				"situacaocompromissocompromisso) select autoid, 1, valordocumento, valordocumento, case when numerodocumento = 'B7B-1' then valordocumento else 0 end, " +
				"numerodocumento = 'B7B-1', case when numerodocumento = 'B7B-3' then 80 else 0 end, dataemissao, dataemissao, 'PD' from documentos where numerodocumento like 'B7B-%'");
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "B7B";
		}

		private void Limpar()
		{
			// Deletes rows that reference others before the rows they point to: payments of the
			// B7B commitments, then commitments, documents, creditor, person, document type and
			// company. Running it twice is harmless because every statement filters on the test's
			// codes.
			pb.ExecuteNonQuery("delete from pagamentos where compromissopagamento in (select c.autoid from compromissos c join documentos d on d.autoid = c.documentocompromisso " +
				"where d.numerodocumento like 'B7B-%'); delete from compromissos where documentocompromisso in (select autoid from documentos where numerodocumento like 'B7B-%');" +
				"delete from documentos where numerodocumento like 'B7B-%'; delete from credores where codigo = 7070; delete from pessoas where nome = 'B7B Fornecedor';" +
				"delete from tiposdocumentos where codigo = 'B7N'; delete from empresas where codigo = 'B7B'");
		}

		public void Dispose()
		{
			// Cleanup runs before the brokers are disposed because it needs pb. Payments that
			// tests created on B7B-1 go here too.
			Limpar();
			pb.Dispose();
			boundary.Dispose();
		}

		private static void NoException(DataSet ret)
		{
			// A server call reports failure as rows of an Exception table in the returned DataSet
			// rather than by throwing. The first row's Description and DescCompl become the
			// assertion message, and the message is empty when nothing failed.
			bool failed = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(failed, failed ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : "");
		}

		private List<string> Pesquisar(int autorizado, int adiantamento)
		{
			// Filters on creditor 7070's autoid and on pending commitments only, with the
			// authorization and advance codes passed through as given. In the picker test, 1 keeps
			// only B7B-1; 3 with an advance of 1 keeps only B7B-3; 3 with 0 keeps all three.
			BrabevexHashTable filtros = new BrabevexHashTable();
			filtros["Credor"] = pb.ExecuteQuery("select autoid from credores where codigo = 7070").Rows[0][0];
			filtros["SomentePendentes"] = true;
			filtros["Autorizado"] = autorizado;
			filtros["Adiantamento"] = adiantamento;
			BrabevexHashTable pars = new BrabevexHashTable();
			// The filters travel serialized inside a parameter table built for the thread.
			pars["filtros"] = UtilidadesGn.Serializar(filtros);
			DataSet ret = new ActSelecaoCompromissosSv(pb).ProcessOperation("PesquisarCompromissos", BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread));
			List<string> documentos = new List<string>();
			// The returned value is an XML string turned back into a DataSet. Each row of its
			// Compromissos table gives a Documento such as B7N B7B-1, which is trimmed and then
			// sorted so assertions do not depend on the server's order.
			foreach (DataRow linha in UtilidadesGn.XMLParaDataSet(Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread))).Tables["Compromissos"].Rows)
				documentos.Add(Convert.ToString(linha["Documento"]).Trim());
			documentos.Sort();
			return documentos;
		}

		[Fact]
		public void TheMenuOfTheBankProcessesOpensNoParameterScreenAlone()
		{
			// Asks the boundary for the Brabevex menu level and checks its rows by ClassName: no
			// ParResgatesEfetuados row, and exactly one ActImplantarAplicacaoExistente row.
			DataSet level = boundary.ProcessOperation(null, new string[] { "Brabevex", "0", "Level" }, null);
			NoException(level);
			Assert.Empty(level.Tables["Level"].Select("ClassName = 'ParResgatesEfetuados'"));
			Assert.Single(level.Tables["Level"].Select("ClassName = 'ActImplantarAplicacaoExistente'"));
		}

		[Fact]
		public void ThePickerOffersTheAuthorizedCommitmentsForAPaymentAndTheAdvancesForARefund()
		{
			Assert.Equal(new List<string> { "B7N B7B-1" }, Pesquisar(1, 0));
			Assert.Equal(new List<string> { "B7N B7B-3" }, Pesquisar(3, 1));
			Assert.Equal(new List<string> { "B7N B7B-1", "B7N B7B-2", "B7N B7B-3" }, Pesquisar(3, 0));
		}
	
		/// <summary>Runs action while a timer notes the modal windows that open (their titles and texts) and cancels them.</summary>
		private static List<string> Responder(Action action)
		{
			List<string> janelas = new List<string>();
			// A Windows Forms timer ticks on the UI thread, so it keeps firing while action blocks
			// inside a modal loop. It ticks every 200 ms, and the using stops and disposes it once
			// action returns.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// OpenForms is copied to a list first, because hiding or cancelling a form
					// during the loop can change the collection.
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form.Modal && !form.InvokeRequired)
						{
							string janela = form.GetType().Name + ": " + Textos(form);
							// A window already noted is skipped, so a form that stays open across
							// several ticks is recorded and answered once.
							if (janelas.Contains(janela))
								continue;
							janelas.Add(janela);
							// a detail screen is hidden (its framework refuses a plain close while its row is new), a message box answered
							if (form is IFrmBrabevex)
								form.Hide();
							else
								form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				action();
			}
			return janelas;
		}

		private static string Textos(Control parent)
		{
			// Depth-first: the control's own Text, then each child's, joined with spaces and
			// trimmed. A message box, for example, yields its title followed by its label and
			// button texts.
			string texto = parent.Text;
			foreach (Control c in parent.Controls)
				texto += " " + Textos(c);
			return texto.Trim();
		}

		/// <summary>FrmPagamentoBC loaded on the payment and shown, as the payments grid opens it; janelas: what its opening showed.</summary>
		private static FrmPagamentoBC AbrirPagamento(ClientThread thread, Pagamento pagamento, out List<string> janelas)
		{
			// The activation names the form's assembly, namespace and class, carries a filter on
			// the payment's AutoId and a Load event, so the form loads that existing payment.
			BrabevexActivationInfo ativacao = new BrabevexActivationInfo(0, 0);
			ativacao.AssemblyName = "SGE";
			ativacao.NameSpace = "PelsaZa.SGE.Financeiro.Bancos.Fronteira";
			ativacao.ClassName = "FrmPagamentoBC";
			DataSet filtro = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "AutoId", pagamento.AutoId, filtro);
			ativacao.Filters = filtro;
			ativacao.Events = new BrabevexHashTable(1);
			ativacao.Events[0] = "Load";
			BrabevexForm.GetInitInfo(ativacao, thread);
			FrmPagamentoBC frm = new FrmPagamentoBC(thread);
			// Prepare and Show run inside Responder, so any modal window raised while loading is
			// recorded in janelas instead of blocking the test.
			janelas = Responder(delegate { frm.Prepare(ativacao, null, new Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo()); frm.Show(); });
			return frm;
		}

		[Fact]
		public void APaymentWithComplementaryRowsOpensTheFormOfANewCreditOrDebit()
		{
			Compromisso compromisso = new Compromisso(pb);
			// Loads the seeded instalment of B7B-1, the authorized one, as the commitment the new
			// payment pays.
			compromisso.Load(Convert.ToInt32(pb.ExecuteQuery("select c.autoid from compromissos c join documentos d on d.autoid = c.documentocompromisso where d.numerodocumento = 'B7B-1'").Rows[0][0]));
			TipoCDComplementar juros = new TipoCDComplementar(pb);
			// Creates a credit-type complementary kind, then a payment of 100 with one
			// complementary row of 5 on it, so the form opens with exactly one row in
			// dgCDComplementar.
			juros.CreateNew(); juros.Codigo = "B7BJ"; juros.CreditoDebito = "C"; juros.Update();
			Pagamento pagamento = new Pagamento(pb);
			pagamento.CreateNew(); pagamento.CompromissoPagamento = compromisso; pagamento.ValorOriginal = 100m; pagamento.ValorAPagar = 100m; pagamento.Data = DateTime.Today; pagamento.Update();
			CDComplementar cd = new CDComplementar(pb);
			cd.CreateNew(); cd.PagamentoLancamento = pagamento; cd.Tipo = juros; cd.Valor = 5m; cd.Update();
			ClientThread thread = Logado();
			FrmPagamentoBC frm = null;
			try
			{
				List<string> janelas;
				frm = AbrirPagamento(thread, pagamento, out janelas);
				FrmPagamentoBC aberto = frm;
				Assert.True(janelas.Count == 0, string.Join(" | ", janelas));
				Assert.Single(((ListView)frm.Controls.Find("dgCDComplementar", true)[0]).Items);
				// Edit must open no window; New on the complementary grid is pressed only after
				// it.
				janelas = Responder(delegate { aberto.btnBrabevexEdit_Click(null, EventArgs.Empty); });
				Assert.True(janelas.Count == 0, string.Join(" | ", janelas));
				// New on the complementary grid opens its detail form (before: "DataView is not open", the grid's view disposed by the cached form)
				janelas = Responder(delegate { aberto.dgCDComplementar_New_Click(null, EventArgs.Empty); });
				Assert.True(janelas.Count == 1 && janelas[0].StartsWith("FrmCDComplementar"), string.Join(" | ", janelas));
			}
			finally
			{
				if (frm != null)
					frm.Dispose();
				// Only the rows this test added are removed here; the payment itself goes with
				// Limpar, which deletes every payment of the B7B commitments.
				pb.ExecuteNonQuery("delete from cdcomplementares where pagamentolancamento = @p0", pagamento.AutoId);
				pb.ExecuteNonQuery("delete from tiposcdcomplementar where autoid = @p0", juros.AutoId);
			}
		}

		/// <summary>FrmPagamentoBC on a payment with nothing to pay: its Fechar warns that the value must be above zero and closes (the Closing
		/// handler read the button clicked only after the close, so it never warned); a new payment discarded on Fechar still closes.</summary>
		[Fact]
		public void ClosingAPaymentWithNothingToPayWarnsThatTheValueMustBeAboveZero()
		{
			Compromisso compromisso = new Compromisso(pb);
			compromisso.Load(Convert.ToInt32(pb.ExecuteQuery("select c.autoid from compromissos c join documentos d on d.autoid = c.documentocompromisso where d.numerodocumento = 'B7B-1'").Rows[0][0]));
			Pagamento pagamento = new Pagamento(pb);
			pagamento.CreateNew(); pagamento.CompromissoPagamento = compromisso; pagamento.ValorOriginal = 0m; pagamento.ValorAPagar = 0m; pagamento.Data = DateTime.Today; pagamento.Update();
			ClientThread thread = Logado();
			FrmPagamentoBC frm = null;
			try
			{
				// Two rounds on the same zero-value payment. The first closes it as loaded and
				// expects a window containing ATENÇÃO; the second presses New and then closes. In
				// both rounds the form must end disposed.
				for (int vez = 0; vez < 2; vez++)
				{
					frm = AbrirPagamento(thread, pagamento, out _);
					FrmPagamentoBC aberto = frm;
					if (vez == 0)
					{
						List<string> janelas = Responder(delegate { aberto.BrabevexCloseCtrl.PerformClick(); });
						Assert.True(janelas.Exists(j => j.Contains("ATENÇÃO")), string.Join(" | ", janelas));
					}
					else
					{
						Responder(delegate { aberto.btnBrabevexNew_Click(null, EventArgs.Empty); });
						RegistroTeste.Responder(delegate { aberto.BrabevexCloseCtrl.PerformClick(); }, null, DialogResult.No);
					}
					Assert.True(aberto.IsDisposed, "FrmPagamentoBC stays open");
				}
			}
			finally
			{
				if (frm != null)
					frm.Dispose();
			}
		}

		private static void Invoke(object form, string handler, object sender, EventArgs e)
		{
			// Looks the handler up by name among the public methods and calls it with the given
			// sender and EventArgs.
			form.GetType().GetMethod(handler).Invoke(form, new object[] { sender, e });
		}

		[Fact]
		public void ACommitmentChosenInThePickerReachesThePaymentsGrid()
		{
			ClientThread thread = Logado();
			// Gives the client thread's session the same current company as pb's.
			thread.Session.CustomValue["EmpresaCorrente"] = "B7B";
			IFrmBrabevex opened = null;
			// Opened through the menu path inside Responder, so any window raised while preparing
			// is dismissed; the opened form comes back through the ref argument.
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos"), ref opened, "", 1200, thread); });
			FrmDocumentoBancos frm = Assert.IsType<FrmDocumentoBancos>(opened);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				// Chooses Pag as the document's operation before the payments grid is used.
				RegistroTeste.Escolher(frm, "cpoOperacao", "Pag");
				List<string> listados = new List<string>(), janelas = new List<string>();
				using (Timer timer = new Timer { Interval = 200 })
				{
					timer.Tick += delegate
					{
						foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						{
							ActSelecaoCompromissos selecao = form as ActSelecaoCompromissos;
							// The listados.Count == 0 check makes the picker act only on the first
							// tick it is visible: it searches, checks every listed row, notes each
							// row's fourth column, then confirms the choice.
							if (selecao != null && selecao.Visible && listados.Count == 0)
							{
								selecao.btnPesquisar_Click(null, null);
								foreach (ListViewItem item in ((ListView)selecao.Controls.Find("dgCompromissos", true)[0]).Items)
								{
									listados.Add(item.SubItems[3].Text);
									item.Checked = true;
								}
								selecao.Selecionar_LinkClicked(null, null);
							}
							else if (form.Modal && form.Visible && !(form is ActSelecaoCompromissos))
							{
								janelas.Add(form.GetType().Name + ": " + Textos(form));
								form.DialogResult = DialogResult.Cancel;
							}
						}
					};
					timer.Start();
					// Blocks until the picker and whatever follows it are closed, while the timer
					// drives them.
					frm.dgPagamentos_New_Click(null, EventArgs.Empty);
				}
				// the payments grid's New opened the picker, which listed the authorized commitment only, and the screen took the choice back
				Assert.Single(listados);
				Assert.Contains("B7B-1", listados[0]);
				Assert.False(thread.CustomValue.ContainsKey(ActSelecaoCompromissos.SELECIONADOS));
				Assert.DoesNotContain(janelas, j => j.Contains("Classe servidora") || j.Contains("ActSelecaoCompromissos"));
				// the chosen commitment became a payment row of the document (before: refused for an empty FiltroEmpresa and an AutoId of -1)
				Assert.True(!janelas.Exists(j => j.Contains("FiltroEmpresa") || j.Contains("Identificador")), string.Join(" | ", janelas));
				Assert.Single(((ListView)frm.Controls.Find("dgPagamentos", true)[0]).Items);
				// and the document's total is the payment's (before: an unknown error while the hidden payment form was filled again, total 0)
				Assert.True(!janelas.Exists(j => j.Contains("BrabevexCl,36") || j.Contains("desconhecido")), string.Join(" | ", janelas));
				// 300,00 is B7B-1's value of 300 in pt-BR formatting, carried into the document by
				// its single payment.
				Assert.Equal("300,00", frm.Controls.Find("cpoValor", true)[0].Text);
			}
			finally
			{
				frm.Dispose();
			}
		}
}
}
