/*
 * Checks the listing of ocorrências and reclamações attached to sale proposals in two ways. The
 * first calls RptListagemOcorrenciasReclamacoesSv.Listar directly on a persistence broker. The
 * second opens the client form from its menu entry and catches the report page by pointing
 * MONO_HELP_VIEWER at a small shell script. Dados clears leftovers with Limpar, seeds two
 * companies, a client and three proposals, and sets the session's current company. Proposta maps a
 * proposal number to its autoid. Each test calls Limpar again in a finally block, so the seeded
 * rows are removed whether the asserts pass or fail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.ZALRETIA.CarteiraClientes.RelatoriosSv;
using PelsaZa.SGE.Aplicacao;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;

namespace SGE.Tests
{
	/// <summary>Carteira reports: 204 RptListagemOcorrenciasReclamacoes through its server twin. Needs the database of db/setup.sh.</summary>
	public class CarteiraRelatoriosTests
	{
		/// <summary>Proposals 2041/2042 of company 'empresa' (C204 made when no company exists: the login's current company is the first one), 2043 of D204.</summary>
		private static BrabevexPersistenceBroker Dados(bool empresaDoLogin = false)
		{
			BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			Limpar(pb);
			DataTable primeira = pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1");
			// With empresaDoLogin false the proposals go to C204, inserted just below. With it
			// true they go to the first company found by autoid, so a form opened by a logged-in
			// user sees them. If that query returns no row, C204 is used either way.
			string empresa = empresaDoLogin && primeira.Rows.Count > 0 ? Convert.ToString(primeira.Rows[0][0]) : "C204";
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = empresa;
			// Proposals 2041 and 2042 each get contratonumero numero + 1000, so 2042 carries
			// contract 3042, and both are tied to client 20401. @p0 binds empresa. Proposal 2043
			// belongs to D204 and has neither client nor contract: it is the other company's row
			// that the listing must leave out.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('C204'), ('D204'); insert into pessoas (nome, tipo) values ('C204 Cliente', 'F');" +
				"insert into clientes (codigocliente, pessoacliente, empresacliente) select 20401, autoid, 'C204' from pessoas where nome = 'C204 Cliente';" +
				"insert into propostasvendasunidades (empresaproponente, clienteproposta, numero, contratonumero) select e.autoid, c.autoid, n, n + 1000" +
				" from empresas e, clientes c, (values (2041), (2042)) v(n) where e.codigo = @p0 and c.codigocliente = 20401;" +
				"insert into propostasvendasunidades (empresaproponente, numero) select autoid, 2043 from empresas where codigo = 'D204'", empresa);
			return pb;
		}

		/// <summary>
		/// Removes every row the seeding can create, dependents first: ocorrências and reclamações,
		/// then the proposals they point at, then the client, its person and both companies. It
		/// runs before seeding and again in each finally block, so reruns start from the same
		/// state.
		/// </summary>
		private static void Limpar(BrabevexPersistenceBroker pb)
		{
			const string PROPOSTAS = "(select autoid from propostasvendasunidades where numero in (2041, 2042, 2043))";
			pb.ExecuteNonQuery("delete from ocorrenciaspropostasvenda where proposta in " + PROPOSTAS + "; delete from reclamacoespropostasvenda where proposta in " +
				PROPOSTAS + "; delete from propostasvendasunidades where autoid in " + PROPOSTAS + "; delete from clientes where codigocliente = 20401;" +
				"delete from pessoas where nome = 'C204 Cliente'; delete from empresas where codigo in ('C204', 'D204')");
		}

		private static int Proposta(BrabevexPersistenceBroker pb, int numero)
		{
			return Convert.ToInt32(pb.ExecuteQuery("select autoid from propostasvendasunidades where numero = " + numero).Rows[0][0]);
		}

		[Fact]
		public void RptListagemOcorrenciasReclamacoesListsTheMarkedRecordsOfTheCompanysProposals()
		{
			using (BrabevexPersistenceBroker pb = Dados())
			{
				try
				{
					int p1 = Proposta(pb, 2041), p2 = Proposta(pb, 2042), outra = Proposta(pb, 2043);
					// One ocorrência is saved through the entity class instead of SQL, so the
					// listing is checked against a record written by the normal save path.
					OcorrenciaPropostaVenda ocorrencia = new OcorrenciaPropostaVenda(pb);
					ocorrencia.CreateNew();
					PropostaVendaUnidade proposta = new PropostaVendaUnidade(pb);
					proposta.Load(p1);
					ocorrencia.Proposta = proposta;
					ocorrencia.Data = new DateTime(2026, 5, 10);
					ocorrencia.Descricao = "Vistoria remarcada";
					ocorrencia.Update(true);
					pb.ExecuteNonQuery("insert into reclamacoespropostasvenda (proposta, data, descricao) values (" + p1 + ", '2026-05-12', 'Infiltração na laje'), (" +
						p2 + ", '2026-06-01', 'Atraso na entrega'), (" + outra + ", '2026-05-12', 'Outra empresa'); insert into ocorrenciaspropostasvenda" +
						" (proposta, data, descricao) values (" + p2 + ", '2026-04-01', 'Fora do período')");
					RptListagemOcorrenciasReclamacoesSv sv = new RptListagemOcorrenciasReclamacoesSv(pb);
					// Proposal 0 with both kinds marked lists every proposal of C204 between 1 May
					// and 1 June 2026. Traced: the 10 May ocorrência and 12 May reclamação of p1
					// are in, and so is the 1 June reclamação of p2, which shows the end date is
					// inclusive. The D204 reclamação and the 1 April ocorrência are out. The rows
					// come in date order across both kinds.
					DataRow[] linhas = sv.Listar(0, new DateTime(2026, 5, 1), new DateTime(2026, 6, 1), true, true).Tables["Result"].Rows.Cast<DataRow>().ToArray();
					Assert.Equal(new[] { "Vistoria remarcada", "Infiltração na laje", "Atraso na entrega" }, linhas.Select(r => r["descricao"]).ToArray());
					Assert.Equal("Ocorrência", linhas[0]["tipo"]);
					Assert.Equal("C204 Cliente", linhas[1]["cliente"]);
					Assert.Equal(3042m, Convert.ToDecimal(linhas[2]["contrato"]));
					// For one proposal with both dates at MinValue, no period applies. Only
					// reclamações are marked, so p1 yields just its 12 May reclamação.
					DataRow so = Assert.Single(sv.Listar(p1, DateTime.MinValue, DateTime.MinValue, false, true).Tables["Result"].Rows.Cast<DataRow>());
					Assert.Equal("Reclamação", so["tipo"]);
					// Proposal p2 with both kinds and no period gives two rows: its 1 June
					// reclamação plus the 1 April ocorrência that the dated query left out.
					Assert.Equal(2, sv.Listar(p2, DateTime.MinValue, DateTime.MinValue, true, true).Tables["Result"].Rows.Count);
					Assert.Contains("Marque ocorrências e/ou reclamações", Assert.Throws<InvalidOperationException>(() => sv.Listar(0, DateTime.MinValue, DateTime.MinValue, false, false)).Message);
					Assert.Throws<InvalidOperationException>(() => sv.Listar(0, new DateTime(2026, 6, 1), new DateTime(2026, 5, 1), true, false));
				}
				finally
				{
					Limpar(pb);
				}
			}
		}
	

		[Fact]
		public void RptListagemOcorrenciasReclamacoesOpensFromItsMenuAndShowsTheListingThroughTheReportPath()
		{
			// Dados(true) puts the proposals in the company the form's logged-in session works in.
			using (BrabevexPersistenceBroker pb = Dados(true))
			{
				string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-c204-" + Guid.NewGuid().ToString("N"));
				System.IO.Directory.CreateDirectory(pasta);
				string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
				// The script writes its first argument, the path it is asked to show, into
				// visto.txt. chmod makes it executable so it can be launched as a program.
				System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
				System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
				string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
				try
				{
					pb.ExecuteNonQuery("insert into ocorrenciaspropostasvenda (proposta, data, descricao) values (" + Proposta(pb, 2041) + ", '2026-05-10', 'Chaves entregues'), (" +
						Proposta(pb, 2042) + ", '2026-05-11', 'Outra proposta')");
					ClientApp app = new ClientApp();
					app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
					ClientThread t = new ClientThread(new ClientSession(app));
					t.Presentation.LoadStaticSkin(new FrmPrincipal());
					Assert.NotNull(t.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
					t.OpenSession("admin", "admin", "");
					IFrmBrabevex frm = null;
					Assert.Empty(Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.ZALRETIA.CarteiraClientes.Relatorios",
						"RptListagemOcorrenciasReclamacoes"), ref frm, "", 367, t); }));
					var tela = Assert.IsType<PelsaZa.ZALRETIA.CarteiraClientes.Relatorios.RptListagemOcorrenciasReclamacoes>(frm);
					((BrabevexField)tela.FormCompon.Compons["Proposta"]).Validate("2041");
					((BrabevexField)tela.FormCompon.Compons["DataInicial"]).Validate(new DateTime(2026, 5, 1));
					((BrabevexField)tela.FormCompon.Compons["DataFinal"]).Validate(new DateTime(2026, 5, 31));
					((BrabevexField)tela.FormCompon.Compons["Ocorrencias"]).Validate(false);
					List<string> recusa = Responder(delegate { tela.FormCompon.Visualize_Click(null, null); });
					Assert.Contains("Marque ocorrências e/ou reclamações", Assert.Single(recusa));
					((BrabevexField)tela.FormCompon.Compons["Ocorrencias"]).Validate(true);
					Assert.Empty(Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }));
					// Waits up to 50 × 100 ms, five seconds in all, for the script to write its
					// file, because the viewer runs as a separate process.
					for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
						System.Threading.Thread.Sleep(100);
					// visto.txt holds the page path, possibly quoted. Trimming whitespace and
					// quotes leaves the path the HTML is read from.
					string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
					Assert.Contains("Chaves entregues", html);
					Assert.Contains("C204 Cliente", html);
					// The 2042 ocorrência lies in the same dates but belongs to another proposal
					// than the chosen 2041. Its absence shows the proposal filter was applied.
					Assert.DoesNotContain("Outra proposta", html);
				}
				finally
				{
					Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
					System.IO.Directory.Delete(pasta, true);
					Limpar(pb);
				}
			}
		}
	}
}
