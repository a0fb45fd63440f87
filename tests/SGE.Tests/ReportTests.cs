/*
 * Tests the materials listing report in two ways. The first calls the listing service's Listar
 * directly against rows the constructor inserts. The second opens the report screen the way the
 * client menu does and drives its Visualize, Print and Save actions, with a timer answering the
 * modal dialogs they raise. The constructor and Dispose both run Limpar, and xUnit builds a new
 * instance per test, so the test rows are removed before and after every test. The viewer, lpstat
 * and lp are small shell scripts written into a per-instance temporary folder, and the asserts
 * read back the files those scripts write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Relatorios;
using PelsaZa.SGE.Suprimentos.ControleMateriais.RelatoriosSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;
using Brabevex.Server.Persistence;

namespace SGE.Tests
{
	/// <summary>
	/// The report path with the materials listing of part 203: the screen's Visualize, Print and Save through the
	/// in-process boundary, the renderer's document and the spooler (fake lpstat/lp on PATH), and the listing's rules.
	/// Groups R5 (R5.01 below it) and R6, makers, materials R5-00x and company R5EMP are the test's own rows.
	/// </summary>
	public class ReportTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Holds the generated scripts and their output. The Guid keeps separate instances apart,
		/// and Dispose deletes the folder with everything in it.
		/// </summary>
		private readonly string tools = Path.Combine(Path.GetTempPath(), "sge-report-tests-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Autoids of groups R5 and R6, read back after the insert because the database assigns
		/// them. Listar and the screen's Grupo field take these ids.
		/// </summary>
		private readonly int grupoR5, grupoR6;

		public ReportTests()
		{
			// The broker runs as user admin on a server-side session, and every query and insert
			// below goes through it.
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Clearing first removes rows left by a run that never reached Dispose, so the inserts
			// below don't meet rows with the same codes.
			Limpar();
			// R5.01 gets R5's autoid as grupopai through the select, which is what lets a listing
			// of R5 reach its subgroup. Company R5EMP gets an interest in R6 only.
			pb.ExecuteNonQuery("insert into gruposmateriais (estrutura, descricao) values ('R5', 'Ferramentas R5'), ('R6', 'Elétricos R6');" +
				"insert into gruposmateriais (estrutura, descricao, grupopai) select 'R5.01', 'Manuais R5', autoid from gruposmateriais where estrutura = 'R5';" +
				"insert into fabricantes (nome) values ('R5 Zeta'), ('R5 Alfa');" +
				"insert into empresas (codigo) values ('R5EMP');" +
				"insert into interessesempresagrupomateriais (empresainteressada, grupointeresse) select e.autoid, g.autoid from empresas e, gruposmateriais g " +
				"where e.codigo = 'R5EMP' and g.estrutura = 'R6'");
			// Flags per material: R5-003 is out of use and R5-002 is discontinued. R5-004 sits in
			// R6, outside the R5 tree.
			Material("R5-001", "Martelo", "R5.01", "R5 Zeta", false, false);
			Material("R5-002", "Alicate", "R5.01", "R5 Alfa", false, true);
			Material("R5-003", "Chave", "R5", "R5 Zeta", true, false);
			Material("R5-004", "Disjuntor", "R6", "R5 Alfa", false, false);
			// R5-005 is inserted without a maker or flags, leaving those columns NULL; the
			// no-maker sort case and the no-flags filter case rely on it.
			pb.ExecuteNonQuery("insert into materiais (codigo, descricao, grupo) select 'R5-005', 'Broca', autoid from gruposmateriais where estrutura = 'R5'");
			// Both ids are read from the first row, so each structure code is expected to exist
			// exactly once after Limpar.
			grupoR5 = Convert.ToInt32(pb.ExecuteQuery("select autoid from gruposmateriais where estrutura = 'R5'").Rows[0][0]);
			grupoR6 = Convert.ToInt32(pb.ExecuteQuery("select autoid from gruposmateriais where estrutura = 'R6'").Rows[0][0]);
		}

		private void Material(string codigo, string descricao, string estrutura, string fabricante, bool foraUso, bool descontinuado)
		{
			pb.ExecuteNonQuery("insert into materiais (codigo, descricao, grupo, fabricantematerial, forauso, descontinuado) " +
				"select @p0, @p1, g.autoid, f.autoid, @p4, @p5 from gruposmateriais g, fabricantes f where g.estrutura = @p2 and f.nome = @p3",
				codigo, descricao, estrutura, fabricante, foraUso, descontinuado);
		}

		private void Limpar()
		{
			// Materials and interests are deleted before the groups they point to. The pattern
			// 'R5%' matches both R5 and R5.01, and 'R5 %' matches both makers.
			pb.ExecuteNonQuery("delete from materiais where codigo like 'R5-%'; delete from interessesempresagrupomateriais where grupointeresse in " +
				"(select autoid from gruposmateriais where estrutura like 'R5%' or estrutura = 'R6'); delete from gruposmateriais where estrutura like 'R5%' " +
				"or estrutura = 'R6'; delete from fabricantes where nome like 'R5 %'; delete from empresas where codigo = 'R5EMP'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
			// The folder only exists once Script has run, hence the check.
			if (Directory.Exists(tools))
				Directory.Delete(tools, true);
		}

		// ---- the listing's rules (RptListagemMateriaisSv) ----

		private List<string> Codigos(DataSet set, string column)
		{
			// Only rows whose Codigo starts with R5- are kept, so other materials in the database
			// don't change the asserted lists. Values come in the result table's order, which is
			// the listing's sort.
			List<string> values = new List<string>();
			foreach (DataRow row in set.Tables["Result"].Rows)
				if (Convert.ToString(row["Codigo"]).StartsWith("R5-"))
					values.Add(Convert.ToString(row[column]));
			return values;
		}

		[Fact]
		public void ListingTakesTheGroupWithItsSubgroupsAndDropsOutOfUseAndDiscontinuedWhenAsked()
		{
			RptListagemMateriaisSv sv = new RptListagemMateriaisSv(pb);
			// Listar's arguments as these asserts use them: sort code, group autoid, drop
			// out-of-use, drop discontinued, only the current company's interests. Group R5 also
			// yields R5.01's R5-001 and R5-002. The first true drops R5-003 and the second true
			// drops R5-002.
			Assert.Equal(new[] { "R5-001", "R5-002", "R5-003", "R5-005" }, Codigos(sv.Listar("C", grupoR5, false, false, false), "Codigo"));
			Assert.Equal(new[] { "R5-001", "R5-002", "R5-005" }, Codigos(sv.Listar("C", grupoR5, true, false, false), "Codigo"));
			// a material with no flags stored (NULL) is neither out of use nor discontinued
			Assert.Equal(new[] { "R5-001", "R5-005" }, Codigos(sv.Listar("C", grupoR5, true, true, false), "Codigo"));
			// R6 has no subgroup among the test rows, so only its own R5-004 appears.
			Assert.Equal(new[] { "R5-004" }, Codigos(sv.Listar("C", grupoR6, false, false, false), "Codigo"));
		}

		[Fact]
		public void ListingSortsByTheChosenOrder()
		{
			RptListagemMateriaisSv sv = new RptListagemMateriaisSv(pb);
			// Sort A orders by description: Alicate, Broca, Chave, Martelo gives R5-002, R5-005,
			// R5-003, R5-001. Sort G puts group Ferramentas R5 (R5-003, R5-005) before Manuais R5
			// (R5-001, R5-002).
			Assert.Equal(new[] { "R5-002", "R5-005", "R5-003", "R5-001" }, Codigos(sv.Listar("A", grupoR5, false, false, false), "Codigo"));
			// maker: no maker first, then R5 Alfa, R5 Zeta; code breaks ties
			Assert.Equal(new[] { "R5-005", "R5-002", "R5-001", "R5-003" }, Codigos(sv.Listar("F", grupoR5, false, false, false), "Codigo"));
			// group description: "Ferramentas R5" before "Manuais R5"
			Assert.Equal(new[] { "R5-003", "R5-005", "R5-001", "R5-002" }, Codigos(sv.Listar("G", grupoR5, false, false, false), "Codigo"));
		}

		[Fact]
		public void OnlyInterestTakesTheCurrentCompanysGroupsAndNothingWithoutACompany()
		{
			RptListagemMateriaisSv sv = new RptListagemMateriaisSv(pb);
			// With no EmpresaCorrente in the session, the interest filter has no company and
			// returns nothing. Group 0 adds no group filter, as the R6 result below shows.
			Assert.Empty(Codigos(sv.Listar("C", 0, false, false, true), "Codigo"));
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "R5EMP";
			// Once EmpresaCorrente in the session's Hashtable is R5EMP, its only interest, R6,
			// yields R5-004.
			Assert.Equal(new[] { "R5-004" }, Codigos(sv.Listar("C", 0, false, false, true), "Codigo"));
			// interest and group together: R6 is not below R5
			Assert.Empty(Codigos(sv.Listar("C", grupoR5, false, false, true), "Codigo"));
		}

		// ---- the screen's Visualize, Print and Save through the in-process boundary ----

		private string Script(string name, string body)
		{
			// Writes body as a /bin/sh script and marks it executable. WaitForExit makes sure
			// chmod has finished before the caller runs the script.
			Directory.CreateDirectory(tools);
			string path = Path.Combine(tools, name);
			File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
			return path;
		}

		/// <summary>Logs in as the program does and opens the report screen as its menu entry (625) does.</summary>
		private RptListagemMateriais AbrirTela(out ClientThread thread)
		{
			ClientApp app = new ClientApp();
			// The client's report folder is copied from a server application context, so the
			// folder the renderer writes into is the one the Visualize and Save asserts look in.
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			thread = new ClientThread(new ClientSession(app));
			FrmPrincipal janela = new FrmPrincipal();
			thread.Presentation.LoadStaticSkin(janela);
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex frm = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Suprimentos.ControleMateriais.Relatorios", "RptListagemMateriais"),
				ref frm, "", 625, thread);
			// On failure the message carries the thread's last exception package, number and
			// description, so a failed PrepareForm can be diagnosed.
			Assert.True(frm is RptListagemMateriais, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			RptListagemMateriais tela = (RptListagemMateriais)frm;
			((BrabevexField)tela.FormCompon.Compons["Ordenacao"]).Validate("Descrição do Material");
			((BrabevexField)tela.FormCompon.Compons["Grupo"]).Validate(Convert.ToString(grupoR5));
			((BrabevexField)tela.FormCompon.Compons["ForaDeUso"]).Validate(true);
			// The fields set above (description order, group R5, out-of-use dropped) are what the
			// Visualize and Print asserts expect: R5-003 absent, and Alicate, Broca, Martelo in
			// that order.
			return tela;
		}

		/// <summary>Answers the screen's modal boxes while an action runs: picks formatCode in a list, notes each message box's texts.</summary>
		private static List<string> Responder(Action action, string escolha)
		{
			List<string> mensagens = new List<string>();
			// A Windows Forms timer ticks on the UI thread. Ticks still arrive while action is
			// blocked inside a modal dialog's message loop, so each 200 ms tick can close
			// whichever dialog is showing.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// The open forms are copied first because setting DialogResult closes a modal
					// form, which changes Application.OpenForms during the loop.
					foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
						if (form.Modal)
						{
							// A modal form holding a ListBox is treated as a choice list. The item
							// whose text equals escolha is selected, the selection stays as it was
							// when none matches, and the form is confirmed with OK.
							ListBox lista = Find<ListBox>(form);
							if (lista != null)
							{
								for (int i = 0; i < lista.Items.Count; i++)
									if (lista.GetItemText(lista.Items[i]) == escolha)
										lista.SelectedIndex = i;
								form.DialogResult = DialogResult.OK;
							}
							else
							{
								// Any other modal form counts as a message box: its texts are
								// collected and it is dismissed with Cancel.
								mensagens.Add(Texts(form));
								form.DialogResult = DialogResult.Cancel;
							}
						}
				};
				timer.Start();
				action();
			}
			// Messages come in the order the boxes were seen. An empty list means the action
			// finished without any message box.
			return mensagens;
		}

		/// <summary>
		/// Depth-first search. Each child is checked, then its subtree, before the next sibling,
		/// and the first control of type T found is returned. Returns null when there is none.
		/// </summary>
		private static T Find<T>(Control parent) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Joins the text of the control and all its descendants with spaces. ListView items are
		/// not child controls, so their texts are added separately.
		/// </summary>
		private static string Texts(Control parent)
		{
			string text = parent.Text;
			foreach (Control child in parent.Controls)
				text += " " + Texts(child);
			ListView list = parent as ListView;
			if (list != null)
				foreach (ListViewItem item in list.Items)
					text += " " + item.Text;
			return text;
		}

		[Fact]
		public void VisualizeOpensTheRenderedDocumentWithTheComputedRows()
		{
			string viewed = Path.Combine(tools, "viewed.txt");
			// The program named by MONO_HELP_VIEWER is set to a script that writes its first
			// argument, the opened document's path, into viewed.txt.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Script("viewer", "echo \"$1\" > \"" + viewed + "\""));
			ClientThread thread;
			RptListagemMateriais tela = AbrirTela(out thread);
			// The handler is called directly with a null sender and null args, and no message box
			// may appear.
			List<string> mensagens = Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }, "");
			Assert.Empty(mensagens);
			// The viewer can run after the handler returns, so the file is polled for up to 50 ×
			// 100 ms = 5 s.
			for (int i = 0; i < 50 && !File.Exists(viewed); i++)
				System.Threading.Thread.Sleep(100);
			// echo adds a newline and the path may arrive quoted, hence Trim followed by
			// Trim('"').
			string document = File.ReadAllText(viewed).Trim().Trim('"');
			// The document lies in the report folder, and its name begins with the screen's class
			// name and an underscore.
			Assert.StartsWith(thread.Session.Application.FullOnlineRptExpPath + "RptListagemMateriais_", document);
			string html = File.ReadAllText(document);
			// order by description, out-of-use R5-003 left out
			int alicate = html.IndexOf("<td>R5-002</td><td>Alicate</td><td>Manuais R5</td><td>R5 Alfa</td>");
			int broca = html.IndexOf("<td>R5-005</td><td>Broca</td><td>Ferramentas R5</td>");
			int martelo = html.IndexOf("<td>R5-001</td><td>Martelo</td>");
			// IndexOf gives -1 for a missing row, so these comparisons fail both on a missing row
			// and on a wrong order.
			Assert.True(alicate > 0 && broca > alicate && martelo > broca, html);
			Assert.DoesNotContain("R5-003", html);
			Assert.DoesNotContain("R5-004", html);
		}

		[Fact]
		public void AMouseClickOnTheVisualizeCaptionOpensTheReport()
		{
			string viewed = Path.Combine(tools, "viewed.txt");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Script("viewer", "echo \"$1\" > \"" + viewed + "\""));
			ClientThread thread;
			RptListagemMateriais tela = AbrirTela(out thread);
			LinkLabel link = tela.FormCompon.VisualizeControl;
			Assert.Equal("Visualizar", link.Text);
			// Reading Handle creates the native control, so the simulated click below lands on a
			// live control.
			Assert.NotEqual(IntPtr.Zero, link.Handle);
			// the caption stands right-aligned and vertically centred (designer's MiddleRight): click inside it
			MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, link.Width - 4, link.Height / 2 - 2, 0);
			// OnMouseDown and OnMouseUp are protected, so they are reached through reflection with
			// instance and non-public flags. Down then up is the pair a real click produces.
			System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
			List<string> mensagens = Responder(delegate
			{
				typeof(Control).GetMethod("OnMouseDown", flags).Invoke(link, new object[] { click });
				typeof(Control).GetMethod("OnMouseUp", flags).Invoke(link, new object[] { click });
			}, "");
			Assert.Empty(mensagens);
			for (int i = 0; i < 50 && !File.Exists(viewed); i++)
				System.Threading.Thread.Sleep(100);
			// Fails with a clear message instead of a file-not-found on the read below.
			Assert.True(File.Exists(viewed), "the click did not reach Visualize");
			Assert.Contains("<td>R5-002</td>", File.ReadAllText(File.ReadAllText(viewed).Trim().Trim('"')));
		}

		[Fact]
		public void VisualizeSaysSoWhenTheWebTierCannotBeReached()
		{
			ClientThread thread;
			RptListagemMateriais tela = AbrirTela(out thread);
			// With remote tiers on, the event goes to FullEventProcessingPath. Nothing is expected
			// to answer on local port 9, and exactly one message box must report it in the
			// [package,number] form.
			thread.Session.Application.UseRemoteServerTiers = true;
			thread.Session.Application.FullEventProcessingPath = "http://127.0.0.1:9/";
			List<string> mensagens = Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }, "");
			Assert.Contains("[BrabevexCl,36]", Assert.Single(mensagens));
		}

		[Fact]
		public void PrintSpoolsTheDocumentOnTheChosenPrinterAndSaveWritesTheChosenFormat()
		{
			string spooled = Path.Combine(tools, "lp.txt");
			// lpstat answers with a single name, sge-teste, and lp records its arguments in
			// lp.txt, so the asserts see which printer and which file the print chose.
			Script("lpstat", "echo sge-teste");
			Script("lp", "echo \"$@\" > \"" + spooled + "\"");
			string path = Environment.GetEnvironmentVariable("PATH");
			// The script folder goes first on PATH so these scripts are found before installed
			// ones. The old PATH is restored in finally even when an assert fails.
			Environment.SetEnvironmentVariable("PATH", tools + Path.PathSeparator + path);
			try
			{
				ClientThread thread;
				RptListagemMateriais tela = AbrirTela(out thread);

				// Print raises exactly one message box, which Responder cancels.
				List<string> mensagens = Responder(delegate { tela.FormCompon.Print_Click(null, null); }, "");
				Assert.Single(mensagens);
				// The expected lp command line is -d, the printer name, then the text file's path.
				// Splitting on single spaces gives these as the first three parts.
				string[] lp = File.ReadAllText(spooled).Trim().Split(' ');
				Assert.Equal(new[] { "-d", "sge-teste" }, new[] { lp[0], lp[1] });
				// the spooler gets the rows as plain text in columns
				Assert.EndsWith(".txt", lp[2]);
				Assert.Matches(@"R5-002 +Alicate +Manuais R5 +R5 Alfa", File.ReadAllText(lp[2]));

				// "XML" is the item picked in the save format list.
				mensagens = Responder(delegate { tela.FormCompon.Save_Click(null, null); }, "XML");
				// message 41 carries the saved file's full name: report folder + name
				Assert.Single(mensagens);
				string folder = thread.Session.Application.FullOnlineRptExpPath;
				int start = mensagens[0].IndexOf(folder);
				Assert.True(start >= 0, mensagens[0]);
				// The saved path starts at the report folder inside the message text and ends at
				// the first space or line break.
				string saved = mensagens[0].Substring(start).Split(' ', '\n', '\r')[0];
				Assert.EndsWith(".xml", saved);
				DataSet set = new DataSet();
				// The saved file is read back as a DataSet, which must have a Result table
				// containing the R5-005 row.
				set.ReadXml(saved);
				Assert.Contains(set.Tables["Result"].Select(), row => Convert.ToString(row["Codigo"]) == "R5-005");
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
		}
	}

	/// <summary>
	/// FormCollection only implements the non-generic IEnumerable. This iterator yields its forms
	/// as IEnumerable&lt;Form&gt; so Responder can copy them into a List&lt;Form&gt;.
	/// </summary>
	internal static class FormCollectionExtensions
	{
		public static IEnumerable<Form> Cast(this FormCollection forms)
		{
			foreach (Form form in forms)
				yield return form;
		}
	}
}
