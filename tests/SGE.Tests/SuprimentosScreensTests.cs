/*
 * Tests the supplies and services screens in two ways. One is through the in-process boundary:
 * building a screen's object tree, posting rows with an event code and searching with filters. The
 * other is through the real screens opened from their menu rows, where handlers are called
 * directly and the messages shown are collected. Direct calls to the Sv classes check the
 * server-side queries on their own. xUnit builds a fresh instance per test, and both the
 * constructor and Dispose call Limpar, so SUP rows are cleared before and after every test.
 */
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
using static SGE.Tests.RegistroTeste;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Supplies screens whose server side is in the build, opened as their menu rows open them and driven through the
	/// in-process boundary: FrmAlmoxarifado/SelAlmoxarifado (088). Rows of the tests are coded "SUP-..." and deleted after.
	/// Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class SuprimentosScreensTests : IDisposable
	{
		/// <summary>
		/// Namespace of the materials screens, passed as provider namespace and inside the form
		/// descriptors.
		/// </summary>
		private const string FRONTEIRA = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";
		/// <summary>
		/// A broker on a server thread of its own, used for seeding, cleanup and the Sv classes
		/// called directly. Tests that set the session's CustomValue set it on this broker's
		/// session.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public SuprimentosScreensTests()
		{
			// A server session for admin, built straight on a new server application without a
			// login.
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Cleaning on construction removes rows that an earlier interrupted run may have left.
			Limpar();
		}

		private void Limpar()
		{
			// Rows are deleted children first: interest rows before their groups, compositions
			// before technical lists before materials, stocks before materials, adjustments before
			// contracts, and pre-entries before centers. Material types go by the pattern S%, so
			// every type whose code starts with S is removed, not only S1.
			pb.ExecuteNonQuery("delete from almoxarifados where codigo like 'SUP-%'; delete from servicospadronizados where codigo like 'SUP-%'; " +
				"delete from interessesempresasgruposservicos where grupointeresse in (select autoid from gruposservicos where estrutura like 'SUP%'); " +
				"delete from gruposservicos where estrutura like 'SUP%'; delete from unidades where codigo = 'SUPU'; " +
				"delete from classificacoesservicos where estrutura like 'SUP%'; delete from empresas where codigo = 'SUPEMP'; " +
				"delete from composicoeslistastecnicas where listatecnica in (select l.autoid from listastecnicasprodutos l join materiais m on m.autoid = l.produto where m.descricao like 'SUP %'); " +
				"delete from listastecnicasprodutos where produto in (select autoid from materiais where descricao like 'SUP %'); " +
				"delete from estoques where materialestoque in (select autoid from materiais where descricao like 'SUP %'); delete from materiais where descricao like 'SUP %'; " +
				"delete from tiposmateriais where codigo like 'S%'; delete from interessesempresagrupomateriais where grupointeresse in (select autoid from gruposmateriais where estrutura like 'SUP%'); " +
				"delete from gruposmateriais where estrutura like 'SUP%'; delete from classificacoesfiscais where codigofiscal = 'SUP.01'; " +
				"delete from ajustescontratuais where contrato in (select autoid from contratos where observacao = 'SUP'); delete from contratos where observacao = 'SUP'; " +
				"delete from prelancscpapuracao where centroapuracao in (select autoid from centrosresultados where estrutura like 'SUP%'); delete from centrosresultados where estrutura like 'SUP%'");
		}

		public void Dispose()
		{
			// Cleaned again after each test, and then the broker is released.
			Limpar();
			pb.Dispose();
		}

		/// <summary>Logs in as the program does and opens the screen as its menu row does (no message box may show).</summary>
		private static T AbrirTela<T>(string ns, string classe, int menu, out ClientThread thread, Func<Form, bool> tratar = null) where T : class
		{
			// The client application takes its report export path from a new server application,
			// so client and in-process server use the same folder.
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread t = new ClientThread(new ClientSession(app));
			FrmPrincipal janela = new FrmPrincipal();
			// The main window's skin is loaded, and the application info for SGE in pt-BR must be
			// found before the admin session is opened.
			t.Presentation.LoadStaticSkin(janela);
			Assert.NotNull(t.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			t.OpenSession("admin", "admin", "");
			IFrmBrabevex frm = null;
			// Forms that tratar accepts get DialogResult Cancel, which closes a modal form, and
			// are reported as handled. Any other form is left to Responder, whose messages fail
			// the opening.
			List<string> mensagens = Responder(delegate
			{
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, t);
			}, form =>
			{
				if (tratar == null || !tratar(form))
					return false;
				form.DialogResult = DialogResult.Cancel;
				return true;
			});
			// The thread's exception package, number and description go into the failure text; a
			// screen of another type also fails here.
			Assert.True(mensagens.Count == 0 && frm is T, string.Join(" | ", mensagens) + " [" + t.Exception.Package + "," + t.Exception.Number + "] " + t.Exception.FullDescription);
			thread = t;
			// The cast holds because the assertion already checked that frm is T.
			return (T)frm;
		}

		private static T Controle<T>(Control pai, string nome) where T : Control
		{
			// Searches depth first in control order and returns the first control with the name
			// and of type T, or null. A control with the name but of another type gives null for
			// that branch, and its children are not searched.
			foreach (Control filho in pai.Controls)
			{
				T achado = filho.Name == nome ? filho as T : Controle<T>(filho, nome);
				if (achado != null)
					return achado;
			}
			return null;
		}

		// ---- the in-process boundary as the screens' components call it ----

		private static void SemExcecao(DataSet ret)
		{
			// The reply carries errors as rows of an Exception table, and the first row's
			// Description becomes the failure text.
			bool erro = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(erro, erro ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		/// <summary>What BrabevexUpdatingTree sends: the root row of the screen's tree with its event; the row read back.</summary>
		private static DataRow Gravar(BrabevexBoundaryBroker boundary, string[] frm, string tabela, DataRow linha, int evento)
		{
			// The whole DataSet of the row's table goes to the server, so child tables with their
			// own event column travel with the root row.
			DataTable table = linha.Table;
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			// The tests use event 1 to insert, 2 to update and 3 to delete.
			linha["BrabevexObj_Ev"] = (short)evento;
			DataSet ret = boundary.UpdateObjectTree(table.DataSet, new string[] { tabela, "0", tabela, "0" }, frm, "", null);
			SemExcecao(ret);
			// The first row of the reply is the saved row read back. A delete comes back without
			// it, and null is returned.
			return ret.Tables.Contains(tabela) && ret.Tables[tabela].Rows.Count > 0 ? ret.Tables[tabela].Rows[0] : null;
		}

		private static DataTable Pesquisar(BrabevexBoundaryBroker boundary, string[] sel, string tabela, string entidade, string campo, object valor)
		{
			// A filter set with one simple field (campo equal to valor) on its main row; the
			// reply's table for the entity holds the rows found.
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
			// SUP-1 sits in SUP.1 with unit SUPU and classification SUPB, values 100 and 150.
			// SUP-2 sits in SUP with SUPA, values 300 and 350. SUP-3 sits in SUP2 with no
			// classification, values 50 and 0. SUP-4 has no group and only the contract value 80.
			// SUPEMP is interested in SUP2 alone.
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
			// Returns the id of group SUP, then the id of unit SUPU.
			return new int[] {
				Convert.ToInt32(pb.ExecuteQuery("select autoid from gruposservicos where estrutura = 'SUP'").Rows[0][0]),
				Convert.ToInt32(pb.ExecuteQuery("select autoid from unidades where codigo = 'SUPU'").Rows[0][0]) };
		}

		private static List<string> Coluna(DataSet set, string coluna)
		{
			List<string> valores = new List<string>();
			// Reads the Result table in reply order and keeps only rows coded SUP-, so other
			// services in the database do not affect the comparisons.
			foreach (DataRow row in set.Tables["Result"].Rows)
				if (Convert.ToString(row["Codigo"]).StartsWith("SUP-"))
					valores.Add(Convert.ToString(row[coluna]));
			return valores;
		}

		[Fact]
		public void ServicesListingFiltersByTextGroupUnitAndValueRanges()
		{
			int[] ids = Servicos();
			// The listing service is built straight on the broker.
			var sv = new PelsaZa.SGE.Servicos.CtrlServicos.RelatoriosSv.RptListagemServicosSv(pb);
			Assert.Equal(new[] { "SUP-1", "SUP-2", "SUP-3", "SUP-4" }, Coluna(sv.Listar("", 0, 0, null, null, null, null, false, false), "Codigo"));
			// "parede" appears only in the descriptions of SUP-1 and SUP-3.
			Assert.Equal(new[] { "SUP-1", "SUP-3" }, Coluna(sv.Listar("parede", 0, 0, null, null, null, null, false, false), "Codigo"));
			// the group and the groups below it
			Assert.Equal(new[] { "SUP-1", "SUP-2" }, Coluna(sv.Listar("", 0, ids[0], null, null, null, null, false, false), "Codigo"));
			// Unit SUPU is set on SUP-1 alone.
			Assert.Equal(new[] { "SUP-1" }, Coluna(sv.Listar("", ids[1], 0, null, null, null, null, false, false), "Codigo"));
			// Contract values between 80 and 100 keep SUP-4 at 80 and SUP-1 at 100, so both bounds
			// are inclusive; SUP-3 at 50 and SUP-2 at 300 drop out.
			Assert.Equal(new[] { "SUP-1", "SUP-4" }, Coluna(sv.Listar("", 0, 0, 80m, 100m, null, null, false, false), "Codigo"));
			// A bound of 200 in the sixth argument leaves only SUP-2, whose values 300 and 350 are
			// the only ones above 200.
			Assert.Equal(new[] { "SUP-2" }, Coluna(sv.Listar("", 0, 0, null, null, 200m, null, false, false), "Codigo"));
		}

		[Fact]
		public void ServicesListingTakesTheCompanysGroupsOfInterestAndBreaksByClassification()
		{
			Servicos();
			// The service reads the current company from this broker's session, which gets SUPEMP
			// next.
			var sv = new PelsaZa.SGE.Servicos.CtrlServicos.RelatoriosSv.RptListagemServicosSv(pb);
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "SUPEMP";
			// With groups of interest only, SUPEMP's single group SUP2 leaves SUP-3.
			Assert.Equal(new[] { "SUP-3" }, Coluna(sv.Listar("", 0, 0, null, null, null, null, true, false), "Codigo"));
			DataSet quebra = sv.Listar("", 0, 0, null, null, null, null, false, true);
			// services without a classification first, then SUPA (Cessão), SUPB (Empreitada)
			Assert.Equal(new[] { "SUP-3", "SUP-4", "SUP-2", "SUP-1" }, Coluna(quebra, "Codigo"));
			// The Classificacao column joins code and description, giving "SUPB Empreitada" for
			// the fourth row, SUP-1.
			Assert.Equal("SUPB Empreitada", Coluna(quebra, "Classificacao")[3]);
			// Without the break, the Classificacao column is absent.
			Assert.False(sv.Listar("", 0, 0, null, null, null, null, false, false).Tables["Result"].Columns.Contains("Classificacao"));
		}

		[Fact]
		public void RptListagemServicosShowsTheComputedRowsThroughTheReportPath()
		{
			int[] ids = Servicos();
			// A private temporary folder per run holds the fake viewer and what it records.
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-sup-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(pasta);
			string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
			// The script writes its first argument into visto.txt, and that argument is later read
			// as the path of the HTML shown.
			System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
			// The test waits for chmod, so the script is executable before the report runs.
			System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
			// The previous value is kept and restored in finally.
			string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			// With MONO_HELP_VIEWER pointing at the script, the report's page reaches the script
			// instead of a real viewer.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
			try
			{
				ClientThread thread;
				var tela = AbrirTela<PelsaZa.SGE.Servicos.CtrlServicos.Relatorios.RptListagemServicos>("PelsaZa.SGE.Servicos.CtrlServicos.Relatorios",
					"RptListagemServicos", 488, out thread);
				((BrabevexField)tela.FormCompon.Compons["GruposServicos"]).Validate(Convert.ToString(ids[0]));
				((BrabevexField)tela.FormCompon.Compons["QuebraREINF"]).Validate(true);
				// Group SUP and the break by classification are set through their fields' Validate
				// before Visualize, which must show no message.
				Assert.Empty(Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }));
				// The viewer runs as a separate process, so the test polls up to 50 times at 100
				// ms, five seconds in all, for visto.txt.
				for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
					System.Threading.Thread.Sleep(100);
				// The recorded argument is trimmed and its surrounding quotes are stripped before
				// it is read as a path.
				string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
				// The match for SUP-2 starts at its code, so any cell before it is not checked.
				// Its unit cell is empty because SUP-2 has no unit.
				int reboco = html.IndexOf("<td>SUP-2</td><td>Reboco</td><td></td><td>Obras SUP</td>");
				int pintura = html.IndexOf("<td>SUPB Empreitada</td><td>SUP-1</td><td>Pintura de parede</td><td>SUPU</td><td>Pintura SUP</td>");
				// SUP-2 (SUPA) must be found before SUP-1 (SUPB), following the classification
				// order. SUP-3 lies in SUP2, outside group SUP, so it must not appear.
				Assert.True(reboco > 0 && pintura > reboco, html);
				Assert.DoesNotContain("SUP-3", html);
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
				// Deletes the folder together with the script and its record.
				System.IO.Directory.Delete(pasta, true);
			}
		}

		/// <summary>
		/// Descriptors for the stock form and its search, passed as the screens pass them; both end
		/// with the entity name Almoxarifado.
		/// </summary>
		private static readonly string[] FRM_ALMOXARIFADO = { "", "FrmAlmoxarifado", FRONTEIRA, "FrmAlmoxarifado", "", "frm:1056", "Almoxarifado" };
		private static readonly string[] SEL_ALMOXARIFADO = { "", "", FRONTEIRA, "SelAlmoxarifado", "", "frm:1057", "Almoxarifado" };
		private const string ALMOXARIFADO = "PelsaZa.SGE.Entidade.Almoxarifado";


		// ---- 127: materials ----

		private static readonly string[] FRM_MATERIAL = { "", "FrmMaterial", FRONTEIRA, "FrmMaterial", "", "frm:1236", "Material" };
		private static readonly string[] SEL_MATERIAL = { "", "", FRONTEIRA, "SelMaterial", "", "frm:1248", "Material" };
		private const string MATERIAL = "PelsaZa.SGE.Entidade.Material";

		/// <summary>Groups SUP (SUP.1 below it), type S1 (purchasing and production views), unit SUPU; returns {SUP, SUP.1, S1, SUPU}.</summary>
		private int[] Materiais()
		{
			// S1 shows the purchasing and production views and hides stock, planning and sales.
			pb.ExecuteNonQuery("insert into gruposmateriais (estrutura, descricao) values ('SUP', 'Materiais SUP');" +
				"insert into gruposmateriais (estrutura, descricao, grupopai) select 'SUP.1', 'Parafusos SUP', autoid from gruposmateriais where estrutura = 'SUP';" +
				"insert into tiposmateriais (codigo, descricao, exibirpocompras, exibirpoestoque, exibirpoplanejamento, exibirpoproducao, exibirpovendas) " +
				"values ('S1', 'Fabricado', true, false, false, true, false); insert into unidades (codigo) values ('SUPU')");
			return new int[] {
				Convert.ToInt32(pb.ExecuteQuery("select autoid from gruposmateriais where estrutura = 'SUP'").Rows[0][0]),
				Convert.ToInt32(pb.ExecuteQuery("select autoid from gruposmateriais where estrutura = 'SUP.1'").Rows[0][0]),
				Convert.ToInt32(pb.ExecuteQuery("select autoid from tiposmateriais where codigo = 'S1'").Rows[0][0]),
				Convert.ToInt32(pb.ExecuteQuery("select autoid from unidades where codigo = 'SUPU'").Rows[0][0]) };
		}

		[Fact]
		public void FrmMaterialCreatesWithTheNextCodeEditsDeletesAndSelMaterialFindsItByText()
		{
			int[] ids = Materiais();
			pb.ExecuteNonQuery("insert into classificacoesfiscais (codigofiscal, descricao) values ('SUP.01', 'Parafusos')");
			int classificacao = Convert.ToInt32(pb.ExecuteQuery("select autoid from classificacoesfiscais where codigofiscal = 'SUP.01'").Rows[0][0]);
			// The code the service would suggest is read before the save, and the new material
			// must get exactly that code.
			long proximo = new PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv.FrmMaterialSv(pb).SugerirCodigoMaterial();
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "Material", "0", MATERIAL }, FRM_MATERIAL, null);
				SemExcecao(tree);
				tree.Tables.Remove("CustomValue");
				DataRow linha = tree.Tables["Material"].NewRow();
				linha["Descricao"] = "SUP Parafuso sextavado";
				linha["Modelo"] = "M8x40";
				// SUP.1 is the group with no child, the kind VerificarSeGrupoDetalhe accepts.
				linha["Grupo"] = ids[1];
				linha["Tipo"] = ids[2];
				linha["UnidadeEstoque"] = ids[3];
				linha["ClassificacaoFiscalMaterial"] = classificacao;
				linha["TipoItem"] = "07";
				tree.Tables["Material"].Rows.Add(linha);
				// Event 1 inserts the row, and the row read back carries the server-given AutoId
				// and Codigo.
				DataRow gravado = Gravar(boundary, FRM_MATERIAL, "Material", linha, 1);
				int id = Convert.ToInt32(gravado["AutoId"]);
				Assert.Equal(proximo.ToString(), gravado["Codigo"]);
				Assert.Equal(ids[2], Convert.ToInt32(gravado["Tipo"]));

				// Clone copies the tree's tables and columns without rows, so the edit posts one
				// row rebuilt from the saved one.
				DataSet edicao = tree.Clone();
				DataRow alterada = edicao.Tables["Material"].NewRow();
				foreach (DataColumn coluna in gravado.Table.Columns)
					if (edicao.Tables["Material"].Columns.Contains(coluna.ColumnName))
						alterada[coluna.ColumnName] = gravado[coluna];
				alterada["Abreviatura"] = "SUP Paraf.";
				edicao.Tables["Material"].Rows.Add(alterada);
				// Event 2 updates the row, and the reply must hold the new abbreviation.
				Assert.Equal("SUP Paraf.", Gravar(boundary, FRM_MATERIAL, "Material", alterada, 2)["Abreviatura"]);

				// Lower-case "m8x4" finds the material through part of its model M8x40, so the
				// text search ignores case and matches part of a value.
				DataTable achados = Pesquisar(boundary, SEL_MATERIAL, "Material", MATERIAL, "Texto", "m8x4");
				DataRow achado = Assert.Single(achados.Select("AutoId = " + id));
				// The search row carries the fiscal classification's code, SUP.01.
				Assert.Equal("SUP.01", achado["CodigoFiscal"]);
				// "sextavado inox" finds nothing even though "sextavado" is in the description, so
				// matching one word of the text is not enough.
				Assert.Empty(Pesquisar(boundary, SEL_MATERIAL, "Material", MATERIAL, "Texto", "sextavado inox").Rows);

				DataSet exclusao = tree.Clone();
				DataRow excluida = exclusao.Tables["Material"].NewRow();
				// A delete needs only the AutoId.
				excluida["AutoId"] = id;
				exclusao.Tables["Material"].Rows.Add(excluida);
				Assert.Null(Gravar(boundary, FRM_MATERIAL, "Material", excluida, 3));
				// The delete is checked in the table itself, not through the screen.
				Assert.Empty(pb.ExecuteQuery("select 1 from materiais where autoid = " + id).Rows);
			}
		}

		[Fact]
		public void SelMaterialListsOnlyTheMaterialsOfTheGroupsOfInterestWhenAsked()
		{
			int[] ids = Materiais();
			// SUPEMP is interested in group SUP. SUP-M1 sits in SUP.1 below it, and SUP-M2 sits in
			// SUP2 outside it.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('SUPEMP'); insert into interessesempresagrupomateriais (empresainteressada, grupointeresse) " +
				"select autoid, " + ids[0] + " from empresas where codigo = 'SUPEMP'; insert into gruposmateriais (estrutura, descricao) values ('SUP2', 'Outros SUP');" +
				"insert into materiais (codigo, descricao, grupo) values ('SUP-M1', 'SUP interessante', " + ids[1] + ");" +
				"insert into materiais (codigo, descricao, grupo) select 'SUP-M2', 'SUP outro', autoid from gruposmateriais where estrutura = 'SUP2'");
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet filters = BrabevexFilter.MountSet();
				var main = BrabevexFilter.CreateMainRow(filters);
				// Texto "SUP " matches both materials' descriptions, so only the interest filter
				// can drop SUP-M2.
				BrabevexFilter.CreateSimpleField(main, "Texto", "SUP ", filters);
				BrabevexFilter.CreateSimpleField(main, "apenasMateriaisInteressantes", "True", filters);
				((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "SUPEMP";
				// The service is called directly on the broker whose session now names SUPEMP, and
				// the results land in the mounted tree's Material table.
				var sv = new PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv.SelMaterialSv(pb);
				DataSet tree = boundary.MountObjectTree(new string[] { "Material", "0", MATERIAL }, SEL_MATERIAL, null);
				tree.Tables.Remove("CustomValue");
				object custom = null;
				sv.FillObjectTree(tree, filters, null, false, 100, false, 0, new Brabevex.Collections.BrabevexHashTable(), ref custom);
				List<string> codigos = new List<string>();
				foreach (DataRow row in tree.Tables["Material"].Rows)
					codigos.Add(Convert.ToString(row["Codigo"]));
				// Only SUP-M1 remains, so interest in SUP covers the group below it.
				Assert.Equal(new[] { "SUP-M1" }, codigos);
			}
		}

		[Fact]
		public void FrmMaterialSvAnswersTheScreensChecks()
		{
			int[] ids = Materiais();
			var sv = new PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv.FrmMaterialSv(pb);
			// SUP has SUP.1 below it, so it is not a detail group, and an unknown id also gives
			// false.
			Assert.False(sv.VerificarSeGrupoDetalhe(ids[0]));
			Assert.True(sv.VerificarSeGrupoDetalhe(ids[1]));
			Assert.False(sv.VerificarSeGrupoDetalhe(-1));
			var visoes = new Brabevex.Collections.BrabevexHashTable();
			// The views come back as a string that the hashtable loads, and each flag matches the
			// row S1 was inserted with.
			visoes.LoadString(sv.ObterVisoesTipoMaterial(ids[2]));
			Assert.Equal(true, visoes["ExibirPOCompras"]);
			Assert.Equal(false, visoes["ExibirPOEstoque"]);
			Assert.Equal(true, visoes["ExibirPOProducao"]);
			// Type id 0 gives an empty string.
			Assert.Equal("", sv.ObterVisoesTipoMaterial(0));

			// Product SUP-P uses 2 of SUP-A, whose own list uses 1.5 of SUP-B. Both lists start on
			// 2000-01-01.
			pb.ExecuteNonQuery("insert into materiais (codigo, descricao) values ('SUP-P', 'SUP Produto'), ('SUP-A', 'SUP Subconjunto'), ('SUP-B', 'SUP Chapa');" +
				"insert into listastecnicasprodutos (produto, datavigenciainicial) select autoid, '2000-01-01' from materiais where codigo in ('SUP-P', 'SUP-A');" +
				"insert into composicoeslistastecnicas (listatecnica, materialfilho, quantidade) select l.autoid, f.autoid, 2 from listastecnicasprodutos l " +
				"join materiais p on p.autoid = l.produto and p.codigo = 'SUP-P', materiais f where f.codigo = 'SUP-A';" +
				"insert into composicoeslistastecnicas (listatecnica, materialfilho, quantidade) select l.autoid, f.autoid, 1.5 from listastecnicasprodutos l " +
				"join materiais p on p.autoid = l.produto and p.codigo = 'SUP-A', materiais f where f.codigo = 'SUP-B'");
			int produto = Convert.ToInt32(pb.ExecuteQuery("select autoid from materiais where codigo = 'SUP-P'").Rows[0][0]);
			DataTable arvore = sv.ObterArvoreProduto(produto).Tables[0];
			// One row per material of the tree, three here, with the root first.
			Assert.Equal(3, arvore.Rows.Count);
			// The root's text is code and description, and each child adds its quantity in
			// brackets.
			Assert.Equal("SUP-P - SUP Produto", arvore.Rows[0]["Descricao"]);
			Assert.Equal("SUP-A - SUP Subconjunto (2)", arvore.Rows[1]["Descricao"]);
			// IdPai links SUP-B's row to SUP-A's, which gives the nesting the TreeView shows.
			Assert.Equal(arvore.Rows[1]["Id"], arvore.Rows[2]["IdPai"]);
			TreeView tv = new TreeView();
			new PelsaZa.OfficeManager.ControleCl.ManipuladorTreeView(sv.ObterArvoreProduto(produto), tv).CarregarTreeView();
			// Loaded into a TreeView, SUP-B sits three levels down, under SUP-P and SUP-A, with
			// its quantity 1.5.
			Assert.Equal("SUP-B - SUP Chapa (1.5)", tv.Nodes[0].Nodes[0].Nodes[0].Text);

			// ExisteEstoque becomes true once an estoques row exists for the material.
			Assert.False(sv.ExisteEstoque(produto));
			pb.ExecuteNonQuery("insert into estoques (materialestoque, saldodisponivel) values (" + produto + ", 3)");
			Assert.True(sv.ExisteEstoque(produto));
		}

		[Fact]
		public void FrmMaterialRefusesToSaveWithoutTheRequiredDescriptionAndShowsTheTabsOfTheType()
		{
			int[] ids = Materiais();
			ClientThread thread;
			// tratar answers the SelMaterial search that opens first and cancels it, leaving the
			// form itself.
			var tela = AbrirTela<FrmMaterial>(FRONTEIRA, "FrmMaterial", 1237, out thread, form => form is SelMaterial);
			object antes = pb.ExecuteQuery("select count(*) from materiais").Rows[0][0];
			// New is pressed first, so the save below works on a blank material.
			Assert.Empty(Responder(delegate { tela.btnBrabevexNew_Click(null, null); }));
			TabControl parametros = Controle<TabControl>(tela, "cpoTabContainerParamOperacionais");
			// No parameter tab shows before a type is chosen.
			Assert.Empty(parametros.TabPages);
			ComboBox tipo = Controle<ComboBox>(tela, "cpoTipo");
			int indice = -1;
			// The type S1 is located in the combo by its code or its description, whichever the
			// item text holds.
			for (int i = 0; i < tipo.Items.Count; i++)
				if (tipo.GetItemText(tipo.Items[i]).Contains("S1") || tipo.GetItemText(tipo.Items[i]).Contains("Fabricado"))
					indice = i;
			Assert.True(indice >= 0, tipo.Items.Count + " types: " + (tipo.Items.Count > 0 ? tipo.GetItemText(tipo.Items[0]) : ""));
			tipo.SelectedIndex = indice;
			// The type field's Validating handler is called directly, and it adds the tabs for the
			// type's views: purchasing, production and the technical list.
			Assert.Empty(Responder(delegate { tela.cpoTipo_Validating(null, new System.ComponentModel.CancelEventArgs()); }));
			List<string> abas = new List<string>();
			foreach (TabPage aba in parametros.TabPages)
				abas.Add(aba.Name);
			Assert.Equal(new[] { "cpoTabParamOperacionaisCompras", "cpoTabParamOperacionaisProducao", "cpoTabListaTecnica" }, abas);
			// The purchasing view makes TempoProcessamentoCompra required.
			Assert.True(((BrabevexField)tela.FormCompon.Compons["TempoProcessamentoCompra"]).Required);

			// Saving the blank material must give exactly one required-field message and add no
			// row.
			List<string> mensagens = Responder(delegate { tela.btnBrabevexSave_Click(null, null); });
			Assert.Single(mensagens);
			Assert.Contains("Campo obrigatório não preenchido", mensagens[0]);
			Assert.Equal(antes, pb.ExecuteQuery("select count(*) from materiais").Rows[0][0]);
		}


		// ---- 105: service contracts ----

		private static readonly string[] FRM_CONTRATO = { "", "FrmContrato", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmContrato", "", "frm:1016", "Contrato" };
		private static readonly string[] SEL_CONTRATO = { "", "", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelContrato", "", "frm:1017", "Contrato" };
		private const string CONTRATO = "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contrato";

		[Fact]
		public void FrmContratoCreatesEditsWithItsAdjustmentsDeletesAndSelContratoListsIt()
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "Contrato", "0", CONTRATO }, FRM_CONTRATO, null);
				SemExcecao(tree);
				tree.Tables.Remove("CustomValue");
				// The contract's tree includes its adjustments table, AjusteContratual.
				Assert.True(tree.Tables.Contains("AjusteContratual"));
				DataRow linha = tree.Tables["Contrato"].NewRow();
				linha["DataInicio"] = new DateTime(2024, 1, 1);
				linha["DataTermino"] = new DateTime(2024, 12, 31);
				linha["DiaPagamentoMensal"] = 10;
				linha["Ativo"] = true;
				linha["Observacao"] = "SUP";
				linha["Senha"] = "abc";
				tree.Tables["Contrato"].Rows.Add(linha);
				DataRow gravado = Gravar(boundary, FRM_CONTRATO, "Contrato", linha, 1);
				int id = Convert.ToInt32(gravado["AutoId"]);
				// Senha comes back unchanged.
				Assert.Equal("abc", gravado["Senha"]);

				// an adjustment of the contract saved with it (the grid's child collection)
				DataSet edicao = tree.Clone();
				// The contract row is rebuilt from the saved one and changed to pay on day 15.
				DataRow alterada = edicao.Tables["Contrato"].NewRow();
				foreach (DataColumn coluna in gravado.Table.Columns)
					if (edicao.Tables["Contrato"].Columns.Contains(coluna.ColumnName))
						alterada[coluna.ColumnName] = gravado[coluna];
				alterada["DiaPagamentoMensal"] = 15;
				edicao.Tables["Contrato"].Rows.Add(alterada);
				// The adjustment is a child row in the same DataSet. With its own event 1 it is
				// inserted, while the contract row is updated with event 2.
				DataTable ajustes = edicao.Tables["AjusteContratual"];
				if (!ajustes.Columns.Contains("BrabevexObj_Ev"))
					ajustes.Columns.Add("BrabevexObj_Ev", typeof(short));
				DataRow ajuste = ajustes.NewRow();
				// The adjustment points at the saved contract through its AutoId.
				ajuste["Contrato"] = id;
				ajuste["Data"] = new DateTime(2024, 6, 1);
				ajuste["PercentualReajusteAplicado"] = 4.5m;
				ajuste["BrabevexObj_Ev"] = (short)1;
				ajustes.Rows.Add(ajuste);
				// The contract's update carries the child row along, and its 4.5 percent is then
				// found in ajustescontratuais.
				Assert.Equal(15, Convert.ToInt32(Gravar(boundary, FRM_CONTRATO, "Contrato", alterada, 2)["DiaPagamentoMensal"]));
				Assert.Equal(4.5m, Convert.ToDecimal(pb.ExecuteQuery("select percentualreajusteaplicado from ajustescontratuais where contrato = " + id).Rows[0][0]));

				// The search by DiaPagamentoMensal 15 must list the edited contract among any
				// others with that day.
				DataTable achados = Pesquisar(boundary, SEL_CONTRATO, "Contrato", CONTRATO, "DiaPagamentoMensal", 15);
				Assert.Contains(achados.Select(), r => Convert.ToInt32(r["AutoId"]) == id);

				DataSet exclusao = tree.Clone();
				DataRow excluida = exclusao.Tables["Contrato"].NewRow();
				excluida["AutoId"] = id;
				exclusao.Tables["Contrato"].Rows.Add(excluida);
				Assert.Null(Gravar(boundary, FRM_CONTRATO, "Contrato", excluida, 3));
				Assert.Empty(pb.ExecuteQuery("select 1 from contratos where autoid = " + id).Rows);
				// Deleting the contract also removed its adjustments.
				Assert.Empty(pb.ExecuteQuery("select 1 from ajustescontratuais where contrato = " + id).Rows);
			}
		}

		[Fact]
		public void FrmContratoSvTakesOnlyDetailCentersAndKeepsTheCenterOncePayablesUsedIt()
		{
			// SUP.1 is a child of SUP, and SUP2 stands alone.
			pb.ExecuteNonQuery("insert into centrosresultados (estrutura, descricao) values ('SUP', 'Obras SUP'), ('SUP2', 'Outro SUP');" +
				"insert into centrosresultados (estrutura, descricao, centropai) select 'SUP.1', 'Obra 1 SUP', autoid from centrosresultados where estrutura = 'SUP'");
			int pai = Convert.ToInt32(pb.ExecuteQuery("select autoid from centrosresultados where estrutura = 'SUP'").Rows[0][0]);
			int filho = Convert.ToInt32(pb.ExecuteQuery("select autoid from centrosresultados where estrutura = 'SUP.1'").Rows[0][0]);
			int outro = Convert.ToInt32(pb.ExecuteQuery("select autoid from centrosresultados where estrutura = 'SUP2'").Rows[0][0]);
			var sv = new PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv.FrmContratoSv(pb);
			// The parent center is not a detail center, and the child is.
			Assert.False(sv.VerificarCentroDetalhe(pai));
			Assert.True(sv.VerificarCentroDetalhe(filho));
			// A contract on center SUP.1 with no other fields.
			pb.ExecuteNonQuery("insert into contratos (observacao, centroresultadocontrato) values ('SUP', " + filho + ")");
			int contrato = Convert.ToInt32(pb.ExecuteQuery("select autoid from contratos where observacao = 'SUP'").Rows[0][0]);
			// With no pre-entry on SUP.1, the contract may move to SUP2.
			Assert.True(sv.VerificarContratoVersusCompromissos(contrato, outro));
			pb.ExecuteNonQuery("insert into prelancscpapuracao (centroapuracao, valor) values (" + filho + ", 10)");
			// Once a pre-entry of 10 uses SUP.1, moving to SUP2 is refused, while keeping SUP.1 is
			// still accepted.
			Assert.False(sv.VerificarContratoVersusCompromissos(contrato, outro));
			Assert.True(sv.VerificarContratoVersusCompromissos(contrato, filho));
		}

		[Fact]
		public void FrmContratoOpensFromItsMenuAndRefusesToSaveWithoutTheRequiredFields()
		{
			ClientThread thread;
			// Menu 1239 opens the form through SelContrato, which tratar cancels.
			var tela = AbrirTela<PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmContrato>("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmContrato", 1239, out thread,
				form => form is PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.SelContrato);
			object antes = pb.ExecuteQuery("select count(*) from contratos").Rows[0][0];
			Assert.Empty(Responder(delegate { tela.btnBrabevexNew_Click(null, null); }));
			// Saving a blank contract must give exactly one required-field message and add no row.
			List<string> mensagens = Responder(delegate { tela.btnBrabevexSave_Click(null, null); });
			Assert.Single(mensagens);
			Assert.Contains("Campo obrigatório não preenchido", mensagens[0]);
			Assert.Equal(antes, pb.ExecuteQuery("select count(*) from contratos").Rows[0][0]);
		}


		// ---- 009: contractors' contracts ----

		[Fact]
		public void ActContratosEmpreiteirosWritesTheContractOfTheTypedClausesAndRefusesAnEmptyOne()
		{
			ClientThread thread;
			// The screen only has to open from menu 486; the page itself is built through the
			// service below.
			var tela = AbrirTela<PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.ActContratosEmpreiteiros>("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				"ActContratosEmpreiteiros", 486, out thread);
			Assert.NotNull(tela);
			// The service reads the clauses from the broker's session under its CAMPOS key,
			// serialized with UtilidadesGn, rather than from a screen.
			var sv = new PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv.ActContratosEmpreiteirosSv(pb);
			var campos = new Brabevex.Collections.BrabevexHashTable();
			campos["ParteContratada"] = "SUP Empreiteira Ltda";
			campos["ObjetoContrato"] = "Reforma <do> galpão";
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)[PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv.ActContratosEmpreiteirosSv.CAMPOS] =
				PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Serializar(campos);
			string layout = null;
			// Process returns the print parameters, serialized, in the first row of dtTextoXML.
			DataSet result = sv.Process(null, new string[0], ref layout);
			var parametros = PelsaZa.OfficeManager.ControleGn.ParametrosImpressao.Desserializar(Convert.ToString(result.Tables["dtTextoXML"].Rows[0][0]));
			Assert.Equal(PelsaZa.OfficeManager.ControleGn.ParametrosImpressao.ModoImpressao.Navegador, parametros.Modo);
			// UrlHTML is relative to the application's report export path.
			string html = System.IO.File.ReadAllText(System.IO.Path.Combine(pb.Thread.Session.Application.FullOnlineRptExpPath, parametros.UrlHTML));
			Assert.Contains("SUP Empreiteira Ltda", html);
			// The angle brackets in the contract's object are escaped in the HTML, and the match
			// stops before the accented letter.
			Assert.Contains("Reforma &lt;do&gt; galp", html);
			// GerarContrato with no clauses throws InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => sv.GerarContrato(new Brabevex.Collections.BrabevexHashTable()));
		}

		/// <summary>FrmAlmoxarifado's Pesquisa avançada by what is typed: one stock found opens directly, two open the search on those two (the typed filter was lost).</summary>
		[Fact]
		public void AdvancedSearchFindsTheStocksByWhatIsTyped()
		{
			// SUP-A is the only stock described SUP A, while SUP-B and SUP-C share SUP X.
			pb.ExecuteNonQuery("insert into almoxarifados (codigo, descricao) values ('SUP-A', 'SUP A'), ('SUP-B', 'SUP X'), ('SUP-C', 'SUP X')");
			IFrmBrabevex aberta = null;
			// The form opens from menu 617, with its search closed by ResponderFechandoBusca.
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", FRONTEIRA, "FrmAlmoxarifado"), ref aberta, "", 617, Logado()); });
			Form tela = (Form)aberta;
			Button avancada = (Button)tela.Controls.Find("btnBrabevexAdSearch", true)[0];
			int listados = 0;
			try
			{
				tela.Show();
				// With nothing typed, the advanced search shows no message.
				Assert.Empty(Responder(avancada.PerformClick));
				Digitar(tela, "Codigo=SUP-B");
				// Code SUP-B matches a single stock, so the form loads it and the description
				// field shows SUP X.
				Assert.Empty(Responder(avancada.PerformClick));
				Assert.Equal("SUP X", tela.Controls.Find("cpoDescricao", true)[0].Text);
				Assert.Empty(Responder(avancada.PerformClick));
				// Description SUP X matches two stocks, so a search screen opens instead. Its list
				// is counted and then the screen is closed through reflection.
				Digitar(tela, "Descricao=SUP X");
				ResponderBusca(avancada.PerformClick, busca =>
				{
					listados = ((ListView)busca.Controls.Find("dgBrabevexObjs", true)[0]).Items.Count;
					busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				});
				Assert.Equal(2, listados);
			}
			finally
			{
				tela.Dispose();
			}
		}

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
				// TipoEstoque is text, one of the keys 0 to 2 of IndicadorTipoEstoque.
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

				// Searching by TipoEstoque 2 lists the edited stock, and searching by code returns
				// exactly one row.
				DataTable achados = Pesquisar(boundary, SEL_ALMOXARIFADO, "Almoxarifado", ALMOXARIFADO, "TipoEstoque", "2");
				Assert.Contains(achados.Select(), r => Convert.ToInt32(r["AutoId"]) == id);
				Assert.Single(Pesquisar(boundary, SEL_ALMOXARIFADO, "Almoxarifado", ALMOXARIFADO, "Codigo", "SUP-01").Rows);

				DataSet exclusao = tree.Clone();
				DataRow excluida = exclusao.Tables["Almoxarifado"].NewRow();
				excluida["AutoId"] = id;
				exclusao.Tables["Almoxarifado"].Rows.Add(excluida);
				Assert.Null(Gravar(boundary, FRM_ALMOXARIFADO, "Almoxarifado", excluida, 3));
				// After the delete, the code search finds nothing.
				Assert.Empty(Pesquisar(boundary, SEL_ALMOXARIFADO, "Almoxarifado", ALMOXARIFADO, "Codigo", "SUP-01").Rows);
			}
		}

		[Fact]
		public void TheInitInfoAnswersTheListsOfFixedValuesTheClientNames()
		{
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				// The third argument names the types whose fixed values are asked for. The
				// enumeration is answered as a table named Type_ followed by its name, and the
				// entity Empresa is not answered.
				DataSet init = boundary.GetInitInfoSet(new string[] { "Almoxarifado", "0", ALMOXARIFADO }, FRM_ALMOXARIFADO,
					"PelsaZa.SGE.Enumeracoes.IndicadorTipoEstoque=1;PelsaZa.SGE.Entidade.Empresa=1");
				SemExcecao(init);
				DataTable tipos = init.Tables["Type_PelsaZa.SGE.Enumeracoes.IndicadorTipoEstoque"];
				// Keys come in the order 0, 1, 2. Rows.Find works on key 2 because the table has a
				// primary key.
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
			// A new stock starts with stock control on and no owner required.
			Assert.True(Convert.ToBoolean(estoque.PKValue));
			Assert.False(proprietario.Required);

			Controle<CheckBox>(tela, "cpoControleEstoque").Checked = false;
			// After each change the field's Validating handler is called directly, as leaving the
			// field would.
			tela.cpoControleEstoque_Validating(null, new System.ComponentModel.CancelEventArgs());
			Assert.False(Convert.ToBoolean(estoque.PKValue));
			Controle<CheckBox>(tela, "cpoControlePostergado").Checked = true;
			tela.cpoControlePostergado_Validating(null, new System.ComponentModel.CancelEventArgs());
			// Deferred control forces stock control back on and disables its field.
			Assert.True(Convert.ToBoolean(estoque.PKValue));
			Assert.False(estoque.Enabled);

			ComboBox tipo = Controle<ComboBox>(tela, "cpoTipoEstoque");
			// Combo index 1 is kind "1", which makes the owner required and enabled; index 0
			// clears both.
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
			// The search that opens first is inspected before being cancelled: its kind combo must
			// also hold the three kinds.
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

		// ---- 100: supplier's price collection ----

		[Fact]
		public void FrmColetaPrecoFornecedorCreatesEditsDeletesRefusesAnEmptySupplierAndReadsTheSuppliersData()
		{
			// The person S4 Fornecedor has an e-mail with a trailing space. Creditor 4401 belongs
			// to company S4E and is not banned, and one empty price collection is created.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('S4E'); insert into pessoas (nome, tipo, email) values ('S4 Fornecedor', 'J', 'cotacao@s4.com ');" +
				"insert into credores (codigo, pessoacredor, empresacredor, banido) select 4401, autoid, 'S4E', false from pessoas where nome = 'S4 Fornecedor';" +
				"insert into condicoespagamento (codigo, fora, descricao) values ('S4C', '', 'S4 30 dias'); insert into coletasprecos default values");
			int credor = Convert.ToInt32(pb.ExecuteQuery("select autoid from credores where codigo = 4401").Rows[0][0]);
			int condicao = Convert.ToInt32(pb.ExecuteQuery("select autoid from condicoespagamento where codigo = 'S4C'").Rows[0][0]);
			// max(autoid) takes the newest collection, the one just inserted.
			int coleta = Convert.ToInt32(pb.ExecuteQuery("select max(autoid) from coletasprecos").Rows[0][0]);
			string[] frm = { "", "FrmColetaPrecoFornecedor", FRONTEIRA, "FrmColetaPrecoFornecedor", "", "frm:2889", "Coleta" };
			Brabevex.Collections.BrabevexHashTable dados = new Brabevex.Collections.BrabevexHashTable();
			dados.LoadString(new PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv.FrmColetaPrecoFornecedorSv(pb).ObterDadosFornecedor(credor));
			// The e-mail comes back without its trailing space.
			Assert.Equal("cotacao@s4.com", dados["Email"]);
			Assert.False(Convert.ToBoolean(dados["Banido"]));
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "ColetaPrecoFornecedor", "0", "PelsaZa.SGE.Entidade.ColetaPrecoFornecedor" }, frm, null);
				SemExcecao(tree);
				tree.Tables.Remove("CustomValue");
				DataTable tabela = tree.Tables["ColetaPrecoFornecedor"];
				DataRow linha = tabela.NewRow();
				linha["FormaPagamento"] = condicao;
				linha["PrazoEntrega"] = 15;
				linha["Coleta"] = coleta;
				linha["Frete"] = 120.5m;
				tabela.Rows.Add(linha);
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)1;
				// Posted without Fornecedor, the insert is refused with an Exception table, and
				// coletasprecosfornecedores stays empty.
				DataSet recusa = boundary.UpdateObjectTree(tree, new string[] { "ColetaPrecoFornecedor", "0", "ColetaPrecoFornecedor", "0" }, frm, "", null);
				Assert.True(recusa.Tables.Contains("Exception") && recusa.Tables["Exception"].Rows.Count > 0);
				Assert.Empty(pb.ExecuteQuery("select 1 from coletasprecosfornecedores").Rows);

				// The same row, now with a supplier, goes through Gravar, which finds the event
				// column already in place.
				linha["Fornecedor"] = credor;
				DataRow gravado = Gravar(boundary, frm, "ColetaPrecoFornecedor", linha, 1);
				int id = Convert.ToInt32(gravado["AutoId"]);
				Assert.Equal(credor, Convert.ToInt32(gravado["Fornecedor"]));

				DataSet edicao = tree.Clone();
				DataRow alterada = edicao.Tables["ColetaPrecoFornecedor"].NewRow();
				foreach (DataColumn coluna in gravado.Table.Columns)
					if (edicao.Tables["ColetaPrecoFornecedor"].Columns.Contains(coluna.ColumnName))
						alterada[coluna.ColumnName] = gravado[coluna];
				alterada["PessoaContato"] = "S4 Joana";
				edicao.Tables["ColetaPrecoFornecedor"].Rows.Add(alterada);
				// The edit changes only the contact, and the freight of 120.5 set at insert is
				// kept.
				Assert.Equal("S4 Joana", Gravar(boundary, frm, "ColetaPrecoFornecedor", alterada, 2)["PessoaContato"]);
				Assert.Equal(120.5m, Convert.ToDecimal(pb.ExecuteQuery("select frete from coletasprecosfornecedores where autoid = " + id).Rows[0][0]));

				DataSet exclusao = tree.Clone();
				DataRow excluida = exclusao.Tables["ColetaPrecoFornecedor"].NewRow();
				excluida["AutoId"] = id;
				exclusao.Tables["ColetaPrecoFornecedor"].Rows.Add(excluida);
				// The delete is sent by AutoId, and the reply holds no row.
				Assert.Null(Gravar(boundary, frm, "ColetaPrecoFornecedor", excluida, 3));
				Assert.Empty(pb.ExecuteQuery("select 1 from coletasprecosfornecedores where autoid = " + id).Rows);
			}
		}
	}
}
