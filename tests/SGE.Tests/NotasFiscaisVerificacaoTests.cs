/*
 * Drives the PIS/COFINS period screen and the entry invoice lookup, and reads the credit type
 * list, all against the database as company NV10. The constructor switches the thread to pt-BR so
 * typed dates read day first. It also opens a server-side broker whose session company is NV10 and
 * inserts that company. Dispose deletes the company's periods and the company, then restores the
 * culture. Client sessions from Entrar also use NV10, so rows saved through the screens belong to
 * the company the fixture removes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The PIS/COFINS period screens that 031's and 093's Período fields open (FrmPeriodoApuracaoPISCOFINS /
	/// SelPeriodoApuracaoPISCOFINS, in no part) and the credit types 093's list reads. Company NV10 and its periods are the test's own rows.
	/// </summary>
	public class NotasFiscaisVerificacaoTests : IDisposable
	{
		private const string EMPRESA = "NV10";
		private readonly BrabevexPersistenceBroker pb;
		private readonly Empresa empresa;
		/// <summary>
		/// Field initializers run before the constructor body, so this captures the culture in
		/// force before pt-BR is set.
		/// </summary>
		private readonly System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;

		public NotasFiscaisVerificacaoTests()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = EMPRESA;
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			pb.OpenConnection();
			empresa = new Empresa(pb);
			empresa.CreateNew();
			empresa.Codigo = EMPRESA;
			empresa.Update();
		}

		public void Dispose()
		{
			// The periods reference the company by its AutoId, so they are deleted before it.
			pb.ExecuteNonQuery("delete from periodosapuracaopiscofins where empresaapuradora = @p0", empresa.AutoId);
			empresa.Delete();
			pb.Dispose();
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
		}

		[Fact]
		public void APeriodTypedIntoItsScreenIsSavedForTheSessionCompanyAfterAnEmptyOneIsRefused()
		{
			ClientThread thread = Entrar();
			IFrmBrabevex aberto = null;
			// The callback receives the selection screen and presses its New button; the test then
			// expects aberto to hold the period form.
			ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira",
				"FrmPeriodoApuracaoPISCOFINS", ""), ref aberto, "", 0, thread); },
				sel => ((SelPeriodoApuracaoPISCOFINS)sel).dgBrabevexObjs_New_Click(null, EventArgs.Empty));
			FrmPeriodoApuracaoPISCOFINS frm = Assert.IsType<FrmPeriodoApuracaoPISCOFINS>(aberto);
			frm.Show();
			try
			{
				List<string> mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				// A save with nothing typed leaves a required-field error on the thread, and
				// clearing it keeps that error out of the later failure text.
				Assert.StartsWith("Campo obrigatório não preenchido", thread.Exception.FullDescription);
				thread.Exception.Clear();
				// Day first under pt-BR, so the period is January 2033.
				Digitar(frm, "DataInicial", "01/01/2033");
				Digitar(frm, "DataFinal", "31/01/2033");
				Digitar(frm, "IncidenciaTributaria", "1");
				Digitar(frm, "TipoContribuicao", "1");
				mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
				// Exactly one period exists for the company, so the refused save wrote nothing.
				DataRow gravado = (DataRow)Assert.Single(pb.ExecuteQuery("select datainicial, datafinal, incidenciatributaria from periodosapuracaopiscofins " +
					"where empresaapuradora = @p0", empresa.AutoId).Rows);
				Assert.Equal(new DateTime(2033, 1, 31), Convert.ToDateTime(gravado["datafinal"]));
				Assert.Equal(1, Convert.ToInt32(gravado["incidenciatributaria"]));
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void The015InvoiceLookupsSearchListsTheEntryInvoicesOfTheTypedDate()
		{
			List<NotaFiscalEntrada> notas = new List<NotaFiscalEntrada>();
			// Two NV10 entry invoices dated 5 January 2033 that the search must list; the finally
			// block deletes them.
			foreach (int numero in new[] { 98710, 98711 })
			{
				NotaFiscalEntrada nota = new NotaFiscalEntrada(pb);
				nota.CreateNew();
				nota.EmpresaNota = empresa;
				nota.Numero = numero;
				nota.Serie = "1";
				nota.DataEmissao = new DateTime(2033, 1, 5);
				nota.Update();
				notas.Add(nota);
			}
			ClientThread thread = Entrar();
			IFrmBrabevex aberto = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", ""),
				ref aberto, "", 0, thread); });
			SelNotaFiscalEntrada sel = Assert.IsType<SelNotaFiscalEntrada>(aberto);
			sel.Show();
			try
			{
				Digitar(sel, "DataEmissao", "05/01/2033");
				List<string> mensagens = Responder(delegate { ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(); });
				Assert.True(mensagens.Count == 0, thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
				string linhas = "";
				// Each row becomes its cells' texts joined by spaces, with rows separated by "|",
				// so a number is found in any column.
				foreach (ListViewItem linha in ((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items)
					linhas += Textos(linha) + "|";
				Assert.Contains("98710", linhas);
				Assert.Contains("98711", linhas);
			}
			finally
			{
				sel.Close();
				foreach (NotaFiscalEntrada nota in notas)
					nota.Delete();
			}
		}

		private static string Textos(ListViewItem item)
		{
			string text = "";
			foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
				text += sub.Text + " ";
			return text;
		}

		[Fact]
		public void TheCreditTypeListHoldsTheSpedCodes()
		{
			// The code 101 row is not created by the test, so it must already exist exactly once
			// in the database.
			DataRow tipo = (DataRow)Assert.Single(pb.ExecuteQuery("select descricao from tiposcreditopiscofins where codigo = @p0", "101").Rows);
			Assert.Contains("Alíquota Básica", Convert.ToString(tipo["descricao"]));
		}

		private static ClientThread Entrar()
		{
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			// GetInfo's result must be non-null before the session is opened.
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			// The company is set after OpenSession, and the screens opened afterwards work on
			// NV10.
			thread.Session.CustomValue["EmpresaCorrente"] = EMPRESA;
			return thread;
		}

		private static void Digitar(Form frm, string campo, string texto)
		{
			// Field names come without their "cpo" prefix, and the control must be a TextBox or
			// the cast throws.
			TextBox caixa = (TextBox)frm.Controls.Find("cpo" + campo, true)[0];
			caixa.Text = texto;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			// Only validation runs, with no focus handler; the messages it raises are not checked,
			// but a cancel fails the test.
			Responder(delegate { frm.GetType().GetMethod("cpo_Validating").Invoke(frm, new object[] { caixa, e }); });
			Assert.False(e.Cancel, campo + " = " + texto);
		}
	}
}
