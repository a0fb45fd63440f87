/*
 * Regression checks for finance screens run on menu data: the payables search's computed
 * apportionment flag, the offset's need for a receiving agent, finding an agent by company and
 * code, opening several lookup screens by name, and the remittance parameter screen's New. Server
 * tests use the persistence broker directly; screen tests log in through Logado and cancel any
 * modal dialog with a timer, collecting its title as a failure message. Each instance uses a
 * random "G6" company code, which Dispose uses to remove what the tests made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv;
using PelsaZa.SGE.Aplicacao;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>Faults met running the payables and receivables screens on data from the menu: the payables search's grid column and the offset's receiving agent.</summary>
	public class FinanceiroGuiRunTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// "G6" plus four random digits; the code of every lookup row and the company filter of
		/// every document made here.
		/// </summary>
		private readonly string empresa = "G6" + new Random().Next(1000, 9999);
		/// <summary>
		/// Set only by the offset test; otherwise 0 when Dispose runs its delete by customer id.
		/// </summary>
		private int idCliente;

		public FinanceiroGuiRunTests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			new BrabevexBoundaryBroker(session);
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		}

		public void Dispose()
		{
			// One batch of statements sharing @p0 (company) and @p1 (customer), removing rows that
			// point to others before the rows they point to.
			pb.ExecuteNonQuery("delete from prelancscpapuracao where filtroempresa = @p0; delete from documentos where filtroempresa = @p0;" +
				"delete from encontroscontas where pagamentoec in (select autoid from pagamentos where filtroempresa = @p0);" +
				"delete from pagamentos where filtroempresa = @p0; delete from documentosreceber where empresadocumento = @p0;" +
				"delete from clientes where autoid = @p1; delete from tiposrecebimentos where codigo = @p0; delete from agentesrecebedores where codigo = @p0", empresa, idCliente);
			pb.Dispose();
		}

		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>SelDocumento's grid column ARLancada (no column of the document): the search fills it, true for a document with a result apportionment.</summary>
		[Fact]
		public void PayablesSearchMarksTheDocumentsWithAnApportionment()
		{
			// Two documents of the company, "A" given an apportionment row of 10 and "B" none, so
			// the flag should differ between them.
			Documento com = Novo(new Documento(pb), d => { d.NumeroDocumento = empresa + "A"; d.FiltroEmpresa = empresa; });
			Novo(new Documento(pb), d => { d.NumeroDocumento = empresa + "B"; d.FiltroEmpresa = empresa; });
			pb.ExecuteNonQuery("insert into prelancscpapuracao (documentoapuracao, valor, filtroempresa) values (@p0, 10, @p1)", com.AutoId, empresa);
			SelDocumentoSv sv = new SelDocumentoSv(pb);
			DataSet tree = new DataSet();
			object custom = null;
			// Builds the tree's tables first, so FillObjectTree has the ARLancada column to fill.
			sv.MountObjectTree(tree, new BrabevexHashTable(), new BrabevexHashTable(), new BrabevexHashTable(), ref custom);
			DataSet filters = BrabevexFilter.MountSet();
			// The LIKE pattern empresa + "%" matches both documents and no other company's.
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "NumeroDocumento", empresa + "%", filters);
			sv.FillObjectTree(tree, filters, null, false, 0, true, 0, new BrabevexHashTable(), ref custom);
			// Sorted by number, so row 0 is "A" (apportioned) and row 1 is "B".
			DataRow[] linhas = tree.Tables["Documento"].Select("", "NumeroDocumento");
			Assert.Equal(2, linhas.Length);
			Assert.True((bool)linhas[0]["ARLancada"]);
			Assert.False((bool)linhas[1]["ARLancada"]);
		}

		/// <summary>An offset whose customer has no receiving agent is refused (FrmPagamentoSv 5): the settlement it makes needs one (048's receipts reports read it).</summary>
		[Fact]
		public void OffsetNeedsTheCustomersReceivingAgent()
		{
			// Offset type, and a customer created with no receiving agent.
			TipoRecebimento ec = Novo(new TipoRecebimento(pb), t => { t.Codigo = empresa; t.Descricao = "EC"; t.TipoOperacao = "EC"; });
			Cliente cliente = Novo(new Cliente(pb), c => { c.CodigoCliente = new Random().Next(100000, 999999); });
			idCliente = cliente.AutoId;
			DocumentosReceber doc = Novo(new DocumentosReceber(pb), d => { d.NumeroDocumento = empresa; d.ClienteDocumento = cliente; d.EmpresaDocumento = empresa; d.ValorDocumentoReceber = d.TotalaReceber = 100m; });
			Pagamento pag = Novo(new Pagamento(pb), p => { p.Tipo = ec; p.ClienteEncontroContas = cliente; p.FiltroEmpresa = empresa; p.ValorAPagar = 100m; p.Data = DateTime.Today; });
			// One offset line of 40 against a receivable of 100, enough for RealizarEncontroContas
			// to have something to settle.
			Novo(new EncontroContas(pb), l => { l.PagamentoEC = pag; l.DocumentoReceber = doc; l.ValorPendente = 100m; l.ValorBaixar = 40m; });
			InvalidOperationException erro = Assert.Throws<InvalidOperationException>(() => new FrmPagamentoSv(pb).RealizarEncontroContas(pag.AutoId));
			Assert.Contains("agente recebedor", erro.Message);
			// The refusal comes before any write-off is written.
			Assert.Equal(0L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from documentosbaixas where empresabaixa = @p0", empresa).Rows[0][0]));
		}
			/// <summary>A receiving agent is found by "company.code", the key 007 ActBordero composes from what is typed (was "Código não encontrado").</summary>
		[Fact]
		public void ReceivingAgentIsFoundByCompanyAndCode()
		{
			// Two agents share the code in companies E9 and E8; "E9." + code must pick the E9 one,
			// not just the first by code. Dispose removes both by code.
			pb.ExecuteNonQuery("insert into agentesrecebedores (codigo, descricao, empresaagrecebedor) values (@p0, 'Cobrança', 'E9'), (@p0, 'Outra', 'E8')", empresa);
			AgenteRecebedor agente = new AgenteRecebedor(pb);
			agente.LoadByEKey("E9." + empresa);
			Assert.True(agente.IsPersistent);
			Assert.Equal("Cobrança", agente.Descricao);
		}

		/// <summary>The searches and grid row screens the finance screens' fields and grids name (in no part before) open as their callers name them.</summary>
		[Fact]
		public void SearchesAndRowScreensTheFieldsNameOpen()
		{
			ClientThread thread = Logado();
			// Each entry is namespace and class name of a screen to open.
			string[][] telas = {
				new[] { "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor" }, new[] { "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelTipoRecebimento" },
				new[] { "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCarteira" }, new[] { "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelBorderoRemessa" },
				new[] { "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelCronogramaMedicao" }, new[] { "PelsaZa.SGE.Fronteira", "SelAgenteComercial" },
				new[] { "PelsaZa.SGE.Fronteira", "SelCategoriaCredor" }, new[] { "PelsaZa.OfficeManager.Fronteira", "SelEstado" },
				new[] { "PelsaZa.OfficeManager.Fronteira", "SelMunicipio" } };
			foreach (string[] tela in telas)
			{
				List<string> mensagens = new List<string>();
				IFrmBrabevex frm = null;
				// Every 200 ms the timer closes any modal dialog with Cancel and records its
				// title, so an error box raised while opening cannot block the test and shows up
				// in the assertion.
				using (Timer timer = new Timer { Interval = 200 })
				{
					timer.Tick += delegate
					{
						foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
							if (form.Modal)
							{
								mensagens.Add(form.Text);
								form.DialogResult = DialogResult.Cancel;
							}
					};
					timer.Start();
					// Opened with menu 0 and the class name in two slots of the provider info; the
					// returned form must be of that class.
					BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "Frm", tela[0], tela[1], "", tela[1]), ref frm, "", 0, thread);
				}
				Assert.True(mensagens.Count == 0, tela[1] + ": " + string.Join(" | ", mensagens));
				Assert.Equal(tela[1], frm.GetType().Name);
				((Form)frm).Close();
			}
		}
			/// <summary>172 ParBorderoRemessa from its menu row (no set handed over): its occurrence list is filled and Novo starts a remittance ("01").</summary>
		[Fact]
		public void RemittanceParameterScreenFromTheMenuStartsANewRemittance()
		{
			ClientThread thread = Logado();
			List<string> mensagens = new List<string>();
			IFrmBrabevex frm = null;
			using (Timer timer = new Timer { Interval = 200 })
			{
				// Same modal-dialog guard as above, kept running while the screen opens and while
				// New is clicked.
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
						if (form.Modal)
						{
							mensagens.Add(form.Text);
							form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				// Opened from its menu row, so no set is handed to it before New.
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "ParBorderoRemessa"), ref frm, "", 356, thread);
				((PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ParBorderoRemessa)frm).btnBrabevexNew_Click(null, EventArgs.Empty);
			}
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			ComboBox geracao = (ComboBox)((Control)frm).Controls.Find("cpoOcorrenciaGeracao", true)[0];
			// Four occurrences are listed and New selects "01 - Remessa".
			Assert.Equal(4, geracao.Items.Count);
			Assert.Equal("01 - Remessa", geracao.Text);
			((Form)frm).Close();
		}
	}
}
