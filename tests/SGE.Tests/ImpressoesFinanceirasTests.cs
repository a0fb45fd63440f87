/*
 * Checks the withholding report. Credor saves a company, a person, a creditor and a 1000 document,
 * with four taxes withheld from that document. The first test opens the document search screen and
 * stores the creditor's EK and the month's first day in the calling form's CustomValue. It then
 * calls the report action with no key, and a timer and MONO_HELP_VIEWER script capture the
 * exported HTML. The second test runs the service with Filtros and checks the layout name, the
 * single row's sums and the cases it refuses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;

namespace SGE.Tests
{
	/// <summary>
	/// Prints that first-commit screens open and no part held: FrmDocumento's RptRetencaoPisCofinsCsll (the PIS/COFINS/CSLL withheld from the
	/// creditor since the month's first day). Needs the database of db/setup.sh.
	/// </summary>
	public class ImpressoesFinanceirasTests
	{
		/// <summary>
		/// Creates the object, lets the caller set its fields, saves it and returns the same
		/// object, so one call both builds a record and feeds it to the next.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>A creditor with a document of this month withholding PIS 6.50, COFINS 30, CSLL 10 and IRRF 15; its EK "&lt;company&gt;.&lt;code&gt;".</summary>
		private static string Credor(BrabevexPersistenceBroker pb, string numero, DateTime emissao, bool cancelado, out int id)
		{
			// A random company code keeps each run's company distinct; the EK returned below is
			// this code plus ".61", the creditor's Codigo.
			Empresa empresa = Novo(new Empresa(pb), e => e.Codigo = "R6" + new Random().Next(1000, 99999));
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Fornecedor Retencoes"; p.Tipo = "J"; });
			Credor credor = Novo(new Credor(pb), c => { c.Codigo = 61; c.EmpresaCredor = empresa; c.PessoaCredor = pessoa; });
			// Every document is worth 1000 and carries the company code as FiltroEmpresa;
			// cancelado is copied to Cancelado, so callers can build a cancelled case.
			Documento doc = Novo(new Documento(pb), d => { d.NumeroDocumento = numero; d.CredorDocumento = credor; d.DataEmissao = emissao; d.ValorDocumento = 1000m;
				d.FiltroEmpresa = empresa.Codigo; d.Cancelado = cancelado; });
			// IRRF is saved too, so the report can be seen leaving it out: only PIS, COFINS and
			// CSLL are asserted.
			foreach (KeyValuePair<string, decimal> imposto in new Dictionary<string, decimal> { { "PIS", 6.5m }, { "COFINS", 30m }, { "CSLL", 10m }, { "IRRF", 15m } })
			{
				// Each tax's code is its first three letters plus random digits, for example
				// "COF1234"; Identificacao holds the full name.
				ImpostoNaFonte fonte = Novo(new ImpostoNaFonte(pb), f => { f.Codigo = imposto.Key.Substring(0, 3) + new Random().Next(1000, 9999); f.Identificacao = imposto.Key; });
				Novo(new ImpostoRecebido(pb), i => { i.DocumentoRecebido = doc; i.ImpostoFonte = fonte; i.Valor = imposto.Value; });
			}
			id = credor.AutoId;
			return empresa.Codigo + ".61";
		}

		/// <summary>
		/// With credor 0 or less, no Credor field is added, which the last assertion uses;
		/// DataInicial is always set.
		/// </summary>
		private static DataSet Filtros(int credor, DateTime inicio)
		{
			DataSet filtros = BrabevexFilter.MountSet();
			int main = BrabevexFilter.CreateMainRow(filtros);
			if (credor > 0)
				BrabevexFilter.CreateSimpleField(main, "Credor", credor, filtros);
			BrabevexFilter.CreateSimpleField(main, "DataInicial", inicio, filtros);
			return filtros;
		}

		[Fact]
		public void TheDocumentsWithholdingButtonShowsTheCreditorsPisCofinsCsllSinceTheMonthsFirstDay()
		{
			// The random document number is what the exported HTML is searched for.
			string numero = "RT" + new Random().Next(100000, 999999);
			string ek;
			int id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				ek = Credor(pb, numero, DateTime.Today, false, out id);
			string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-tmp-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(pasta);
			string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
			System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
			string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
			try
			{
				ClientApp app = new ClientApp();
				app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
				ClientThread thread = new ClientThread(new ClientSession(app));
				thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
				Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
				thread.OpenSession("admin", "admin", "");
				Brabevex.Client.Presentation.Forms.IFrmBrabevex tela = null;
				Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento"), ref tela, "", 0, thread);
				// The search screen's FormCompon is the calling form, and its ActivationInfo is
				// where the action's values are placed.
				Brabevex.Client.Component.Compounds.Forms.BrabevexForm chamador = ((PelsaZa.SGE.Financeiro.ContasPagar.Fronteira.SelDocumento)tela).FormCompon;
				List<string> mensagens = new List<string>();
				bool visualizado = false;
				using (Timer timer = new Timer { Interval = 200 })
				{
					timer.Tick += delegate
					{
						foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
							if (form is PelsaZa.SGE.Financeiro.ContasPagar.Relatorio.RptRetencaoPisCofinsCsll && !visualizado)
							{
								visualizado = true;
								((PelsaZa.SGE.Financeiro.ContasPagar.Relatorio.RptRetencaoPisCofinsCsll)form).FormCompon.Visualize_Click(null, null);
								form.DialogResult = DialogResult.Cancel;
							}
							else if (form.Modal && !(form is PelsaZa.SGE.Financeiro.ContasPagar.Relatorio.RptRetencaoPisCofinsCsll))
							{
								mensagens.Add(form.Text);
								form.DialogResult = DialogResult.Cancel;
							}
					};
					timer.Start();
					// as FrmDocumento's "Retenções PIS/COFINS/CSLL" hands over the creditor typed and the month's first day
					chamador.ActivationInfo.CustomValue["CredorRetencaoPisCofinsCsll"] = ek;
					// The month's first day covers the document, which is dated today.
					chamador.ActivationInfo.CustomValue["DataRetencaoPisCofinsCsll"] = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
					// No filter set is passed; the creditor and the date reach the report only
					// through CustomValue.
					BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("RptRetencaoPisCofinsCsll", "PelsaZa.SGE.Financeiro.ContasPagar.Relatorio",
						"RptRetencaoPisCofinsCsll", "3"), null, chamador, thread);
				}
				// The test fails if the report was never visualized or any other modal form
				// appeared; the message carries the thread's exception and those titles.
				Assert.True(visualizado && mensagens.Count == 0, thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
				for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
					System.Threading.Thread.Sleep(100);
				string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
				Assert.Contains(numero, html);
				// Either decimal separator is allowed and the value must end a cell, so "6,50<" or
				// "6.5<" match.
				Assert.Matches("6[.,]50*<", html);
				Assert.Contains("30", html);
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
				System.IO.Directory.Delete(pasta, true);
			}
		}

		[Fact]
		public void TheWithholdingReportSumsOnlyPisCofinsCsllOfLiveDocumentsSinceTheDateAndRefusesNoCreditor()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				int id, cancelado, antigo;
				// Three creditors: one whose live document falls after DataInicial, one whose
				// document is cancelled, and one whose document is dated the day before
				// DataInicial.
				Credor(pb, "VIVO", new DateTime(2026, 5, 10), false, out id);
				Credor(pb, "CANC", new DateTime(2026, 5, 10), true, out cancelado);
				Credor(pb, "VELHO", new DateTime(2026, 4, 30), false, out antigo);
				string layout = "";
				DataTable linhas = new RptRetencaoPisCofinsCsllSv(pb).Process(Filtros(id, new DateTime(2026, 5, 1)), null, ref layout).Tables["Retencoes"];
				// Process sets layout to the report file's name through the ref argument.
				Assert.Equal("RptRetencaoPisCofinsCsll.rpt", layout);
				// Only the live creditor's document may come back, as exactly one row.
				DataRow linha = Assert.Single(linhas.Rows.Cast<DataRow>());
				Assert.Equal(new object[] { "VIVO", 1000m, 6.5m, 30m, 10m }, new object[] { linha["Documento"], Convert.ToDecimal(linha["Valor"]),
					Convert.ToDecimal(linha["PIS"]), Convert.ToDecimal(linha["COFINS"]), Convert.ToDecimal(linha["CSLL"]) });
				// With only a cancelled document, only an earlier one, or no Credor field at all,
				// the service throws InvalidOperationException.
				Assert.Throws<InvalidOperationException>(() => new RptRetencaoPisCofinsCsllSv(pb).Process(Filtros(cancelado, new DateTime(2026, 5, 1)), null, ref layout));
				Assert.Throws<InvalidOperationException>(() => new RptRetencaoPisCofinsCsllSv(pb).Process(Filtros(antigo, new DateTime(2026, 5, 1)), null, ref layout));
				Assert.Throws<InvalidOperationException>(() => new RptRetencaoPisCofinsCsllSv(pb).Process(Filtros(0, new DateTime(2026, 5, 1)), null, ref layout));
			}
		}
	}
}
