/*
 * Tests the import of technical lists, the product-to-child compositions, from delimited
 * spreadsheet text. Some tests go through the screen opened from the menu; others call the
 * server-side action directly. The constructor seeds three units, one company and the materials
 * LT-P, LT-F1 and LT-F2. Planilha builds the file text, Importar hands it to the action, and
 * Composicoes reads back what was stored for LT-P so it can be compared with the spreadsheet rows.
 * One test in the class instead drives a shipment screen and deletes an exchange contract through
 * its grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;
using PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// 022 ActImportarListasTecnicas: the screen opened as its menu row (615) opens it and run on a spreadsheet file, then the
	/// import rules of its server side (ActImportarListasTecnicasSv over 066's importer). Materials "LT-..." deleted after.
	/// </summary>
	public class ListasTecnicasScreensTests : IDisposable
	{
		/// <summary>
		/// One broker per test instance, running on a server session whose user is admin. The
		/// seeding SQL, the checks and the importer all run through it, so the importer sees the
		/// seeded rows and any session custom values a test sets.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// A GUID makes the temp file name unique to each test instance, so repeated or parallel
		/// runs never share a file.
		/// </summary>
		private readonly string arquivo = Path.Combine(Path.GetTempPath(), "lt-" + Guid.NewGuid().ToString("N") + ".csv");

		public ListasTecnicasScreensTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Cleanup also runs before seeding, so rows left by an interrupted run don't clash
			// with the inserts below.
			Limpar();
			// LT-P gets LTUN as its stock unit, and both children get LTKG through a cross join of
			// that unit with a two-row values list. Only the production-unit test uses LTPR and
			// the company LTEMP.
			pb.ExecuteNonQuery("insert into unidades (codigo) values ('LTKG'), ('LTUN'), ('LTPR'); insert into empresas (codigo) values ('LTEMP');" +
				"insert into materiais (codigo, descricao, unidadeestoque) select 'LT-P', 'Produto', autoid from unidades where codigo = 'LTUN';" +
				"insert into materiais (codigo, descricao, unidadeestoque) select c, 'Filho', u.autoid from unidades u, (values ('LT-F1'), ('LT-F2')) v(c) where u.codigo = 'LTKG'");
		}

		private void Limpar()
		{
			// Deletes in dependency order: compositions point to lists, and lists and
			// production-unit rows point to materials. In 'LT__' each underscore matches exactly
			// one character, so it removes the four-character codes LTKG, LTUN and LTPR.
			pb.ExecuteNonQuery("delete from composicoeslistastecnicas where listatecnica in (select l.autoid from listastecnicasprodutos l join materiais m on m.autoid = l.produto where m.codigo like 'LT-%');" +
				"delete from listastecnicasprodutos where produto in (select autoid from materiais where codigo like 'LT-%');" +
				"delete from unidadesproducaomateriais where materialproducao in (select autoid from materiais where codigo like 'LT-%');" +
				"delete from materiais where codigo like 'LT-%'; delete from unidades where codigo like 'LT__'; delete from empresas where codigo = 'LTEMP'");
		}

		public void Dispose()
		{
			// Cleanup has to run while the broker is still open, because it executes through it.
			Limpar();
			pb.Dispose();
			if (File.Exists(arquivo)) File.Delete(arquivo);
		}

		private DataTable Composicoes()
		{
			// Returns one row per composition of LT-P, sorted by child code, so LT-F1 is row 0 and
			// LT-F2 is row 1. The unit comes through a left join, so a composition without a unit
			// still appears, with a null unidade. vigencia is the list's start date taken from the
			// spreadsheet header.
			return pb.ExecuteQuery("select f.codigo as filho, c.quantidade, c.percentualperdapadrao as perda, u.codigo as unidade, l.datavigenciainicial as vigencia " +
				"from composicoeslistastecnicas c join listastecnicasprodutos l on l.autoid = c.listatecnica join materiais p on p.autoid = l.produto " +
				"join materiais f on f.autoid = c.materialfilho left join unidades u on u.autoid = c.unidade where p.codigo = 'LT-P' order by f.codigo");
		}

		private static string Planilha(string data, params string[] linhas)
		{
			return "Lista técnica;" + data + "\nTitulo;\nMaterialPai;MaterialFilho;Quantidade;Perda\n" + string.Join("\n", linhas) + "\n";
		}

		private DataSet Importar(string conteudo, string delimitador = ";", string separador = ",", string formato = "dd/MM/yyyy")
		{
			// The defaults match Planilha: semicolons between cells, a comma as the decimal
			// separator and a day-first date. The returned DataSet carries the Erros and Avisos
			// tables that Textos reads.
			using (ActImportarListasTecnicasSv sv = new ActImportarListasTecnicasSv(pb))
				return sv.Importar(conteudo, delimitador, separador, formato);
		}

		private static List<string> Textos(DataSet ret, string tabela)
		{
			List<string> textos = new List<string>();
			// Throws if the named table is missing, because Tables returns null for an unknown
			// name. A DBNull Texto converts to an empty string.
			foreach (DataRow row in ret.Tables[tabela].Rows)
				textos.Add(Convert.ToString(row["Texto"]));
			return textos;
		}

		private static object Campo(object o, string nome)
		{
			// Looks only at fields declared on the object's runtime type. A field declared in a
			// base class, or a renamed one, makes GetField return null and the call throw.
			return o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
		}

		/// <summary>
		/// Opens the import screen as the menu does, on a logged-in client thread. It fails with
		/// the texts of any boxes shown and the thread's exception description if a box appeared or
		/// the form built is not the import screen. The thread is returned so tests can inspect its
		/// session and exception afterwards.
		/// </summary>
		private static ActImportarListasTecnicas AbrirTela(out ClientThread thread)
		{
			ClientThread t = Logado();
			IFrmBrabevex frm = null;
			List<string> mensagens = Responder(delegate
			{
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "ActImportarListasTecnicas"), ref frm, "", 615, t);
			});
			Assert.True(mensagens.Count == 0 && frm is ActImportarListasTecnicas, string.Join(" | ", mensagens) + " " + t.Exception.FullDescription);
			thread = t;
			return (ActImportarListasTecnicas)frm;
		}

		[Fact]
		public void TelaImportaArquivoEExibeErrosDasLinhas()
		{
			// Two valid rows and one whose child code is not in materiais.
			File.WriteAllText(arquivo, Planilha("01/03/2024", "LT-P;LT-F1;1,5;0,1", "LT-P;LT-F2;2;0", "LT-P;LT-XX;1;0"), Encoding.ASCII);
			ClientThread thread;
			ActImportarListasTecnicas tela = AbrirTela(out thread);
			((BrabevexText)Campo(tela, "componArquivoPlanilha")).Validate(arquivo);
			List<string> mensagens = Responder(delegate { tela.btnBrabevexFinish_LinkClicked(null, null); });

			Assert.Empty(mensagens);
			ListView resultado = (ListView)Campo(tela, "dgResultado");
			// Only the bad row is listed, yet both valid rows are stored, so a failing row does
			// not stop the others from being imported.
			Assert.Equal(1, resultado.Items.Count);
			Assert.Equal("Linha 5: Material inexistente. Código: LT-XX", resultado.Items[0].SubItems[1].Text);
			DataTable composicoes = Composicoes();
			Assert.Equal(2, composicoes.Rows.Count);
			// Row 0 is LT-F1: the text 1,5 is read as 1.5 and vigencia is the header date. Row 1
			// is LT-F2, whose unit falls back to its stock unit LTKG.
			Assert.Equal(new DateTime(2024, 3, 1), Convert.ToDateTime(composicoes.Rows[0]["vigencia"]));
			Assert.Equal(1.5m, Convert.ToDecimal(composicoes.Rows[0]["quantidade"]));
			Assert.Equal("LTKG", composicoes.Rows[1]["unidade"]);
			// Once the import finishes, the session's custom values must no longer hold the
			// spreadsheet-content key.
			Assert.False(((IDictionary)thread.Session.CustomValue).Contains("ActImportarListasTecnicas_ConteudoPlanilha"));
			tela.Dispose();
		}

		[Fact]
		public void TelaLeAsCelulasComODelimitadorDeTextoDigitado()
		{
			// The codes are wrapped in single quotes. With the text delimiter typed as a quote,
			// the quotes are stripped and LT-F1 matches a material.
			File.WriteAllText(arquivo, Planilha("01/03/2024", "'LT-P';'LT-F1';1,5;0"), Encoding.ASCII);
			ClientThread thread;
			ActImportarListasTecnicas tela = AbrirTela(out thread);
			((BrabevexText)Campo(tela, "componArquivoPlanilha")).Validate(arquivo);
			((BrabevexText)Campo(tela, "componDelimitadorTexto")).Validate("'");
			List<string> mensagens = Responder(delegate { tela.btnBrabevexFinish_LinkClicked(null, null); });

			Assert.Empty(mensagens);
			Assert.Equal(0, ((ListView)Campo(tela, "dgResultado")).Items.Count);
			Assert.Equal("LT-F1", Composicoes().Rows[0]["filho"]);
			tela.Dispose();
		}

		[Fact]
		public void TelaRecusaArquivoVazio()
		{
			ClientThread thread;
			ActImportarListasTecnicas tela = AbrirTela(out thread);
			// No file is chosen, so Finish stops with one box about a required field and stores
			// nothing.
			List<string> mensagens = Responder(delegate { tela.btnBrabevexFinish_LinkClicked(null, null); });

			Assert.True(mensagens.Count == 1 && mensagens[0].Contains("Campo obrigatório"), string.Join(" | ", mensagens));
			Assert.Equal(29, thread.Exception.Number);
			Assert.Equal(0, Composicoes().Rows.Count);
			tela.Dispose();
		}

		[Fact]
		public void ParRepetidoSomaQuantidadeEReimportacaoSubstitui()
		{
			// The same parent and child appear twice. The quantities add up to one composition,
			// 1,5 + 2,25 = 3,75. The loss kept is the first row's 0,12345, stored with four
			// decimals as 0,1234, not the second row's 0,5.
			DataSet ret = Importar(Planilha("01/03/2024", "LT-P;LT-F1;1,5;0,12345", "LT-P;LT-F1;2,25;0,5"));
			Assert.Empty(Textos(ret, "Erros"));
			DataTable composicoes = Composicoes();
			Assert.Equal(1, composicoes.Rows.Count);
			Assert.Equal(3.75m, Convert.ToDecimal(composicoes.Rows[0]["quantidade"]));
			Assert.Equal(0.1234m, Convert.ToDecimal(composicoes.Rows[0]["perda"]));

			// Importing the same product again replaces its list instead of adding to it: there is
			// one composition with quantity 4 and still a single list row for LT-P.
			Importar(Planilha("01/03/2024", "LT-P;LT-F1;4;1"));
			composicoes = Composicoes();
			Assert.Equal(1, composicoes.Rows.Count);
			Assert.Equal(4m, Convert.ToDecimal(composicoes.Rows[0]["quantidade"]));
			Assert.Equal(1, Convert.ToInt32(pb.ExecuteQuery("select count(*) from listastecnicasprodutos l join materiais m on m.autoid = l.produto where m.codigo = 'LT-P'").Rows[0][0]));
		}

		[Fact]
		public void LinhasInvalidasViramErrosEAsOutrasSaoGravadas()
		{
			DataSet ret = Importar(Planilha("01/03/2024", "LT-P;LT-F1;-1;0", "LT-P;LT-F1;1;-2", "LT-P;;1;0", "LT-P;LT-F1;abc;0", "", "LT-P;LT-F2;3;0"));
			List<string> erros = Textos(ret, "Erros");
			Assert.Equal(4, erros.Count);
			Assert.Equal("Linha 3: A quantidade não pode ser negativa.", erros[0]);
			Assert.Equal("Linha 4: A perda não pode ser negativa.", erros[1]);
			Assert.Equal("Linha 5: É obrigatório informar Material Filho (coluna 2).", erros[2]);
			// The message for the unparsable number is only checked for containing the bad text.
			Assert.Contains("abc", erros[3]);
			Assert.Empty(Textos(ret, "Avisos"));
			DataTable composicoes = Composicoes();
			Assert.Equal(1, composicoes.Rows.Count);
			Assert.Equal("LT-F2", composicoes.Rows[0]["filho"]);
		}

		[Fact]
		public void OpcoesDaTelaDefinemDelimitadorSeparadorEFormatoDeData()
		{
			// Every option differs from the defaults: cells split on |, decimals use a point, and
			// the header date puts the month first. A day-first format would reject that date,
			// because 15 is not a month. The title and header lines matter only by their position.
			string conteudo = "Lista|3/15/2024\nT|\nT|\nLT-P|LT-F1|1.5|0.25\n";
			DataSet ret = Importar(conteudo, "|", ".", "M/d/yyyy");
			Assert.Empty(Textos(ret, "Erros"));
			DataTable composicoes = Composicoes();
			Assert.Equal(new DateTime(2024, 3, 15), Convert.ToDateTime(composicoes.Rows[0]["vigencia"]));
			Assert.Equal(1.5m, Convert.ToDecimal(composicoes.Rows[0]["quantidade"]));
			Assert.Equal(0.25m, Convert.ToDecimal(composicoes.Rows[0]["perda"]));
		}

		[Fact]
		public void UnidadeDeProducaoDaEmpresaCorrentePrevaleceSobreADeEstoque()
		{
			// LT-F1 gets LTPR as its production unit for LTEMP. The session set below is the one
			// the importer runs on, so with LTEMP current LT-F1 takes LTPR, while LT-F2, which has
			// no production unit, keeps its stock unit LTKG.
			pb.ExecuteNonQuery("insert into unidadesproducaomateriais (materialproducao, empresaproducao, unidadeproducao) " +
				"select m.autoid, e.autoid, u.autoid from materiais m, empresas e, unidades u where m.codigo = 'LT-F1' and e.codigo = 'LTEMP' and u.codigo = 'LTPR'");
			((IDictionary)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "LTEMP";
			Importar(Planilha("01/03/2024", "LT-P;LT-F1;1;0", "LT-P;LT-F2;1;0"));
			DataTable composicoes = Composicoes();
			Assert.Equal("LTPR", composicoes.Rows[0]["unidade"]);
			Assert.Equal("LTKG", composicoes.Rows[1]["unidade"]);
		}

		/// <summary>114 FrmEmbarqueLoteExportacao opened from its menu on a shipment: an exchange contract settled, deleted in its grid, is gone after the save.</summary>
		[Fact]
		public void FrmEmbarqueLoteExportacaoDeletesAContractSettledFromItsGrid()
		{
			// Six hex characters from a GUID give the shipment a code the search below can filter
			// on without matching older rows.
			string codigo = "E" + Guid.NewGuid().ToString("N").Substring(0, 6);
			PelsaZa.SGE.Entidade.Pedido pedido = new PelsaZa.SGE.Entidade.Pedido(pb);
			pedido.CreateNew();
			pedido.Numero = new Random().Next(100000, 999999999);
			pedido.Data = DateTime.Today;
			pedido.Update(true);
			PelsaZa.SGE.Entidade.EmbarqueLoteExportacao embarque = new PelsaZa.SGE.Entidade.EmbarqueLoteExportacao(pb);
			embarque.CreateNew();
			embarque.Codigo = codigo;
			embarque.Data = DateTime.Today;
			embarque.PedidoVenda = pedido;
			// the session's current company (the first with a code), whose shipments the search lists
			DataTable primeira = pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1");
			if (primeira.Rows.Count > 0)
				embarque.EmpresaExportadora = new PelsaZa.SGE.Entidade.Empresa(pb) { AutoId = Convert.ToInt32(primeira.Rows[0][0]) };
			embarque.Update(true);
			PelsaZa.SGE.Entidade.LiquidacaoContratoCambioEmbarque contrato = new PelsaZa.SGE.Entidade.LiquidacaoContratoCambioEmbarque(pb);
			contrato.CreateNew();
			contrato.EmbarqueLiquidante = embarque;
			contrato.ValorLiquidado = 1250m;
			contrato.Update(true);

			// The search is filtered on the new code, so the screen opens on this shipment.
			Form tela = AbrirNaBusca(Logado(), "PelsaZa.SGE.Exportacao.Fronteira", "FrmEmbarqueLoteExportacao", 506, "Codigo=" + codigo);
			try
			{
				tela.Show();
				ListView contratos = (ListView)Campo(tela, "dgContratosCambio");
				// Selects every tab page that encloses the contracts grid, walking up the parents,
				// so the grid sits on the visible tab before it is edited.
				for (Control c = contratos; c.Parent != null; c = c.Parent)
					if (c is TabPage)
						((TabControl)c.Parent).SelectedTab = (TabPage)c;
				// The public handlers are called through reflection: Edit first, then the single
				// contract row is selected and the grid's delete button clicked, then Save.
				Responder(() => tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				contratos.Items[0].Selected = true;
				Responder(() => ((Button)tela.Controls.Find("btnDeleteContratosCambio", true)[0]).PerformClick());
				List<string> mensagens = Responder(() => tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			}
			finally
			{
				tela.Dispose();
			}
			// The count is read before cleanup, because the cleanup deletes the shipment's
			// contracts anyway and would hide the result. Cleanup runs before the assert so a
			// failing test still removes its rows.
			long restantes = Convert.ToInt64(pb.ExecuteQuery("select count(*) from liquidacoescontratocambioembarque where autoid = @p0", contrato.AutoId).Rows[0][0]);
			pb.ExecuteNonQuery("delete from liquidacoescontratocambioembarque where embarqueliquidante = @p0; delete from embarqueslotesexportacao where autoid = @p0; delete from pedidos where autoid = @p1", embarque.AutoId, pedido.AutoId);
			Assert.Equal(0L, restantes);
		}
	}
}
