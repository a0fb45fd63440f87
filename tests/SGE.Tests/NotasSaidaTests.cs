/*
 * Exercises export shipments and the output-invoice servers in three ways. The first is an
 * in-process boundary broker built on a session DataSet and kept for the test's lifetime; Save,
 * Search and Operacao wrap its calls, and each asserts that Erro finds no error. The second is
 * persistence objects made through Novo on separate brokers. The third is screens opened from
 * their menu entries, where a timer answers modal boxes. Controller tests take a broker from
 * Sessao with an open transaction, and Fechar closes it in finally. Rows made through Novo on
 * short-lived brokers are not removed by these tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Export shipments (part 114: FrmEmbarqueLoteExportacao, SelEmbarqueLoteExportacao) through the in-process boundary
	/// and their server twins (PelsaZa.SGE.Exportacao.FronteiraSv). Needs the database of db/setup.sh.
	/// </summary>
	public class NotasSaidaTests : IDisposable
	{
		/// <summary>
		/// OBJ names both the table in the exchanged DataSets and the object in the key arrays;
		/// ENTIDADE is the entity type those arrays name.
		/// </summary>
		private const string OBJ = "EmbarqueLoteExportacao";
		private const string ENTIDADE = "PelsaZa.SGE.Entidade.EmbarqueLoteExportacao";
		/// <summary>
		/// The two descriptors differ only in the screen class, so Save goes through the data-entry
		/// screen's server and Search through the search screen's server.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmEmbarqueLoteExportacao", "PelsaZa.SGE.Exportacao.Fronteira", "FrmEmbarqueLoteExportacao", "", "frm:3455", OBJ };
		private static readonly string[] SEL = { "", "SelEmbarqueLoteExportacao", "PelsaZa.SGE.Exportacao.Fronteira", "SelEmbarqueLoteExportacao", "", "frm:3455", OBJ };
		private readonly BrabevexBoundaryBroker boundary;

		/// <summary>
		/// One SessionInfo row logs the boundary in as admin with culture pt-BR and an empty
		/// suffix; the broker is disposed in Dispose.
		/// </summary>
		public NotasSaidaTests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
		}

		public void Dispose()
		{
			boundary.Dispose();
		}

		private static string Unico()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 7);
		}

		/// <summary>
		/// Creates, fills and saves the object in one step, then returns it so its AutoId and
		/// references can be used.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update(true);
			return obj;
		}

		/// <summary>
		/// The tests pass 1 to insert, 2 to edit and 3 to delete, set on the first row's
		/// BrabevexObj_Ev column, which is added when the tree lacks it. The result is the first
		/// returned row, or null when no OBJ row comes back, as after a delete.
		/// </summary>
		private DataRow Save(DataSet tree, int ev)
		{
			DataTable table = tree.Tables[OBJ];
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, FRM, "", null);
			Assert.Null(Erro(ret));
			return ret.Tables.Contains(OBJ) && ret.Tables[OBJ].Rows.Count > 0 ? ret.Tables[OBJ].Rows[0] : null;
		}

		/// <summary>
		/// campos are name/value pairs: ("PedidoVenda", 42, "Processada", false) adds two simple
		/// fields to the main filter row. An odd count throws when the last value is read.
		/// </summary>
		private DataTable Search(params object[] campos)
		{
			DataSet filters = BrabevexFilter.MountSet();
			int principal = BrabevexFilter.CreateMainRow(filters);
			for (int i = 0; i < campos.Length; i += 2)
				BrabevexFilter.CreateSimpleField(principal, (string)campos[i], campos[i + 1], filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { OBJ, "0", ENTIDADE }, SEL, "", null);
			Assert.Null(Erro(ret));
			return ret.Tables[OBJ];
		}

		/// <summary>
		/// Sends a single named parameter to the remote method and returns whatever value the
		/// method hands back.
		/// </summary>
		private object Operacao(string metodo, string chave, object valor)
		{
			BrabevexHashTable pars = new BrabevexHashTable(1);
			pars[chave] = valor;
			DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null)),
				new string[] { "BrabevexObject", "0", metodo }, FRM);
			Assert.Null(Erro(ret));
			return BrabevexRemoteMethod.GetReturnedValue(ret, BrabevexBoundaryBroker.MountThread(null));
		}

		[Fact]
		public void FrmEmbarqueLoteExportacaoCreatesEditsAndDeletesAShipmentThatSelEmbarqueLoteExportacaoFinds()
		{
			int pedido;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pedido = Novo(new Pedido(pb), p => { p.Numero = new Random().Next(100000, 999999999); p.Data = new DateTime(2031, 2, 3); }).AutoId;
			string codigo = Unico();
			DataSet tree = boundary.MountObjectTree(new string[] { OBJ, "0", ENTIDADE }, FRM, null);
			Assert.Null(Erro(tree));
			tree.Tables.Remove("CustomValue");
			DataRow row = tree.Tables[OBJ].NewRow();
			row["Codigo"] = codigo;
			row["PedidoVenda"] = pedido;
			row["Data"] = new DateTime(2031, 2, 10);
			// Quantity 12.5 at 100 per unit gives the 1250 total in foreign currency.
			row["QuantidadeEmbarcada"] = 12.5m;
			row["ValorUnitarioMoedaEstrangeira"] = 100m;
			row["ValorTotalMoedaEstrangeira"] = 1250m;
			row["TipoConhecimentoTransporte"] = "10";
			row["NaturezaExportacao"] = "0";
			tree.Tables[OBJ].Rows.Add(row);
			int id = Convert.ToInt32(Save(tree, 1)["AutoId"]);
			Assert.True(id > 0);

			DataTable found = Search("PedidoVenda", pedido);
			Assert.Single(found.Rows);
			Assert.Equal(codigo, Convert.ToString(found.Rows[0]["Codigo"]));
			Assert.Equal(12.5m, Convert.ToDecimal(found.Rows[0]["QuantidadeEmbarcada"]));
			Assert.Equal("10", Convert.ToString(found.Rows[0]["TipoConhecimentoTransporte"]));
			// The search's unticked "Processada" box asks for false: a shipment saved without the flag is found.
			Assert.Single(Search("PedidoVenda", pedido, "Processada", false).Rows);
			Assert.Empty(Search("PedidoVenda", pedido, "Processada", true).Rows);

			// The invoice items shipped and the exchange contracts settled come with the shipment (its two grids) and go with it.
			int item;
			// One item of 4.5 and one settlement of 1250 are attached to the saved shipment on a
			// separate broker, after the boundary insert.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				EmbarqueLoteExportacao embarque = new EmbarqueLoteExportacao(pb);
				embarque.Load(id);
				item = Novo(new ItemNotaEmbarcado(pb), i => { i.Embarque = embarque; i.Quantidade = 4.5m; }).AutoId;
				Novo(new LiquidacaoContratoCambioEmbarque(pb), l => { l.EmbarqueLiquidante = embarque; l.ValorLiquidado = 1250m; });
			}
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", id, filters);
			// Loading through the data-entry descriptor by AutoId brings the shipment with its
			// ItemNotaEmbarcado and LiquidacaoContratoCambioEmbarque tables.
			DataSet aberto = boundary.FillObjectTree(filters, null, new string[] { "True", "1", "False", "0" }, new string[] { OBJ, "0", ENTIDADE }, FRM, "", null);
			Assert.Null(Erro(aberto));
			Assert.Single(aberto.Tables["ItemNotaEmbarcado"].Rows);
			Assert.Equal(4.5m, Convert.ToDecimal(aberto.Tables["ItemNotaEmbarcado"].Rows[0]["Quantidade"]));
			Assert.Equal(1250m, Convert.ToDecimal(Assert.Single(aberto.Tables["LiquidacaoContratoCambioEmbarque"].Rows.Cast<DataRow>())["ValorLiquidado"]));

			// DataSet.Clone copies only the schema. The new row takes every value of the first row
			// and then the saved AutoId, so event 2 updates that shipment.
			DataSet edit = tree.Clone();
			DataRow changed = edit.Tables[OBJ].NewRow();
			changed.ItemArray = row.ItemArray;
			changed["AutoId"] = id;
			changed["Processada"] = true;
			changed["Navio"] = "Atlântico";
			edit.Tables[OBJ].Rows.Add(changed);
			Save(edit, 2);
			// Reloaded through persistence to check the edit, including that the order link
			// survived.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				EmbarqueLoteExportacao embarque = new EmbarqueLoteExportacao(pb);
				embarque.Load(id);
				Assert.True(embarque.Processada);
				Assert.Equal("Atlântico", embarque.Navio);
				Assert.Equal(pedido, embarque.PedidoVenda.AutoId);
			}

			DataSet del = tree.Clone();
			// A delete only needs the AutoId; the shipment must then be gone from the search, and
			// its invoice item gone with it.
			DataRow gone = del.Tables[OBJ].NewRow();
			gone["AutoId"] = id;
			del.Tables[OBJ].Rows.Add(gone);
			Assert.Null(Save(del, 3));
			Assert.Equal(0, Search("PedidoVenda", pedido).Rows.Count);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				ItemNotaEmbarcado gone2 = new ItemNotaEmbarcado(pb);
				gone2.AutoId = item;
				Assert.False(gone2.Exists());
			}
		}

		[Fact]
		public void ObterDadosPedidoGivesThePortAndTheUnitPriceOfTheOrderAndNothingForAnUnknownOne()
		{
			int pedido;
			string porto;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Municipio municipio = Novo(new Municipio(pb), m => { m.Codigo = Unico(); m.Nome = "Porto de teste"; });
				// The port returned is the municipality's EKey, compared as text.
				porto = municipio.EKey;
				Pedido p = Novo(new Pedido(pb), x => { x.Numero = new Random().Next(100000, 999999999); x.Coleta = municipio; });
				Novo(new ItemPedidoProduto(pb), i => { i.PedidoItem = p; i.PrecoUnitario = 812.25m; });
				pedido = p.AutoId;
			}
			BrabevexHashTable dados = new BrabevexHashTable();
			// The method returns a serialized hashtable that LoadString reads back; an unknown id
			// (-5) returns an empty string.
			dados.LoadString((string)Operacao("ObterDadosPedido2158", "idPedido", pedido));
			Assert.Equal(porto, Convert.ToString(dados["Porto"]));
			Assert.Equal(812.25m, Convert.ToDecimal(dados["PrecoUnitarioMoedaEstrangeira"]));
			Assert.Equal("", (string)Operacao("ObterDadosPedido2158", "idPedido", -5));
		}

		[Fact]
		public void ObterCotacaoTakesTheForeignCurrencysQuotationOfTheDateOnly()
		{
			// A random day within 3000 days keeps this date clear of quotations left by other
			// runs.
			DateTime data = new DateTime(2090, 1, 1).AddDays(new Random().Next(0, 3000));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Moeda real = Novo(new Moeda(pb), m => { m.Codigo = "R" + Unico(); m.Nome = "Nacional"; m.Estrangeira = false; });
				Moeda dolar = Novo(new Moeda(pb), m => { m.Codigo = "D" + Unico(); m.Nome = "Dólar"; m.Estrangeira = true; });
				// The national currency's quotation and the dollar's quotation for the next day
				// (9) must both be ignored: only 5.4321 matches. The day before has none and gives
				// 0.
				Novo(new Cotacao(pb), c => { c.Codigo = real; c.DataCotacao = data; c.Valor = 1m; });
				Novo(new Cotacao(pb), c => { c.Codigo = dolar; c.DataCotacao = data; c.Valor = 5.4321m; });
				Novo(new Cotacao(pb), c => { c.Codigo = dolar; c.DataCotacao = data.AddDays(1); c.Valor = 9m; });
			}
			Assert.Equal(5.4321m, Convert.ToDecimal(Operacao("ObterCotacao2159", "data", data)));
			Assert.Equal(0m, Convert.ToDecimal(Operacao("ObterCotacao2159", "data", data.AddDays(-1))));
		}

		/// <summary>Opens the screen as its menu entry does; modal boxes it shows are closed and their texts returned.</summary>
		private static object AbrirTela(string ns, string classe, int menu, List<string> mensagens)
		{
			Brabevex.Client.Context.BrabevexApplicationContext app = new Brabevex.Client.Context.BrabevexApplicationContext();
			app.FullOnlineRptExpPath = new Brabevex.Server.Context.BrabevexApplicationContext().FullOnlineRptExpPath;
			ClientThread thread = new ClientThread(new Brabevex.Client.Context.BrabevexSessionContext(app));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			Brabevex.Client.Presentation.Forms.IFrmBrabevex frm = null;
			// While PrepareForm runs, every 200 ms the timer cancels any modal form and records
			// its texts. The open forms are copied to a list first, because closing one changes
			// Application.OpenForms. The timer is disposed once PrepareForm returns.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (System.Windows.Forms.Form form in new List<System.Windows.Forms.Form>(System.Linq.Enumerable.Cast<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms)))
						if (form.Modal)
						{
							mensagens.Add(Textos(form));
							form.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						}
				};
				timer.Start();
				Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, thread);
			}
			// The failure text carries the thread exception's package, number and description.
			Assert.True(frm != null, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			return frm;
		}

		/// <summary>
		/// Joins the control's Text with the texts of all its descendants, depth first. For a
		/// ListView each item's text and second column are added too.
		/// </summary>
		private static string Textos(System.Windows.Forms.Control pai)
		{
			string texto = pai.Text;
			if (pai is System.Windows.Forms.ListView)
				foreach (System.Windows.Forms.ListViewItem item in ((System.Windows.Forms.ListView)pai).Items)
					texto += " " + item.Text + " " + (item.SubItems.Count > 1 ? item.SubItems[1].Text : "");
			foreach (System.Windows.Forms.Control filho in pai.Controls)
				texto += " " + Textos(filho);
			return texto;
		}

		[Fact]
		public void FrmAndSelEmbarqueLoteExportacaoOpenFromTheirMenuEntries()
		{
			// One list gathers the boxes of both openings, so the checks cover both screens.
			List<string> mensagens = new List<string>();
			object frm = AbrirTela("PelsaZa.SGE.Exportacao.Fronteira", "FrmEmbarqueLoteExportacao", 506, mensagens);
			Assert.IsType<PelsaZa.SGE.Exportacao.Fronteira.FrmEmbarqueLoteExportacao>(frm);
			((System.Windows.Forms.Form)frm).Dispose();
			object sel = AbrirTela("PelsaZa.SGE.Exportacao.Fronteira", "SelEmbarqueLoteExportacao", 510, mensagens);
			Assert.IsType<PelsaZa.SGE.Exportacao.Fronteira.SelEmbarqueLoteExportacao>(sel);
			((System.Windows.Forms.Form)sel).Dispose();
			// The data-entry screen first shows its search (SelEmbarqueLoteExportacao, modal); no error box may come.
			Assert.DoesNotContain(mensagens, m => m.Contains("Detalhes"));
			Assert.Contains(mensagens, m => m.Contains("Recuperar"));
		}

		// ---- controllers the output-invoice twins (parts 137, 138, 140) call ----

		/// <summary>A broker in a session whose current company is empresa, inside a transaction its caller rolls back.</summary>
		private static BrabevexPersistenceBroker Sessao(string empresa)
		{
			// Builds a server session as admin. EmpresaCorrente is set only when a code is given,
			// and the broker's connection and transaction are opened before it is returned.
			Brabevex.Server.Context.BrabevexSessionContext session = new Brabevex.Server.Context.BrabevexSessionContext(new Brabevex.Server.Context.BrabevexApplicationContext());
			session.UserId = "admin";
			if (empresa != null)
				session.CustomValue["EmpresaCorrente"] = empresa;
			BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(new Brabevex.Server.Context.BrabevexThreadContext(session));
			pb.OpenConnection();
			pb.BeginTransaction();
			return pb;
		}

		private static void Fechar(BrabevexPersistenceBroker pb)
		{
			// Closes the transaction first and then the connection.
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		[Fact]
		public void ObterEmbarquesNotaGivesEachShipmentCarryingItemsOfTheInvoiceOnce()
		{
			BrabevexPersistenceBroker pb = Sessao(null);
			try
			{
				NotaFiscalSaida nota = Novo(new NotaFiscalSaida(pb), n => n.Numero = 771);
				NotaFiscalSaida outra = Novo(new NotaFiscalSaida(pb), n => n.Numero = 772);
				ItemNFSProduto i1 = Novo(new ItemNFSProduto(pb), i => i.NFSItem = nota);
				ItemNFSProduto i2 = Novo(new ItemNFSProduto(pb), i => i.NFSItem = nota);
				ItemNFSProduto i3 = Novo(new ItemNFSProduto(pb), i => i.NFSItem = outra);
				string u = Unico();
				// The shipments are created in the order B, A, C. A carries both items of the
				// invoice, B carries i2 again, and C carries only an item of the other invoice.
				EmbarqueLoteExportacao b = Novo(new EmbarqueLoteExportacao(pb), e => e.Codigo = "B" + u);
				EmbarqueLoteExportacao a = Novo(new EmbarqueLoteExportacao(pb), e => e.Codigo = "A" + u);
				EmbarqueLoteExportacao c = Novo(new EmbarqueLoteExportacao(pb), e => e.Codigo = "C" + u);
				foreach (ItemNFSProduto item in new[] { i1, i2 })
					Novo(new ItemNotaEmbarcado(pb), x => { x.Embarque = a; x.ItemNFS = item; });
				Novo(new ItemNotaEmbarcado(pb), x => { x.Embarque = b; x.ItemNFS = i2; });
				Novo(new ItemNotaEmbarcado(pb), x => { x.Embarque = c; x.ItemNFS = i3; });
				EmbarquesLotesExportacao embarques = new PelsaZa.SGE.Exportacao.ControleSv.ControleEmbarque(pb).ObterEmbarquesNota(nota);
				// A comes back once despite its two links and ahead of B, although B was created
				// first; C is absent.
				Assert.Equal(new[] { "A" + u, "B" + u }, embarques.Cast<EmbarqueLoteExportacao>().Select(e => e.Codigo).ToArray());
			}
			finally
			{
				Fechar(pb);
			}
		}

		[Fact]
		public void ObterAliquotaICMSEntreEstadosGivesTheRegisteredRateOrMinusOne()
		{
			BrabevexPersistenceBroker pb = Sessao(null);
			try
			{
				// Made-up state codes keep these rows apart from real states.
				Estado mg = Novo(new Estado(pb), e => e.Sigla = "Q1");
				Estado sp = Novo(new Estado(pb), e => e.Sigla = "Q2");
				Novo(new IcmsPorEstado(pb), t => { t.EstadoOrigem = mg; t.EstadoDestino = sp; t.ICMS = 12m; });
				PelsaZa.SGE.NotasFiscais.ControleSv.ControleICMSPorEstado controle = new PelsaZa.SGE.NotasFiscais.ControleSv.ControleICMSPorEstado(pb);
				Assert.Equal(12m, controle.ObterAliquotaICMSEntreEstados(mg, sp));
				// Only the Q1→Q2 rate is on file, so the reverse pair gives -1 from the rate
				// method and null from the record method.
				Assert.Equal(-1m, controle.ObterAliquotaICMSEntreEstados(sp, mg));
				Assert.Null(controle.ObterICMSEntreEstados(sp, mg));
			}
			finally
			{
				Fechar(pb);
			}
		}

		[Fact]
		public void ObterConfiguracaoEmpresaCorrenteFindsTheCompanysReceivablesSettingsAndRefusesWhenRequiredAndMissing()
		{
			// "R" plus five characters is the company code put in the session, which no company
			// has yet.
			string codigo = "R" + Unico().Substring(0, 5);
			BrabevexPersistenceBroker pb = Sessao(codigo);
			try
			{
				PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.ControleConfiguracaoContasReceber controle =
					new PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.ControleConfiguracaoContasReceber(pb);
				// Returns null both before the company exists and before it has settings, when the
				// settings are not required.
				Assert.Null(controle.ObterConfiguracaoEmpresaCorrente(false));
				Novo(new Empresa(pb), e => e.Codigo = codigo);
				Assert.Null(controle.ObterConfiguracaoEmpresaCorrente(false));
				// When settings are required and missing it throws. The thread's exception then
				// describes the missing receivables settings and is cleared, so it does not carry
				// over.
				Assert.ThrowsAny<Exception>(() => controle.ObterConfiguracaoEmpresaCorrente(true));
				Assert.Contains("contas a receber", pb.Thread.Exception.FullDescription);
				pb.Thread.Exception.Clear();
				// Settings filtered on the company's code are enough for the required call to
				// return them.
				Novo(new UtilitariosContasReceber(pb), u => { u.FiltroEmpresa = codigo; u.SugerirNaturezaContasReceber = true; });
				Assert.True(controle.ObterConfiguracaoEmpresaCorrente(true).SugerirNaturezaContasReceber);
			}
			finally
			{
				Fechar(pb);
			}
		}

		// ---- part 135: FrmNotaFiscalSaidaEmpreiteiro (a contractor's output invoice) and SelNotaFiscalSaida, generic server over NotaFiscalSaida ----

		private static readonly string[] EMPREITEIRO = { "", "FrmNotaFiscalSaidaEmpreiteiro", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaEmpreiteiro", "", "frm:3810", "NotaFiscalSaida" };
		/// <summary>
		/// Same shape as the shipment descriptors, pairing the contractor invoice screen with the
		/// generic invoice search.
		/// </summary>
		private static readonly string[] SEL_NFS = { "", "SelNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1604", "NotaFiscalSaida" };

		[Fact]
		public void FrmNotaFiscalSaidaEmpreiteiroSavesTheContractorsInvoiceThatSelNotaFiscalSaidaFindsAndDeletes()
		{
			const string NFS = "NotaFiscalSaida", ENT = "PelsaZa.SGE.Entidade.NotaFiscalSaida";
			int credor, serie, tipo, empresa;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Empreiteiro " + Unico(); p.Tipo = "F"; });
				// A random code from 2000 to 3999, as a short, for the contractor creditor.
				credor = Novo(new Credor(pb), c => { c.Codigo = (short)new Random().Next(2000, 4000); c.PessoaCredor = pessoa; }).AutoId;
				serie = Novo(new SerieNotaFiscal(pb), x => x.Serie = "E").AutoId;
				tipo = Novo(new TipoOperacaoNF(pb), x => { x.Codigo = "E" + Unico().Substring(0, 4); x.Descricao = "Empreitada"; }).AutoId;
				empresa = Novo(new Empresa(pb), x => x.Codigo = "E" + Unico().Substring(0, 6)).AutoId;
			}
			DataSet tree = boundary.MountObjectTree(new string[] { NFS, "0", ENT }, EMPREITEIRO, null);
			Assert.Null(Erro(tree));
			tree.Tables.Remove("CustomValue");
			DataRow row = tree.Tables[NFS].NewRow();
			row["Numero"] = 8123;
			row["Serie"] = serie;
			row["TipoOperacaoNota"] = tipo;
			row["EmpresaNota"] = empresa;
			row["Empreiteiro"] = credor;
			row["EmpreiteiroVolumeDescarregado"] = 40m;
			// 40 units unloaded at 25 each give the 1000 total.
			row["EmpreiteiroValorUnitarioVolume"] = 25m;
			row["EmpreiteiroValorTotal"] = 1000m;
			row["EmpreiteiroValorCTRC"] = 80m;
			row["EmpreiteiroData"] = new DateTime(2031, 4, 5);
			tree.Tables[NFS].Rows.Add(row);
			// The event column is added after the row, and 1 asks for an insert.
			tree.Tables[NFS].Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = (short)1;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { NFS, "0", NFS, "0" }, EMPREITEIRO, "", null);
			Assert.Null(Erro(ret));
			int id = Convert.ToInt32(ret.Tables[NFS].Rows[0]["AutoId"]);

			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "Empreiteiro", credor, filters);
			DataSet achados = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { NFS, "0", ENT }, SEL_NFS, "", null);
			Assert.Null(Erro(achados));
			DataRow achado = Assert.Single(achados.Tables[NFS].Rows.Cast<DataRow>());
			Assert.Equal(id, Convert.ToInt32(achado["AutoId"]));
			Assert.Equal(1000m, Convert.ToDecimal(achado["EmpreiteiroValorTotal"]));
			Assert.Equal(new DateTime(2031, 4, 5), Convert.ToDateTime(achado["EmpreiteiroData"]));
			// the search's "AR Lançada" column: the invoice has its result pre-entries
			Assert.False(Convert.ToBoolean(achado["ARLancada"]));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into prelancsnfsapuracao (documentoapuracao, valor) values (@p0, 1000)", id);
			achados = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { NFS, "0", ENT }, SEL_NFS, "", null);
			Assert.True(Convert.ToBoolean(Assert.Single(achados.Tables[NFS].Rows.Cast<DataRow>())["ARLancada"]));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("delete from prelancsnfsapuracao where documentoapuracao = @p0", id);

			DataSet del = tree.Clone();
			DataRow gone = del.Tables[NFS].NewRow();
			gone["AutoId"] = id;
			// Event 3 deletes by AutoId; the search by contractor must then come back empty.
			gone["BrabevexObj_Ev"] = (short)3;
			del.Tables[NFS].Rows.Add(gone);
			Assert.Null(Erro(boundary.UpdateObjectTree(del, new string[] { NFS, "0", NFS, "0" }, EMPREITEIRO, "", null)));
			achados = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { NFS, "0", ENT }, SEL_NFS, "", null);
			Assert.Empty(achados.Tables[NFS].Rows);
		}

		/// <summary>560's Excluir deletes the invoice with its product items: one left behind, pointing at no invoice, made SelItemNFSProduto (176's item field) fail.</summary>
		[Fact]
		public void FrmNotaFiscalSaidaEmpreiteiroDeletesTheInvoiceWithItsItems()
		{
			string descricao = "Empreitada " + Unico();
			int id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The invoice and its item are inserted with raw SQL, so only the boundary delete
				// under test removes them.
				id = Convert.ToInt32(pb.ExecuteQuery("insert into notasfiscaissaida (numero) values (8124) returning autoid").Rows[0][0]);
				pb.ExecuteNonQuery("insert into itensnfsproduto (nfsitem, descricaomaterial) values (@p0, @p1)", id, descricao);
			}
			try
			{
				DataSet del = boundary.MountObjectTree(new string[] { "NotaFiscalSaida", "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" }, EMPREITEIRO, null);
				del.Tables.Remove("CustomValue");
				del.Tables["NotaFiscalSaida"].Columns.Add("BrabevexObj_Ev", typeof(short));
				DataRow gone = del.Tables["NotaFiscalSaida"].NewRow();
				gone["AutoId"] = id;
				gone["BrabevexObj_Ev"] = (short)3;
				del.Tables["NotaFiscalSaida"].Rows.Add(gone);
				Assert.Null(Erro(boundary.UpdateObjectTree(del, new string[] { "NotaFiscalSaida", "0", "NotaFiscalSaida", "0" }, EMPREITEIRO, "", null)));
				DataSet filters = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "DescricaoMaterial", descricao, filters);
				// Searching items by description through the item search must succeed and find
				// none left.
				DataSet achados = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, new string[] { "ItemNFSProduto", "0",
					"PelsaZa.SGE.Entidade.ItemNFSProduto" }, new string[] { "", "FrmItemNFSProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFSProduto", "", "frm:1606", "ItemNFSProduto" }, "", null);
				Assert.Null(Erro(achados));
				Assert.Empty(achados.Tables["ItemNFSProduto"].Rows);
			}
			finally
			{
				// Deletes both rows again in case the boundary delete failed.
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from itensnfsproduto where descricaomaterial = @p0; delete from notasfiscaissaida where autoid = @p1", descricao, id);
			}
		}

		[Fact]
		public void FrmNotaFiscalSaidaEmpreiteiroOpensFromItsMenuThroughItsSearch()
		{
			List<string> mensagens = new List<string>();
			object frm = AbrirTela("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaEmpreiteiro", 560, mensagens);
			Assert.IsType<PelsaZa.SGE.NotasFiscais.Fronteira.FrmNotaFiscalSaidaEmpreiteiro>(frm);
			((System.Windows.Forms.Form)frm).Dispose();
			Assert.DoesNotContain(mensagens, m => m.Contains("Detalhes"));
			Assert.Contains(mensagens, m => m.Contains("Recuperar"));
		}

		/// <summary>
		/// 024 ActImpressaoGPS from its menu row: recovering the invoices with no tax code is refused with the text of f-NotasFiscais 4
		/// (before its row in db/seed.sql the user read only "f-NotasFiscais 4").
		/// </summary>
		[Fact]
		public void ImpressaoGPSWithoutTaxCodeRefusesWithItsMessageText()
		{
			// Opened like the others; its boxes on opening are discarded into a throwaway list.
			System.Windows.Forms.Form frm = (System.Windows.Forms.Form)AbrirTela("PelsaZa.SGE.NotasFiscais.Fronteira", "ActImpressaoGPS", 556, new List<string>());
			try
			{
				frm.Show();
				// The public click handler is invoked by reflection on the shown form, and the box
				// it raises must name the tax-code field and say it is required.
				List<string> mensagens = Responder(delegate { frm.GetType().GetMethod("btnRecuperaNotas_Click").Invoke(frm, new object[] { null, EventArgs.Empty }); });
				Assert.Contains(mensagens, m => m.Contains("Código do imposto:") && m.Contains("Campo obrigatório não preenchido"));
			}
			finally
			{
				frm.Dispose();
			}
		}
	}
}
