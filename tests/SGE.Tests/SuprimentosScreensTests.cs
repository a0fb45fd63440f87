using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Issue 16's screens whose server side is in the build, opened as their menu rows open them and driven through the
	/// in-process boundary: FrmAlmoxarifado/SelAlmoxarifado (088). Rows of the tests are coded "SUP-..." and deleted after.
	/// Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class SuprimentosScreensTests : IDisposable
	{
		private const string FRONTEIRA = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";
		private readonly BrabevexPersistenceBroker pb;

		public SuprimentosScreensTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			Limpar();
		}

		private void Limpar()
		{
			pb.ExecuteNonQuery("delete from almoxarifados where codigo like 'SUP-%'; delete from servicospadronizados where codigo like 'SUP-%'; " +
				"delete from interessesempresasgruposservicos where grupointeresse in (select autoid from gruposservicos where estrutura like 'SUP%'); " +
				"delete from gruposservicos where estrutura like 'SUP%'; delete from unidades where codigo = 'SUPU'; " +
				"delete from classificacoesservicos where estrutura like 'SUP%'; delete from empresas where codigo = 'SUPEMP'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		/// <summary>Logs in as the program does and opens the screen as its menu row does (no message box may show).</summary>
		private static T AbrirTela<T>(string ns, string classe, int menu, out ClientThread thread, Func<Form, bool> tratar = null) where T : class
		{
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread t = new ClientThread(new ClientSession(app));
			FrmPrincipal janela = new FrmPrincipal();
			t.Presentation.LoadStaticSkin(janela);
			Assert.NotNull(t.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			t.OpenSession("admin", "admin", "");
			IFrmBrabevex frm = null;
			List<string> mensagens = Responder(delegate
			{
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, t);
			}, tratar);
			Assert.True(mensagens.Count == 0 && frm is T, string.Join(" | ", mensagens) + " [" + t.Exception.Package + "," + t.Exception.Number + "] " + t.Exception.FullDescription);
			thread = t;
			return (T)frm;
		}

		/// <summary>Runs the action, closing each modal box of this thread that it shows (tratar: true = handled); returns the others' texts.</summary>
		private static List<string> Responder(Action action, Func<Form, bool> tratar = null)
		{
			List<string> mensagens = new List<string>();
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					List<Form> abertas = new List<Form>();
					foreach (Form form in Application.OpenForms)
						abertas.Add(form);
					foreach (Form form in abertas)
						if (form.Modal && !form.InvokeRequired && form.DialogResult == DialogResult.None)
						{
							if (tratar == null || !tratar(form))
								mensagens.Add(Texts(form));
							form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				try
				{
					action();
				}
				catch (Exception e)
				{
					mensagens.Add(e.Message);
				}
				finally
				{
					timer.Stop();
				}
			}
			return mensagens;
		}

		private static T Controle<T>(Control pai, string nome) where T : Control
		{
			foreach (Control filho in pai.Controls)
			{
				T achado = filho.Name == nome ? filho as T : Controle<T>(filho, nome);
				if (achado != null)
					return achado;
			}
			return null;
		}

		private static string Texts(Control parent)
		{
			string text = parent.Text;
			foreach (Control child in parent.Controls)
				text += " " + Texts(child);
			ListView list = parent as ListView;
			if (list != null)
				foreach (ListViewItem item in list.Items)
					foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
						text += " " + sub.Text;
			return text;
		}

		// ---- the in-process boundary as the screens' components call it ----

		private static BrabevexBoundaryBroker Boundary()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			return new BrabevexBoundaryBroker(session);
		}

		private static void SemExcecao(DataSet ret)
		{
			bool erro = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(erro, erro ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		/// <summary>What BrabevexUpdatingTree sends: the root row of the screen's tree with its event; the row read back.</summary>
		private static DataRow Gravar(BrabevexBoundaryBroker boundary, string[] frm, string tabela, DataRow linha, int evento)
		{
			DataTable table = linha.Table;
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			linha["BrabevexObj_Ev"] = (short)evento;
			DataSet ret = boundary.UpdateObjectTree(table.DataSet, new string[] { tabela, "0", tabela, "0" }, frm, "", null);
			SemExcecao(ret);
			return ret.Tables.Contains(tabela) && ret.Tables[tabela].Rows.Count > 0 ? ret.Tables[tabela].Rows[0] : null;
		}

		private static DataTable Pesquisar(BrabevexBoundaryBroker boundary, string[] sel, string tabela, string entidade, string campo, object valor)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), campo, valor, filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { tabela, "0", entidade }, sel, "", null);
			SemExcecao(ret);
			return ret.Tables[tabela];
		}

		// ---- 088: stocks ----

		// ---- 205: standard services listing ----

		/// <summary>Groups SUP (SUP.1 below it) and SUP2, unit SUPU, classifications SUPA/SUPB, services SUP-1..4.</summary>
		private int[] Servicos()
		{
			pb.ExecuteNonQuery("insert into gruposservicos (estrutura, descricao) values ('SUP', 'Obras SUP'), ('SUP2', 'Limpeza SUP');" +
				"insert into gruposservicos (estrutura, descricao, grupopai) select 'SUP.1', 'Pintura SUP', autoid from gruposservicos where estrutura = 'SUP';" +
				"insert into unidades (codigo) values ('SUPU'); insert into classificacoesservicos (estrutura, descricao) values ('SUPA', 'Cessão'), ('SUPB', 'Empreitada');" +
				"insert into servicospadronizados (codigo, descricao, gruposservicos, valorcontrato, valorsemcontrato, classificacaoservico, unidade) " +
				"select 'SUP-1', 'Pintura de parede', g.autoid, 100, 150, c.autoid, u.autoid from gruposservicos g, classificacoesservicos c, unidades u where g.estrutura = 'SUP.1' and c.estrutura = 'SUPB' and u.codigo = 'SUPU';" +
				"insert into servicospadronizados (codigo, descricao, gruposservicos, valorcontrato, valorsemcontrato, classificacaoservico) " +
				"select 'SUP-2', 'Reboco', g.autoid, 300, 350, c.autoid from gruposservicos g, classificacoesservicos c where g.estrutura = 'SUP' and c.estrutura = 'SUPA';" +
				"insert into servicospadronizados (codigo, descricao, gruposservicos, valorcontrato, valorsemcontrato) select 'SUP-3', 'Limpeza de parede', autoid, 50, 0 from gruposservicos where estrutura = 'SUP2';" +
				"insert into servicospadronizados (codigo, descricao, valorcontrato) values ('SUP-4', 'Vigia', 80);" +
				"insert into empresas (codigo) values ('SUPEMP'); insert into interessesempresasgruposservicos (empresainteressada, grupointeresse) " +
				"select e.autoid, g.autoid from empresas e, gruposservicos g where e.codigo = 'SUPEMP' and g.estrutura = 'SUP2'");
			return new int[] {
				Convert.ToInt32(pb.ExecuteQuery("select autoid from gruposservicos where estrutura = 'SUP'").Rows[0][0]),
				Convert.ToInt32(pb.ExecuteQuery("select autoid from unidades where codigo = 'SUPU'").Rows[0][0]) };
		}

		private static List<string> Coluna(DataSet set, string coluna)
		{
			List<string> valores = new List<string>();
			foreach (DataRow row in set.Tables["Result"].Rows)
				if (Convert.ToString(row["Codigo"]).StartsWith("SUP-"))
					valores.Add(Convert.ToString(row[coluna]));
			return valores;
		}

		[Fact]
		public void ServicesListingFiltersByTextGroupUnitAndValueRanges()
		{
			int[] ids = Servicos();
			var sv = new PelsaZa.SGE.Servicos.CtrlServicos.RelatoriosSv.RptListagemServicosSv(pb);
			Assert.Equal(new[] { "SUP-1", "SUP-2", "SUP-3", "SUP-4" }, Coluna(sv.Listar("", 0, 0, null, null, null, null, false, false), "Codigo"));
			Assert.Equal(new[] { "SUP-1", "SUP-3" }, Coluna(sv.Listar("parede", 0, 0, null, null, null, null, false, false), "Codigo"));
			// the group and the groups below it
			Assert.Equal(new[] { "SUP-1", "SUP-2" }, Coluna(sv.Listar("", 0, ids[0], null, null, null, null, false, false), "Codigo"));
			Assert.Equal(new[] { "SUP-1" }, Coluna(sv.Listar("", ids[1], 0, null, null, null, null, false, false), "Codigo"));
			Assert.Equal(new[] { "SUP-1", "SUP-4" }, Coluna(sv.Listar("", 0, 0, 80m, 100m, null, null, false, false), "Codigo"));
			Assert.Equal(new[] { "SUP-2" }, Coluna(sv.Listar("", 0, 0, null, null, 200m, null, false, false), "Codigo"));
		}

		[Fact]
		public void ServicesListingTakesTheCompanysGroupsOfInterestAndBreaksByClassification()
		{
			Servicos();
			var sv = new PelsaZa.SGE.Servicos.CtrlServicos.RelatoriosSv.RptListagemServicosSv(pb);
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "SUPEMP";
			Assert.Equal(new[] { "SUP-3" }, Coluna(sv.Listar("", 0, 0, null, null, null, null, true, false), "Codigo"));
			DataSet quebra = sv.Listar("", 0, 0, null, null, null, null, false, true);
			// services without a classification first, then SUPA (Cessão), SUPB (Empreitada)
			Assert.Equal(new[] { "SUP-3", "SUP-4", "SUP-2", "SUP-1" }, Coluna(quebra, "Codigo"));
			Assert.Equal("SUPB Empreitada", Coluna(quebra, "Classificacao")[3]);
			Assert.False(sv.Listar("", 0, 0, null, null, null, null, false, false).Tables["Result"].Columns.Contains("Classificacao"));
		}

		[Fact]
		public void RptListagemServicosShowsTheComputedRowsThroughTheReportPath()
		{
			int[] ids = Servicos();
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-sup-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(pasta);
			string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
			System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
			string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
			try
			{
				ClientThread thread;
				var tela = AbrirTela<PelsaZa.SGE.Servicos.CtrlServicos.Relatorios.RptListagemServicos>("PelsaZa.SGE.Servicos.CtrlServicos.Relatorios",
					"RptListagemServicos", 488, out thread);
				((BrabevexField)tela.FormCompon.Compons["GruposServicos"]).Validate(Convert.ToString(ids[0]));
				((BrabevexField)tela.FormCompon.Compons["QuebraREINF"]).Validate(true);
				Assert.Empty(Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }));
				for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
					System.Threading.Thread.Sleep(100);
				string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
				int reboco = html.IndexOf("<td>SUP-2</td><td>Reboco</td><td></td><td>Obras SUP</td>");
				int pintura = html.IndexOf("<td>SUPB Empreitada</td><td>SUP-1</td><td>Pintura de parede</td><td>SUPU</td><td>Pintura SUP</td>");
				Assert.True(reboco > 0 && pintura > reboco, html);
				Assert.DoesNotContain("SUP-3", html);
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
				System.IO.Directory.Delete(pasta, true);
			}
		}

		private static readonly string[] FRM_ALMOXARIFADO = { "", "FrmAlmoxarifado", FRONTEIRA, "FrmAlmoxarifado", "", "frm:1056", "Almoxarifado" };
		private static readonly string[] SEL_ALMOXARIFADO = { "", "", FRONTEIRA, "SelAlmoxarifado", "", "frm:1057", "Almoxarifado" };
		private const string ALMOXARIFADO = "PelsaZa.SGE.Entidade.Almoxarifado";

		[Fact]
		public void FrmAlmoxarifadoCreatesEditsAndDeletesAStockAndSelAlmoxarifadoListsIt()
		{
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('SUPEMP')");
			int empresa = Convert.ToInt32(pb.ExecuteQuery("select autoid from empresas where codigo = 'SUPEMP'").Rows[0][0]);
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "Almoxarifado", "0", ALMOXARIFADO }, FRM_ALMOXARIFADO, null);
				SemExcecao(tree);
				tree.Tables.Remove("CustomValue");
				DataRow linha = tree.Tables["Almoxarifado"].NewRow();
				linha["Codigo"] = "SUP-01";
				linha["Descricao"] = "Almoxarifado de teste";
				linha["EmpresaAlmoxarifado"] = empresa;
				linha["ControleEstoque"] = true;
				linha["TipoEstoque"] = "0";
				tree.Tables["Almoxarifado"].Rows.Add(linha);
				DataRow gravado = Gravar(boundary, FRM_ALMOXARIFADO, "Almoxarifado", linha, 1);
				int id = Convert.ToInt32(gravado["AutoId"]);
				Assert.Equal("0", gravado["TipoEstoque"]);

				DataSet edicao = tree.Clone();
				DataRow alterada = edicao.Tables["Almoxarifado"].NewRow();
				foreach (DataColumn coluna in gravado.Table.Columns)
					if (edicao.Tables["Almoxarifado"].Columns.Contains(coluna.ColumnName))
						alterada[coluna.ColumnName] = gravado[coluna];
				alterada["TipoEstoque"] = "2";
				edicao.Tables["Almoxarifado"].Rows.Add(alterada);
				Assert.Equal("2", Gravar(boundary, FRM_ALMOXARIFADO, "Almoxarifado", alterada, 2)["TipoEstoque"]);

				DataTable achados = Pesquisar(boundary, SEL_ALMOXARIFADO, "Almoxarifado", ALMOXARIFADO, "TipoEstoque", "2");
				Assert.Contains(achados.Select(), r => Convert.ToInt32(r["AutoId"]) == id);
				Assert.Single(Pesquisar(boundary, SEL_ALMOXARIFADO, "Almoxarifado", ALMOXARIFADO, "Codigo", "SUP-01").Rows);

				DataSet exclusao = tree.Clone();
				DataRow excluida = exclusao.Tables["Almoxarifado"].NewRow();
				excluida["AutoId"] = id;
				exclusao.Tables["Almoxarifado"].Rows.Add(excluida);
				Assert.Null(Gravar(boundary, FRM_ALMOXARIFADO, "Almoxarifado", excluida, 3));
				Assert.Empty(Pesquisar(boundary, SEL_ALMOXARIFADO, "Almoxarifado", ALMOXARIFADO, "Codigo", "SUP-01").Rows);
			}
		}

		[Fact]
		public void TheInitInfoAnswersTheListsOfFixedValuesTheClientNames()
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet init = boundary.GetInitInfoSet(new string[] { "Almoxarifado", "0", ALMOXARIFADO }, FRM_ALMOXARIFADO,
					"PelsaZa.SGE.Enumeracoes.IndicadorTipoEstoque=1;PelsaZa.SGE.Entidade.Empresa=1");
				SemExcecao(init);
				DataTable tipos = init.Tables["Type_PelsaZa.SGE.Enumeracoes.IndicadorTipoEstoque"];
				Assert.Equal(new[] { "0", "1", "2" }, new[] { tipos.Rows[0]["PK"], tipos.Rows[1]["PK"], tipos.Rows[2]["PK"] });
				Assert.Equal("Estoque de terceiros em seu poder", tipos.Rows.Find("2")["PF"]);
				Assert.False(init.Tables.Contains("Type_PelsaZa.SGE.Entidade.Empresa"));
			}
		}

		[Fact]
		public void DeferredControlForcesStockControlAndOwnerIsRequiredOnlyForStocksOfOthers()
		{
			ClientThread thread;
			FrmAlmoxarifado tela = AbrirTela<FrmAlmoxarifado>(FRONTEIRA, "FrmAlmoxarifado", 617, out thread, form => form is SelAlmoxarifado);
			Assert.Empty(Responder(delegate { tela.btnBrabevexNew_Click(null, null); }));
			BrabevexField estoque = (BrabevexField)tela.FormCompon.Compons["ControleEstoque"];
			BrabevexField proprietario = (BrabevexField)tela.FormCompon.Compons["Proprietario"];
			Assert.True(Convert.ToBoolean(estoque.PKValue));
			Assert.False(proprietario.Required);

			Controle<CheckBox>(tela, "cpoControleEstoque").Checked = false;
			tela.cpoControleEstoque_Validating(null, new System.ComponentModel.CancelEventArgs());
			Assert.False(Convert.ToBoolean(estoque.PKValue));
			Controle<CheckBox>(tela, "cpoControlePostergado").Checked = true;
			tela.cpoControlePostergado_Validating(null, new System.ComponentModel.CancelEventArgs());
			Assert.True(Convert.ToBoolean(estoque.PKValue));
			Assert.False(estoque.Enabled);

			ComboBox tipo = Controle<ComboBox>(tela, "cpoTipoEstoque");
			tipo.SelectedIndex = 1;
			tela.cpoTipoEstoque_Validating(null, new System.ComponentModel.CancelEventArgs());
			Assert.Equal("1", Convert.ToString(((BrabevexField)tela.FormCompon.Compons["TipoEstoque"]).PKValue));
			Assert.True(proprietario.Required && proprietario.Enabled);
			tipo.SelectedIndex = 0;
			tela.cpoTipoEstoque_Validating(null, new System.ComponentModel.CancelEventArgs());
			Assert.False(proprietario.Required || proprietario.Enabled);
		}

		[Fact]
		public void FrmAlmoxarifadoRefusesToSaveWithoutTheRequiredCode()
		{
			ClientThread thread;
			FrmAlmoxarifado tela = AbrirTela<FrmAlmoxarifado>(FRONTEIRA, "FrmAlmoxarifado", 617, out thread, form => form is SelAlmoxarifado);
			object antes = pb.ExecuteQuery("select count(*) from almoxarifados").Rows[0][0];
			Assert.Empty(Responder(delegate { tela.btnBrabevexNew_Click(null, null); }));
			List<string> mensagens = Responder(delegate { tela.btnBrabevexSave_Click(null, null); });
			Assert.Single(mensagens);
			Assert.Contains("Campo obrigatório não preenchido", mensagens[0]);
			Assert.Equal(antes, pb.ExecuteQuery("select count(*) from almoxarifados").Rows[0][0]);
		}

		[Fact]
		public void FrmAlmoxarifadoListsTheStockKinds()
		{
			ClientThread thread;
			int naPesquisa = -1;
			var tela = AbrirTela<FrmAlmoxarifado>(FRONTEIRA, "FrmAlmoxarifado", 617, out thread, delegate (Form form)
			{
				SelAlmoxarifado sel = form as SelAlmoxarifado;
				if (sel != null)
					naPesquisa = ((BrabevexAppObject)sel.FormCompon.Compons["TipoEstoque"]).EKControl.Items.Count;
				return sel != null;
			});
			Assert.Equal(3, naPesquisa);
			BrabevexAppObject tipo = (BrabevexAppObject)tela.FormCompon.Compons["TipoEstoque"];
			Assert.Equal(3, tipo.EKControl.Items.Count);
			Assert.Equal("Estoque próprio em posse de terceiros", tipo.EKControl.GetItemText(tipo.EKControl.Items[1]));
		}
	}
}
