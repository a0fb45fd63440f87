/*
 * Tests the funnel report RptFunilVendas and the funnel screens' server classes against a live
 * database. The constructor seeds an "FVT" scenario: two channels, an active broker tied to store
 * FVT1 through a region, an inactive broker, and three funnels with phase records around March
 * 2031. It also points the first company's funnel configuration at the walk-in channel. Report
 * tests call RptFunilVendasSv.Gerar and pick rows with Linha. Screen tests go through an
 * in-process BrabevexBoundaryBroker via OperacaoTela, Gravar and Procurar. Dispose restores the
 * configuration and deletes the seeded rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Relatorios;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.RelatoriosSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Collections;
using Brabevex.Flow;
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
	/// Funnel screens: RptFunilVendas (part 196) run from its menu entry through the in-process boundary, and its
	/// server RptFunilVendasSv's rules. Rows marked "FVT" are the test's own; the period is in March 2031.
	/// Funnel 1: channel "FVT Loja", active broker C1, store FVT1, GC + AT in the period (and a GC before it: funnel 3).
	/// Funnel 2: walk-in channel "FVT Porta", inactive broker C2, no store, GC + VI.
	/// </summary>
	public class FunilVendasScreensTests : IDisposable
	{
		/// <summary>
		/// Fim is midnight of 31 March, yet the visit at 18:00 that day is expected inside the
		/// period, so the report must treat the end date as a whole day.
		/// </summary>
		private static readonly DateTime Inicio = new DateTime(2031, 3, 1), Fim = new DateTime(2031, 3, 31);
		/// <summary>
		/// Runs on a server thread whose session user is admin. Its session CustomValue also
		/// receives the current company code.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// A temporary directory unique to each instance, holding the fake viewer script; Dispose
		/// deletes it.
		/// </summary>
		private readonly string tools = Path.Combine(Path.GetTempPath(), "sge-funil-tests-" + Guid.NewGuid().ToString("N"));
		private readonly int corretorAtivo, corretorInativo, canalLoja;
		/// <summary>
		/// The configuration's earlier walk-in channel, restored by Dispose; it stays null when the
		/// configuration row was created by this test.
		/// </summary>
		private readonly object portaAnterior;
		private readonly int configuracao;
		/// <summary>
		/// True when the test inserted the configuration row, so Dispose deletes the row instead of
		/// restoring its channel.
		/// </summary>
		private readonly bool configuracaoPropria;

		public FunilVendasScreensTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Runs before seeding so leftovers from a run that never reached Dispose cannot double
			// the counts.
			Limpar();
			// the login's current company: the first by autoid
			if (pb.ExecuteQuery("select 1 from empresas").Rows.Count == 0)
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('FVTEMP')");
			// The first company by autoid is the one whose code is placed in the session as
			// EmpresaCorrente.
			DataRow empresa = pb.ExecuteQuery("select autoid, codigo from empresas order by autoid limit 1").Rows[0];
			((Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = Convert.ToString(empresa["codigo"]);
			pb.ExecuteNonQuery("insert into canaisatendimentos (descricao) values ('FVT Loja'), ('FVT Porta');" +
				"insert into lojasvendasempreendimentos (codigo, descricao) values ('FVT1', 'FVT Loja Centro');" +
				"insert into regioesdeatuacao (codigo, descricao, loja) select 'FVTR', 'FVT Região', autoid from lojasvendasempreendimentos where codigo = 'FVT1';" +
				"insert into agentescomerciais (codigo, descricao, ativo, regiaoatuacaoagentecomercial) select 'FVT-C1', 'FVT Corretor Ativo', true, autoid " +
				"from regioesdeatuacao where codigo = 'FVTR';" +
				"insert into agentescomerciais (codigo, descricao, ativo) values ('FVT-C2', 'FVT Corretor Inativo', false)");
			corretorAtivo = Id("select autoid from agentescomerciais where codigo = 'FVT-C1'");
			corretorInativo = Id("select autoid from agentescomerciais where codigo = 'FVT-C2'");
			canalLoja = Id("select autoid from canaisatendimentos where descricao = 'FVT Loja'");
			int canalPorta = Id("select autoid from canaisatendimentos where descricao = 'FVT Porta'");
			int loja = Id("select autoid from lojasvendasempreendimentos where codigo = 'FVT1'");
			// Looks up this company's funnel configuration, to decide between creating one and
			// remembering its current walk-in channel.
			DataTable cfg = pb.ExecuteQuery("select autoid, canalportadentro from configuracoesfunisvendas where empresaconfiguracao = @p0", empresa["autoid"]);
			configuracaoPropria = cfg.Rows.Count == 0;
			if (configuracaoPropria)
				pb.ExecuteNonQuery("insert into configuracoesfunisvendas (empresaconfiguracao) values (@p0)", empresa["autoid"]);
			else
				portaAnterior = cfg.Rows[0]["canalportadentro"];
			// Re-read with order by autoid limit 1 so the same row is used whether it was just
			// inserted or already existed.
			configuracao = Id("select autoid from configuracoesfunisvendas where empresaconfiguracao = " + empresa["autoid"] + " order by autoid limit 1");
			// FVT Porta becomes the walk-in channel, which is what keeps funnel 2 out of the
			// "except walk-in" counts.
			pb.ExecuteNonQuery("update configuracoesfunisvendas set canalportadentro = @p0 where autoid = @p1", canalPorta, configuracao);

			// Funnel 2 passes loja 0, which Funil stores as NULL, so it belongs to no store block.
			int funil1 = Funil(canalLoja, corretorAtivo, loja), funil2 = Funil(canalPorta, corretorInativo, 0), funil3 = Funil(canalLoja, corretorAtivo, loja);
			Registro(funil1, "GC", new DateTime(2031, 3, 2));
			Registro(funil1, "AT", new DateTime(2031, 3, 5));
			Registro(funil1, "NC", new DateTime(2031, 3, 6));
			// Funnel 1 gets negotiation level Q, the level the hot-negotiation test counts for
			// store FVT1.
			pb.ExecuteNonQuery("update funisvendasempreendimentos set nivelnegociacao = 'Q' where autoid = @p0", funil1);
			Registro(funil2, "GC", new DateTime(2031, 3, 10));
			Registro(funil2, "VI", new DateTime(2031, 3, 31, 18, 0, 0));
			// 28 February is the day before Inicio, so this contact falls outside the period.
			Registro(funil3, "GC", new DateTime(2031, 2, 28));
		}

		/// <summary>
		/// Reads the first column of the first row as an int; it throws if the query returns no
		/// row.
		/// </summary>
		private int Id(string sql)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		private int Funil(int canal, int corretor, int loja)
		{
			// observacao 'FVT' is the marker Limpar deletes by; a loja of 0 is written as NULL.
			return Convert.ToInt32(pb.ExecuteQuery("insert into funisvendasempreendimentos (observacao, canal, corretor, loja) values ('FVT', @p0, @p1, @p2) returning autoid",
				canal, corretor, loja == 0 ? DBNull.Value : loja).Rows[0][0]);
		}

		private void Registro(int funil, string fase, DateTime data)
		{
			// Parameters are matched by index: @p0 funnel, @p1 phase code, @p2 date. If no phase
			// has the code, the select yields no row and nothing is inserted.
			pb.ExecuteNonQuery("insert into registrosfasesfunisvendas (funilvendaregistro, faseregistro, dataregistro) select @p0, autoid, @p2 from fasesfunisvendas where codigo = @p1",
				funil, fase, data);
		}

		private void Limpar()
		{
			// Deletes in the order the seed links rows: phase records, funnels, brokers, region,
			// store, then channels and prospects.
			pb.ExecuteNonQuery("delete from registrosfasesfunisvendas where funilvendaregistro in (select autoid from funisvendasempreendimentos where observacao = 'FVT');" +
				"delete from funisvendasempreendimentos where observacao = 'FVT'; delete from agentescomerciais where codigo like 'FVT-%';" +
				"delete from regioesdeatuacao where codigo = 'FVTR'; delete from lojasvendasempreendimentos where codigo = 'FVT1';" +
				"delete from canaisatendimentos where descricao like 'FVT %'; delete from prospeccoes where nome like 'FVT %'");
		}

		public void Dispose()
		{
			if (configuracaoPropria)
				pb.ExecuteNonQuery("delete from configuracoesfunisvendas where autoid = @p0", configuracao);
			else
				pb.ExecuteNonQuery("update configuracoesfunisvendas set canalportadentro = @p0 where autoid = @p1", portaAnterior ?? DBNull.Value, configuracao);
			Limpar();
			// Matches a row only when the constructor had to create the company.
			pb.ExecuteNonQuery("delete from empresas where codigo = 'FVTEMP'");
			pb.Dispose();
			if (Directory.Exists(tools))
				Directory.Delete(tools, true);
		}

		private static DataRow Linha(DataSet set, string agrupamento, string criterio)
		{
			// Returns the first Result row with the given group code and criterion and a TipoLinha
			// of 0, or null; tests use null to prove a row is absent.
			return set.Tables["Result"].Select().FirstOrDefault(r => Convert.ToString(r["AgrupamentoCodigo"]) == agrupamento &&
				Convert.ToString(r["Criterio"]) == criterio && Convert.ToInt32(r["TipoLinha"]) == 0);
		}

		// ---- the report's job, as a user runs it: menu entry 753, typed filters, Visualizar ----

		[Fact]
		public void VisualizeShowsTheFunnelOfThePeriodByChannel()
		{
			// Builds a fake viewer script that writes its first argument to viewed.txt. The test
			// learns which document the report opened by waiting for that file.
			string viewed = Path.Combine(tools, "viewed.txt");
			Directory.CreateDirectory(tools);
			string viewer = Path.Combine(tools, "viewer");
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"" + viewed + "\"\n");
			// The script must be executable to be run; WaitForExit ensures chmod is done before
			// the report starts.
			System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);

			ClientApp app = new ClientApp();
			// The client uses the server's export path, so the document path can be checked
			// against it below.
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex frm = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Relatorios", "RptFunilVendas"),
				ref frm, "", 753, thread);
			// When the form did not open, the failure message shows the thread's exception
			// package, number and description.
			Assert.True(frm is RptFunilVendas, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			RptFunilVendas tela = (RptFunilVendas)frm;
			((BrabevexField)tela.FormCompon.Compons["DataInicial"]).Validate(Inicio.ToShortDateString());
			((BrabevexField)tela.FormCompon.Compons["DataFinal"]).Validate(Fim.ToShortDateString());
			((BrabevexField)tela.FormCompon.Compons["Agrupamento"]).Validate("Canal");

			List<string> mensagens = new List<string>();
			// A modal dialog runs its own message loop inside Visualize_Click, and a WinForms
			// Timer ticks on that loop. Every 200 ms the handler records each modal form's text
			// and closes it with Cancel, so the click cannot hang.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// The open forms are copied to a list before closing any of them.
					foreach (Form form in Application.OpenForms.Cast().ToList())
						if (form.Modal)
						{
							mensagens.Add(form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
							form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				tela.FormCompon.Visualize_Click(null, null);
			}
			Assert.Empty(mensagens);
			// Waits at most 50 × 100 ms = 5 s for the script to write the path.
			for (int i = 0; i < 50 && !File.Exists(viewed); i++)
				System.Threading.Thread.Sleep(100);
			// Surrounding whitespace and any quotes the argument carried are stripped before the
			// path is used.
			string document = File.ReadAllText(viewed).Trim().Trim('"');
			Assert.StartsWith(thread.Session.Application.FullOnlineRptExpPath + "RptFunilVendas_", document);
			string html = File.ReadAllText(document);
			Assert.Contains("FVT Loja", html);
			Assert.Contains("FVT Porta", html);
			Assert.Contains("FVT Loja Centro", html);
		}

		// ---- the server's rules ----

		[Fact]
		public void SummaryCountsThePhasesOfThePeriodAndKeepsWalkInApart()
		{
			// The arguments are the period, broker 0, "T", channel 0 and further zeros, "CN", "S"
			// and an empty column. The later tests vary the broker, "T"/"I", the channel,
			// "CN"/"CO" and "S"/"A".
			DataSet set = new RptFunilVendasSv(pb).Gerar(Inicio, Fim, 0, "T", 0, 0, 0, 0, "CN", "S", "");
			// CODIGO_GERAL names the block that spans all stores; per-store blocks use the store
			// code.
			DataRow loja = Linha(set, RptFunilVendasSv.CODIGO_GERAL, "FVT Loja");
			// funnel 3's contact is before the period
			Assert.Equal(1, loja["QuantidadeContatosValidos"]);
			// Funnel 1 has the only in-period contact on FVT Loja; funnel 3's contact is before
			// Inicio.
			Assert.Equal(1, loja["QuantidadeContatosExcetoPortaDentro"]);
			Assert.Equal(1, loja["QuantidadeAtendimentos"]);
			DataRow porta = Linha(set, RptFunilVendasSv.CODIGO_GERAL, "FVT Porta");
			Assert.Equal(1, porta["QuantidadeContatosValidos"]);
			// Funnel 2's contact is valid, but it is on the configured walk-in channel, so it is
			// excluded from this count.
			Assert.Equal(0, porta["QuantidadeContatosExcetoPortaDentro"]);
			// the visit at 18:00 of the last day is inside the period
			Assert.Equal(1, porta["QuantidadeVisitasPortaDentro"]);
			// the store block holds the store's funnels only
			Assert.NotNull(Linha(set, "FVT1", "FVT Loja"));
			// Funnel 2 has no store, so FVT Porta has no row in the FVT1 block.
			Assert.Null(Linha(set, "FVT1", "FVT Porta"));
			Assert.Equal("FVT Loja Centro", Convert.ToString(Linha(set, "FVT1", "FVT Loja")["AgrupamentoDescricao"]));
		}

		[Fact]
		public void HotNegotiationsOfThePeriodAreCountedPerCriterion()
		{
			DataSet set = new RptFunilVendasSv(pb).Gerar(Inicio, Fim, 0, "T", 0, 0, 0, 0, "CN", "S", "");
			DataRow loja = Linha(set, "FVT1", "FVT Loja");
			// Only funnel 1 has level Q, so one hot and zero cold negotiations are counted.
			Assert.Equal(1, loja["QuantidadeNegociacoesQuentesAtivas"]);
			Assert.Equal(0, loja["QuantidadeNegociacoesFriasAtivas"]);
			Assert.Equal(1, loja["QuantidadeTotalNegociacoesQuentesPeriodo"]);
			// attended in the period without a visit yet
			Assert.Equal(1, loja["QuantidadeContatosAtualizadosAteVisita"]);
			// Funnel 2's level was never set, so it adds no hot negotiation.
			Assert.Equal(0, Linha(set, RptFunilVendasSv.CODIGO_GERAL, "FVT Porta")["QuantidadeNegociacoesQuentesAtivas"]);
		}

		[Fact]
		public void AnalyticViewListsTheFunnelsOfTheChosenColumnPerStore()
		{
			RptFunilVendasSv sv = new RptFunilVendasSv(pb);
			// "A" requests the analytic view, with the last argument naming the summary column to
			// detail.
			DataSet set = sv.Gerar(Inicio, Fim, 0, "T", 0, 0, 0, 0, "CN", "A", "QuantidadeNegociacoesQuentesAtivas");
			DataRow[] linhas = set.Tables["Result"].Select().Where(r => Convert.ToString(r["CodigoLoja"]) == "FVT1").ToArray();
			// Only funnel 1 is a hot negotiation in store FVT1; funnel 3 has the store but not the
			// level.
			Assert.Single(linhas);
			Assert.Equal("Neg. Quente Ativa", linhas[0]["NomeAgrupamento"]);
			Assert.Equal("FVT Loja Centro", linhas[0]["Loja"]);
			// a column the analytic view does not detail is refused with its own message
			Assert.Throws<ArgumentException>(() => sv.Gerar(Inicio, Fim, 0, "T", 0, 0, 0, 0, "CN", "A", "QuantidadeTotalVisitas"));
			// Besides throwing, the server records exception number 4 on the thread, and the test
			// checks both.
			Assert.Equal(4, pb.Thread.Exception.Number);
		}

		[Fact]
		public void BrokerAndBrokerSituationFilterTheFunnels()
		{
			RptFunilVendasSv sv = new RptFunilVendasSv(pb);
			// "I" keeps only funnels of inactive brokers: funnel 2 remains and the active broker's
			// funnels go.
			DataSet inativos = sv.Gerar(Inicio, Fim, 0, "I", 0, 0, 0, 0, "CN", "S", "");
			Assert.Null(Linha(inativos, RptFunilVendasSv.CODIGO_GERAL, "FVT Loja"));
			Assert.NotNull(Linha(inativos, RptFunilVendasSv.CODIGO_GERAL, "FVT Porta"));
			// Filtering by the active broker's id keeps funnels 1 and 3 and drops funnel 2.
			DataSet doCorretor = sv.Gerar(Inicio, Fim, corretorAtivo, "T", 0, 0, 0, 0, "CN", "S", "");
			Assert.NotNull(Linha(doCorretor, RptFunilVendasSv.CODIGO_GERAL, "FVT Loja"));
			Assert.Null(Linha(doCorretor, RptFunilVendasSv.CODIGO_GERAL, "FVT Porta"));
			// With the FVT Loja channel and "CO", the criterion holds broker names, and only the
			// active broker has funnels on that channel.
			DataSet doCanal = sv.Gerar(Inicio, Fim, 0, "T", canalLoja, 0, 0, 0, "CO", "S", "");
			Assert.Contains(doCanal.Tables["Result"].Select(), r => Convert.ToString(r["Criterio"]) == "FVT Corretor Ativo");
			Assert.DoesNotContain(doCanal.Tables["Result"].Select(), r => Convert.ToString(r["Criterio"]) == "FVT Corretor Inativo");
		}

		[Fact]
		public void BrokersStoreComesFromItsRegion()
		{
			RptFunilVendasSv sv = new RptFunilVendasSv(pb);
			Assert.Equal("FVT Loja Centro", sv.ObterLojaRegiaoCorretor(corretorAtivo));
			// The inactive broker has no region, so no store name is found and the result is
			// empty.
			Assert.Equal("", sv.ObterLojaRegiaoCorretor(corretorInativo));
		}

		[Fact]
		public void AnInvalidPeriodIsRefused()
		{
			RptFunilVendasSv sv = new RptFunilVendasSv(pb);
			// The period is passed reversed; this is refused with exception number 3.
			Assert.Throws<ArgumentException>(() => sv.Gerar(Fim, Inicio, 0, "T", 0, 0, 0, 0, "CN", "S", ""));
			Assert.Equal(3, pb.Thread.Exception.Number);
		}

		// ---- funnel screens opened from their menu entries, and their server twins ----

		/// <summary>A screen operation as the screen sends it: through the in-process boundary, which finds the screen's server twin.</summary>
		private DataTable OperacaoTela(string ns, string classe, string metodo, string parametro, BrabevexHashTable valores)
		{
			// A session set like the ones the screens send: one SessionInfo row for admin in
			// pt-BR.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			BrabevexHashTable parametros = new BrabevexHashTable();
			// The values are serialized under the parameter name the server method expects.
			parametros[parametro] = UtilidadesGn.Serializar(valores);
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = new Brabevex.Server.Boundary.BrabevexBoundaryBroker(session);
			try
			{
				// The path names the screen class, "0" and the operation; the boundary picks the
				// screen's server class from the descriptor.
				DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(parametros, pb.Thread), new string[] { classe, "0", metodo },
					new string[] { "", classe, ns, classe, "", "" });
				// The boundary reports failures in an Exception table instead of throwing, so its
				// description is shown in the assertion message.
				bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
				Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
				string xml = Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread));
				// An empty answer becomes an empty DataTable; otherwise the first table of the
				// returned XML is used.
				return xml.Length == 0 ? new DataTable() : UtilidadesGn.XMLParaDataSet(xml).Tables[0];
			}
			finally
			{
				boundary.Dispose();
			}
		}

		private DataTable Operacao(Brabevex.Server.Forms.BrabevexDataEntrySv sv, string metodo, string parametro, BrabevexHashTable valores)
		{
			BrabevexHashTable parametros = new BrabevexHashTable();
			parametros[parametro] = UtilidadesGn.Serializar(valores);
			// Calls the server object directly, without the boundary, so its exceptions reach the
			// caller; the tests wrap such calls in Assert.Throws.
			string xml = Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(sv.ProcessOperation(metodo, BrabevexRemoteMethod.MountParametersSet(parametros, pb.Thread)), pb.Thread));
			return xml.Length == 0 ? new DataTable() : UtilidadesGn.XMLParaDataSet(xml).Tables[0];
		}

		[Fact]
		public void GerenciarPendenciasPutsAFunnelOnHoldAndTakesItOff()
		{
			int funil = Funil(canalLoja, corretorAtivo, 0);
			// The CTE inserts the prospect and links it to the funnel in one statement, along with
			// current phase AT.
			pb.ExecuteNonQuery("with p as (insert into prospeccoes (nome) values ('FVT Pendente Silva') returning autoid) update funisvendasempreendimentos " +
				"set prospeccaofunil = (select autoid from p), faseatualfunil = (select autoid from fasesfunisvendas where codigo = 'AT') where autoid = @p0", funil);
			ActGerenciarPendenciasSv sv = new ActGerenciarPendenciasSv(pb);
			BrabevexHashTable filtros = new BrabevexHashTable();
			// Lower-case part of the stored name "FVT Pendente Silva"; the single match shows the
			// name filter ignores case and matches a part.
			filtros["Nome"] = "pendente silva";
			filtros["Pendencia"] = false;
			// This first search goes through the boundary as the screen sends it, with Pendencia
			// false for funnels not on hold.
			DataRow livre = Assert.Single(OperacaoTela("PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "ActGerenciarPendencias", "Pesquisar3556", "filtrosSerializados", filtros).Rows.Cast<DataRow>());
			Assert.Equal(funil, Convert.ToInt32(livre["AutoId"]));

			BrabevexHashTable dados = new BrabevexHashTable();
			dados["AutoId"] = funil;
			dados["JaPendentes"] = false;
			dados["RelatoPendencia"] = "";
			// Putting a funnel on hold with an empty note is refused with exception number 5.
			Assert.Throws<InvalidOperationException>(() => Operacao(sv, "Processar3557", "dadosSerializados", dados));
			Assert.Equal(5, pb.Thread.Exception.Number);
			dados["RelatoPendencia"] = "FVT aguarda documentos";
			Operacao(sv, "Processar3557", "dadosSerializados", dados);
			// The boolean matches JaPendentes: false on a funnel already on hold is refused with
			// number 7.
			Assert.Throws<InvalidOperationException>(() => sv.Processar(funil, false, "outra"));
			Assert.Equal(7, pb.Thread.Exception.Number);

			filtros["Pendencia"] = true;
			filtros["Relato"] = "documentos";
			filtros["DataInicialPendencia"] = DateTime.Today;
			// The on-hold search matches the note part and a start date of today, and its "Fase
			// Anterior Pendência" column must hold phase AT's description.
			DataRow pendente = Assert.Single(Operacao(sv, "Pesquisar3556", "filtrosSerializados", filtros).Rows.Cast<DataRow>());
			Assert.Equal(Convert.ToString(pb.ExecuteQuery("select descricao from fasesfunisvendas where codigo = 'AT'").Rows[0][0]), Convert.ToString(pendente["Fase Anterior Pendência"]));
			filtros["DataInicialPendencia"] = DateTime.Today.AddDays(1);
			// A start date of tomorrow excludes the hold placed today.
			Assert.Empty(Operacao(sv, "Pesquisar3556", "filtrosSerializados", filtros).Rows);

			// the screen opens as an action: its tree is the parameter row the boundary mounts for an IBrabevexProcessSv twin
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				// The action screen's tree must mount without an exception and contain the
				// BrabevexObject table.
				DataSet arvore = SemExcecao(boundary.MountObjectTree(new string[] { "BrabevexObject", "0", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.ActGerenciarPendencias" },
					new string[] { "", "ActGerenciarPendencias", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "ActGerenciarPendencias", "", "frm:5620" }, null));
				Assert.True(arvore.Tables.Contains("BrabevexObject"));
			}
			finally
			{
				boundary.Dispose();
			}
			// true takes the funnel off hold; the search then finds nothing, and a second release
			// is refused with number 6.
			sv.Processar(funil, true, "");
			Assert.Empty(sv.Pesquisar(new BrabevexHashTable { { "Pendencia", true }, { "Nome", "pendente silva" } }).Tables[0].Rows);
			Assert.Throws<InvalidOperationException>(() => sv.Processar(funil, true, ""));
			Assert.Equal(6, pb.Thread.Exception.Number);
		}

		private const string FUNIL = "FunilVendaEmpreendimento", FUNIL_ENTIDADE = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento";

		private static string[] Tela(string classe, string frm)
		{
			// Descriptor for a screen in the funnel front-end namespace: the class in slots 1 and
			// 3, the frm code in 5 and the funnel table in 6.
			return new string[] { "", classe, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", classe, "", frm, FUNIL };
		}

		private static DataSet SemExcecao(DataSet ret)
		{
			// Turns an Exception table in a boundary answer into a test failure that shows its
			// description.
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
			return ret;
		}

		private static DataRow Gravar(Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary, string[] tela, DataSet tree, int ev)
		{
			DataTable table = tree.Tables[FUNIL];
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			// Sets the event code on the first row: the tests use 1 to create, 2 to edit and 3 to
			// delete.
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = SemExcecao(boundary.UpdateObjectTree(tree, new string[] { FUNIL, "0", FUNIL, "0" }, tela, "", null));
			// Returns the first saved row, or null when the answer has none, as after a delete.
			return ret.Tables.Contains(FUNIL) && ret.Tables[FUNIL].Rows.Count > 0 ? ret.Tables[FUNIL].Rows[0] : null;
		}

		private static DataTable Procurar(Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary, string[] tela, string campo, object valor, params object[] outros)
		{
			DataSet filtros = BrabevexFilter.MountSet();
			int principal = BrabevexFilter.CreateMainRow(filtros);
			BrabevexFilter.CreateSimpleField(principal, campo, valor, filtros);
			// The extra filters come as name/value pairs. For example, {"Canal", 5} adds one
			// field; an odd trailing element is skipped by the i + 1 bound.
			for (int i = 0; i + 1 < outros.Length; i += 2)
				BrabevexFilter.CreateSimpleField(principal, (string)outros[i], outros[i + 1], filtros);
			return SemExcecao(boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { FUNIL, "0", FUNIL_ENTIDADE }, tela, "", null)).Tables[FUNIL];
		}

		[Fact]
		public void FunnelEntryScreensCreateEditAndDeleteAFunnelAndTheSearchScreensFindIt()
		{
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				string[] gestao = Tela("FrmGestaoVendas", "frm:5160"), oportunidade = Tela("FrmControleOportunidade", "frm:5161");
				DataSet tree = SemExcecao(boundary.MountObjectTree(new string[] { FUNIL, "0", FUNIL_ENTIDADE }, gestao, null));
				tree.Tables.Remove("CustomValue");
				DataRow row = tree.Tables[FUNIL].NewRow();
				row["Numero"] = 987651;
				row["Observacao"] = "FVT";
				row["Canal"] = canalLoja;
				row["Corretor"] = corretorAtivo;
				tree.Tables[FUNIL].Rows.Add(row);
				// The created funnel's AutoId is read from the row the save returns.
				int id = Convert.ToInt32(Gravar(boundary, gestao, tree, 1)["AutoId"]);

				foreach (string sel in new string[] { "SelFunilVendaEmpreendimento", "SelPesquisaPosVenda" })
				{
					// Both search screens must find the new funnel by its number.
					DataRow achado = Assert.Single(Procurar(boundary, Tela(sel, "frm:5153"), "Numero", 987651).Rows.Cast<DataRow>());
					Assert.Equal(id, Convert.ToInt32(achado["AutoId"]));
				}

				// Clone copies only the schema. The row values come via ItemArray, and the AutoId
				// makes the save an edit of the saved funnel.
				DataSet edit = tree.Clone();
				DataRow changed = edit.Tables[FUNIL].NewRow();
				changed.ItemArray = row.ItemArray;
				changed["AutoId"] = id;
				changed["NivelNegociacao"] = "Q";
				edit.Tables[FUNIL].Rows.Add(changed);
				Assert.Equal("Q", Convert.ToString(Gravar(boundary, oportunidade, edit, 2)["NivelNegociacao"]));
				// The edit through the other screen must leave the channel set at creation
				// unchanged.
				Assert.Equal(canalLoja, Convert.ToInt32(pb.ExecuteQuery("select canal from funisvendasempreendimentos where autoid = @p0", id).Rows[0][0]));

				DataSet del = tree.Clone();
				DataRow gone = del.Tables[FUNIL].NewRow();
				gone["AutoId"] = id;
				// A delete needs only the AutoId in the row.
				del.Tables[FUNIL].Rows.Add(gone);
				Assert.Null(Gravar(boundary, gestao, del, 3));
				Assert.Empty(Procurar(boundary, Tela("SelFunilVendaEmpreendimento", "frm:5153"), "Numero", 987651).Rows);
			}
			finally
			{
				boundary.Dispose();
			}
		}

		[Fact]
		public void AgendamentoAssinaturaGetsTheResponsibleOfTheSessionUser()
		{
			// If the admin already has a responsible, the test expects that code and returns
			// without changing data.
			DataTable atual = pb.ExecuteQuery("select r.codigo from responsaveis r join brabevex_user u on u.autoid = r.usuario where lower(u.userid) = 'admin' order by r.autoid limit 1");
			if (atual.Rows.Count > 0)
			{
				Assert.Equal(Convert.ToString(atual.Rows[0][0]), Convert.ToString(OperacaoValor("FrmAgendamentoAssinatura", "ObterResponsavel3270")));
				return;
			}
			// Otherwise the operation answers empty until a responsible named FVT-R is linked to
			// admin, then answers its code.
			Assert.Equal("", Convert.ToString(OperacaoValor("FrmAgendamentoAssinatura", "ObterResponsavel3270")));
			try
			{
				pb.ExecuteNonQuery("insert into responsaveis (codigo, nome, usuario) select 'FVT-R', 'FVT Responsável', autoid from brabevex_user where userid = 'admin'");
				Assert.Equal("FVT-R", Convert.ToString(OperacaoValor("FrmAgendamentoAssinatura", "ObterResponsavel3270")));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from responsaveis where codigo = 'FVT-R'");
			}
		}

		private object OperacaoValor(string classe, string metodo)
		{
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				// The operation takes no parameters, and its descriptor carries an empty frm code.
				DataSet ret = SemExcecao(boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(new BrabevexHashTable(), pb.Thread),
					new string[] { classe, "0", metodo }, Tela(classe, "")));
				return BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread);
			}
			finally
			{
				boundary.Dispose();
			}
		}

		[Fact]
		public void SelFunilVendaEmpreendimentoFindsFunnelsByTheInterestedPersonsData()
		{
			int funil = Funil(canalLoja, corretorAtivo, 0);
			int semCorretor = Convert.ToInt32(pb.ExecuteQuery("insert into funisvendasempreendimentos (observacao, canal) values ('FVT', @p0) returning autoid", canalLoja).Rows[0][0]);
			pb.ExecuteNonQuery("with p as (insert into prospeccoes (nome, telefonecelular, email) values ('FVT Joana Sel', '(31) 98888-7777', 'joana@fvt.test') returning autoid) " +
				"update funisvendasempreendimentos set prospeccaofunil = (select autoid from p) where autoid = @p0", funil);
			// the search lists funnels by their number (the type's code): the test's funnels get one
			pb.ExecuteNonQuery("update funisvendasempreendimentos set numero = 900000 + autoid where observacao = 'FVT' and numero is null");
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				string[] sel = Tela("SelFunilVendaEmpreendimento", "frm:5154");
				// The Canal filter limits the search to the seeded channel; the name is a
				// lower-case part.
				DataRow achado = Assert.Single(Procurar(boundary, sel, "Nome", "joana sel", "Canal", canalLoja).Rows.Cast<DataRow>());
				Assert.Equal(funil, Convert.ToInt32(achado["AutoId"]));
				Assert.Equal("(31) 98888-7777", achado["Telefone"]);
				Assert.Equal("joana@fvt.test", achado["Email"]);
				Assert.Single(Procurar(boundary, sel, "Telefone", "98888-7777", "Canal", canalLoja).Rows);
				Assert.Empty(Procurar(boundary, sel, "Nome", "FVT ninguém com este nome", "Canal", canalLoja).Rows);
				// "S" lists only funnels without a broker, so the broker-less funnel is in and the
				// other is out.
				List<int> semCorretores = Procurar(boundary, sel, "FunilSemCorretor", "S", "Canal", canalLoja).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["AutoId"])).ToList();
				Assert.Contains(semCorretor, semCorretores);
				Assert.DoesNotContain(funil, semCorretores);
				// the screen's unticked boxes come along and select nothing; a filter whose rule no part gives is refused, not ignored
				Assert.Single(Procurar(boundary, sel, "Nome", "joana sel", "Repique", "False", "EstiloFiltroFase", "Anterior", "Canal", canalLoja).Rows);
				DataSet filtros = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "SomenteIntegracaoPedente", "True", filtros);
				DataSet recusa = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { FUNIL, "0", FUNIL_ENTIDADE }, sel, "", null);
				// An unknown filter comes back as exception number 8 in the answer rather than
				// being dropped.
				Assert.Equal(8, Convert.ToInt32(recusa.Tables["Exception"].Rows[0]["Number"]));
			}
			finally
			{
				boundary.Dispose();
			}
		}

		[Fact]
		public void SelPesquisaPosVendaFindsFunnelsByTheSaleAndThePhase()
		{
			int funil = Funil(canalLoja, corretorAtivo, 0);
			pb.ExecuteNonQuery("update funisvendasempreendimentos set numero = 900000 + autoid where observacao = 'FVT' and numero is null");
			int pessoa = Id("insert into pessoas (nome) values ('FVT Cliente Pos Venda') returning autoid");
			int cliente = Id("insert into clientes (pessoacliente) values (" + pessoa + ") returning autoid");
			int unidade = Id("insert into unidadesempreendimento (identificacao) values ('FVT-101') returning autoid");
			int proposta = Convert.ToInt32(pb.ExecuteQuery("insert into propostasvendasunidades (clienteproposta, unidadevendida, contratodata) values (@p0, @p1, @p2) returning autoid",
				cliente, unidade, new DateTime(2031, 3, 15)).Rows[0][0]);
			// The funnel is linked to the proposal and moved to phase AF.
			pb.ExecuteNonQuery("update funisvendasempreendimentos set proposta = @p0, faseatualfunil = (select autoid from fasesfunisvendas where codigo = 'AF') where autoid = @p1", proposta, funil);
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				string[] sel = Tela("SelPesquisaPosVenda", "frm:5200");
				DataRow achado = Assert.Single(Procurar(boundary, sel, "Cliente", cliente, "Canal", canalLoja).Rows.Cast<DataRow>());
				Assert.Equal(funil, Convert.ToInt32(achado["AutoId"]));
				Assert.Equal("FVT Cliente Pos Venda", achado["NomeCliente"]);
				Assert.Equal(unidade, Convert.ToInt32(achado["Unidade"]));
				Assert.Single(Procurar(boundary, sel, "Unidade", unidade, "ContratoData", new DateTime(2031, 3, 15)).Rows);
				Assert.Single(Procurar(boundary, sel, "FaseFormulario", "AF", "Canal", canalLoja).Rows);
				Assert.Empty(Procurar(boundary, sel, "FaseFormulario", "CT", "Canal", canalLoja).Rows);
				// the contract phase or a later one: the form signature comes after the contract
				Assert.Single(Procurar(boundary, sel, "FaseFormulario", "CT", "PesquisarFaseAtualPosteriores", "S", "Canal", canalLoja).Rows);
				Assert.Single(Procurar(boundary, sel, "SomenteFaseCredito", "S", "Canal", canalLoja).Rows);
			}
			finally
			{
				boundary.Dispose();
				// The funnel is unlinked from the proposal before the proposal is deleted; the
				// rest goes in reverse order of creation, and Limpar removes the funnel itself.
				pb.ExecuteNonQuery("update funisvendasempreendimentos set proposta = null where autoid = @p0; delete from propostasvendasunidades where autoid = @p1;" +
					"delete from unidadesempreendimento where autoid = @p2; delete from clientes where autoid = @p3; delete from pessoas where autoid = @p4",
					funil, proposta, unidade, cliente, pessoa);
			}
		}

		[Fact]
		public void AssinaturaFormularioShowsTheSaleAndRegistersTheNoteTyped()
		{
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				string[] tela = Tela("FrmAssinaturaFormulario", "frm:5237");
				int prospeccao = Id("insert into prospeccoes (nome) values ('FVT Ana Formulario') returning autoid");
				DataSet tree = SemExcecao(boundary.MountObjectTree(new string[] { FUNIL, "0", FUNIL_ENTIDADE }, tela, null));
				tree.Tables.Remove("CustomValue");
				// Columns.Add throws if the column already exists, so this test requires the
				// mounted tree to lack InsercaoRelato.
				tree.Tables[FUNIL].Columns.Add("InsercaoRelato", typeof(string));
				DataRow row = tree.Tables[FUNIL].NewRow();
				row["Numero"] = 987652;
				row["Observacao"] = "FVT";
				row["ProspeccaoFunil"] = prospeccao;
				row["InsercaoRelato"] = "FVT formulário assinado na loja";
				tree.Tables[FUNIL].Rows.Add(row);
				DataRow salvo = Gravar(boundary, tela, tree, 1);
				// The saved row's Nome comes from the linked prospect.
				Assert.Equal("FVT Ana Formulario", salvo["Nome"]);
				// The summary starts with the fixed text asserted here and includes the note.
				Assert.StartsWith("Administrador em ", Convert.ToString(salvo["SumarioRelato"]));
				Assert.Contains("FVT formulário assinado na loja", Convert.ToString(salvo["SumarioRelato"]));
				int id = Convert.ToInt32(salvo["AutoId"]);
				Assert.Equal(1, Id("select count(*) from relatosfunisvendas where funilrelato = " + id));
				// a save with no note registers none
				DataSet edit = tree.Clone();
				DataRow changed = edit.Tables[FUNIL].NewRow();
				changed.ItemArray = row.ItemArray;
				changed["AutoId"] = id;
				// A null note on the edit must not add a note row; the count stays at 1.
				changed["InsercaoRelato"] = DBNull.Value;
				edit.Tables[FUNIL].Rows.Add(changed);
				Gravar(boundary, tela, edit, 2);
				Assert.Equal(1, Id("select count(*) from relatosfunisvendas where funilrelato = " + id));
				// Limpar does not delete from relatosfunisvendas, so the note is removed here.
				pb.ExecuteNonQuery("delete from relatosfunisvendas where funilrelato = @p0", id);
			}
			finally
			{
				boundary.Dispose();
			}
		}
	}
}
