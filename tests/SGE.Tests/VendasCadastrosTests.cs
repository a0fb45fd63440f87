/*
 * Tests that drive the sales registers and the output invoice screens against a live database. The
 * theory seeds a person, an address and a customer with a persistence broker, puts their generated
 * ids into the typed values, and hands everything to RegistroTeste.Verificar. The two facts mount
 * an object tree through a boundary broker, add rows marked with BrabevexObj_Ev = 1, and save the
 * tree with UpdateObjectTree. They then check the stored rows with direct SQL, and one also reads
 * the invoice back with FillObjectTree. The last theory opens invoice screens from their menu
 * entries, clicks New, and asks each named grid for its row screen. Linha, Sessao and SemErro are
 * the shared helpers that build rows, the session and the error check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The sales registers that customer, agent, order and invoice fields open, and the output invoice's
	/// transport (CT-e) and drawback grids saved through FrmNotaFiscalSaidaUniversalSv (part 140). Needs the database of db/setup.sh.
	/// </summary>
	public class VendasCadastrosTests
	{
		/// <summary>
		/// A four-digit suffix drawn once and shared by every test in the class, so that codes
		/// typed in one run, such as "A4821" or plate "CT4821", most likely differ from those of
		/// another run.
		/// </summary>
		private static readonly string n = new Random().Next(1000, 9999).ToString();

		/// <summary>"{pessoa}", "{endereco}" and "{cliente}" in a typed value stand for a person, an address and a customer made for the test.</summary>
		[Theory]
		[InlineData("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "SelCliente", "clientes", "CodigoCliente=", "PessoaCliente={pessoa}", "ValorLimiteCredito=1500", "Ativo=true")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "SelAgenteComercial", "agentescomerciais", "Codigo=A", "Descricao=Representante teste", "PercComissaoProdutos=3", "Ativo=true")]
		[InlineData("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmEnderecoEntrega", "SelEnderecoEntrega", "enderecosentrega", "Cliente={cliente}", "Endereco={endereco}")]
		[InlineData("PelsaZa.SGE.Siderurgia.Fronteira", "FrmLoteExportacao", "SelLoteExportacao", "lotesexportacao", "Codigo=L")]
		[InlineData("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmObservacao", "SelObservacao", "observacoes", "Codigo=O", "Texto=Mercadoria destinada a exportação")]
		[InlineData("PelsaZa.SGE.Exportacao.Fronteira", "FrmOrdemPagamentoExportacao", "SelOrdemPagamentoExportacao", "ordenspagamentoexportacao", "Codigo=P", "Data=10/03/2031", "ClienteOrdem={cliente}", "Valor=2500")]
		[InlineData("PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoVenda", "SelSituacaoVenda", "situacoesvenda", "Codigo=S", "Descricao=Liberado teste", "LiberaFaturamento=S")]
		[InlineData("PelsaZa.SGE.Vendas.Fronteira", "FrmPedido", "SelPedido", "pedidos", "Numero=7", "Data=10/03/2031", "ClientePedido={cliente}", "OrdemCompra=OC-77")]
		[InlineData("PelsaZa.SGE.Vendas.Fronteira", "FrmPrazoEntrega", "SelPrazoEntrega", "prazosentrega", "Codigo=", "Descricao=Trinta dias")]
		public void RegisterSavesWhatIsTypedAndItsSearchListsIt(string ns, string frm, string sel, string tabela, params string[] digitados)
		{
			// The placeholder replacement below writes back into the array elements, so it works
			// on a copy and leaves the InlineData arguments untouched.
			string[] valores = (string[])digitados.Clone();
			// Only the first value gets the suffix, and only when it has no placeholder:
			// "Codigo=A" becomes "Codigo=A4821" and "CodigoCliente=" becomes "CodigoCliente=4821",
			// while "Cliente={cliente}" is left for the replacement below.
			if (!valores[0].Contains("{"))
				valores[0] += n;
			// No transaction is begun on this broker; it only seeds the rows the typed values
			// refer to.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The customer insert takes its company from the first coded company, so one is
				// created when none exists; without it empresacliente would get no value.
				if (pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0)
					pb.ExecuteNonQuery("insert into empresas (codigo) values ('T1')");
				// A fresh person, address and customer are inserted for every data row, whether or
				// not its values use them.
				int pessoa = Inserir(pb, "insert into pessoas (nome) values (@p0) returning autoid", "Cliente teste " + n);
				int endereco = Inserir(pb, "insert into enderecos (logradouro) values (@p0) returning autoid", "Rua do Porto " + n);
				// The subselect takes the coded company with the lowest autoid, the same one the
				// check above guarantees.
				int cliente = Inserir(pb, "insert into clientes (pessoacliente, empresacliente) values (@p0, (select codigo from empresas where codigo is not null order by autoid limit 1)) returning autoid", pessoa);
				// For example, "PessoaCliente={pessoa}" becomes "PessoaCliente=" followed by the
				// new person's autoid.
				for (int i = 0; i < valores.Length; i++)
					valores[i] = valores[i].Replace("{pessoa}", pessoa.ToString()).Replace("{endereco}", endereco.ToString()).Replace("{cliente}", cliente.ToString());
			}
			RegistroTeste.Verificar(ns, frm, sel, tabela, valores);
		}

		private static int Inserir(BrabevexPersistenceBroker pb, string sql, object valor)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql, valor).Rows[0][0]);
		}

		[Fact]
		public void TheInvoicesTransportAndDrawbackGridsAreSavedWithItThroughItsServer()
		{
			// The same screen descriptor is passed to MountObjectTree, UpdateObjectTree and
			// FillObjectTree, so all three calls are made on behalf of the same screen.
			string[] frm = { "", "FrmNotaFiscalSaidaUniversal", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaUniversal", "", "frm:5182", "NotaFiscalSaida" };
			string[] raiz = { "NotaFiscalSaida", "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" };
			// A random nine-digit invoice number, so the row saved here can be told apart from
			// rows left by earlier runs.
			int numero = new Random().Next(100000000, 999999999);
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(Sessao()))
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				int veiculo = Inserir(pb, "insert into veiculos (placa) values (@p0) returning autoid", "CT" + n);
				// The mounted tree holds an empty root table, plus child tables reached through
				// relations named "NotaFiscalSaida.<grid>"; its CustomValue table is dropped
				// before the tree is sent back for saving.
				DataSet tree = boundary.MountObjectTree(raiz, frm, null);
				SemErro(tree);
				tree.Tables.Remove("CustomValue");
				DataRow nota = Linha(tree.Tables["NotaFiscalSaida"], "Numero", numero, "DataEmissao", new DateTime(2031, 5, 6), "ValorTotalNota", 0m);
				// Each child row takes the root row's AutoId in its link column (CTe, or
				// NotaFiscal for drawback), so the new children are tied to the invoice inside the
				// same save.
				object chave = nota["AutoId"];
				Linha(tree.Relations["NotaFiscalSaida.Veiculos"].ChildTable, "CTe", chave, "VeiculoAssociado", veiculo);
				Linha(tree.Relations["NotaFiscalSaida.DocumentosOriginarios"].ChildTable, "CTe", chave, "TipoDocumentoOriginario", "55", "Numero", "4711",
					"ChaveAcessoNFe", "31310512345678000199550010000047111000047110", "ValorTotal", 980m);
				Linha(tree.Relations["NotaFiscalSaida.SegurosCarga"].ChildTable, "CTe", chave, "Responsavel", "4", "Seguradora", "Seguradora Teste", "Apolice", "AP-" + n);
				Linha(tree.Relations["NotaFiscalSaida.PontosPassagem"].ChildTable, "CTe", chave, "CodigoPassagem", "BH", "CodigoDestino", "SP");
				Linha(tree.Relations["NotaFiscalSaida.ProcessosReferenciadosDrawback"].ChildTable, "NotaFiscal", chave, "Numero", "AC-" + n, "Origem", "3");
				// Linha adds the state column only to the tables it fills, so the untouched tables
				// of the tree get it here too.
				foreach (DataTable t in tree.Tables)
					if (!t.Columns.Contains("BrabevexObj_Ev"))
						t.Columns.Add("BrabevexObj_Ev", typeof(short));
				// The saved key is read from the returned DataSet, because the id held in the tree
				// before saving is not what is asserted in the database.
				DataSet salvo = boundary.UpdateObjectTree(tree, new string[] { "NotaFiscalSaida", "0", "NotaFiscalSaida", "0" }, frm, "", null);
				SemErro(salvo);
				int id = Convert.ToInt32(salvo.Tables["NotaFiscalSaida"].Rows[0]["AutoId"]);

				// Each grid is checked in its own table by its cte (or notafiscal) column equal to
				// the saved id, with the values typed into the rows above.
				Assert.Equal(veiculo, Convert.ToInt32(pb.ExecuteQuery("select veiculoassociado from veiculoscte where cte = @p0", id).Rows[0][0]));
				DataRow doc = pb.ExecuteQuery("select tipodocumentooriginario, numero, valortotal from documentosoriginarioscte where cte = @p0", id).Rows[0];
				Assert.Equal("55", doc[0]);
				Assert.Equal("4711", doc[1]);
				Assert.Equal(980m, Convert.ToDecimal(doc[2]));
				Assert.Equal("AP-" + n, pb.ExecuteQuery("select apolice from seguroscargacte where cte = @p0 and responsavel = '4'", id).Rows[0][0]);
				Assert.Single(pb.ExecuteQuery("select 1 from pontospassagemtransporte where cte = @p0 and codigodestino = 'SP'", id).Rows);
				Assert.Equal("3", pb.ExecuteQuery("select origem from processosreferenciadosdrawbacknfs where notafiscal = @p0", id).Rows[0][0]);

				// Builds a filter on AutoId alone, then reads the saved invoice back through the
				// screen with FillObjectTree to check that its grids come back as well.
				DataSet filtros = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "AutoId", id, filtros);
				DataSet lido = boundary.FillObjectTree(filtros, null, new string[] { "True", "1", "False", "0" }, raiz, frm, "", null);
				SemErro(lido);
				// Assert.Single returns the one insurance row, so its Seguradora can be compared
				// directly.
				Assert.Equal("Seguradora Teste", Assert.Single(lido.Relations["NotaFiscalSaida.SegurosCarga"].ChildTable.Select())["Seguradora"]);
				Assert.Single(lido.Relations["NotaFiscalSaida.Veiculos"].ChildTable.Select());
			}
		}

		[Fact]
		public void ASalesOrderIsSavedWithItsProductLinesThroughItsServer()
		{
			string[] frm = { "", "FrmPedido", "PelsaZa.SGE.Vendas.Fronteira", "FrmPedido", "", "frm:4331", "Pedido" };
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(Sessao()))
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				int numero = new Random().Next(100000, 999999);
				DataSet tree = boundary.MountObjectTree(new string[] { "Pedido", "0", "PelsaZa.SGE.Entidade.Pedido" }, frm, null);
				SemErro(tree);
				tree.Tables.Remove("CustomValue");
				// The order's AutoId goes into the product line's PedidoItem, which ties the line
				// to the order within the same save.
				DataRow pedido = Linha(tree.Tables["Pedido"], "Numero", numero, "Data", new DateTime(2031, 6, 1));
				Linha(tree.Relations["Pedido.Produtos"].ChildTable, "PedidoItem", pedido["AutoId"], "QtdFaturada", 12m, "PrecoUnitario", 5m, "PrecoTotal", 60m);
				foreach (DataTable t in tree.Tables)
					if (!t.Columns.Contains("BrabevexObj_Ev"))
						t.Columns.Add("BrabevexObj_Ev", typeof(short));
				SemErro(boundary.UpdateObjectTree(tree, new string[] { "Pedido", "0", "Pedido", "0" }, frm, "", null));
				// The line is found through its order's random number; the stored total of 60 is
				// the value typed into the line, which equals 12 × 5.
				DataRow item = pb.ExecuteQuery("select i.qtdfaturada, i.precototal from itenspedidoproduto i join pedidos p on p.autoid = i.pedidoitem where p.numero = @p0", numero).Rows[0];
				Assert.Equal(12m, Convert.ToDecimal(item[0]));
				Assert.Equal(60m, Convert.ToDecimal(item[1]));
			}
		}

		/// <summary>The invoice screens, opened from their menu rows, open each new grid's row screen for a new invoice (a row screen with a
		/// missing search or expand provider fails there, which the server-side tests do not see).</summary>
		[Theory]
		[InlineData("FrmNotaFiscalSaidaUniversal", 564, "PontosPassagem", "Veiculos", "DocumentosOriginarios", "SegurosCarga", "ProcessosReferenciadosDrawback")]
		[InlineData("FrmNotaFiscalSaida", 211, "PontosPassagem", "Veiculos", "DocumentosOriginarios", "SegurosCarga", "ProcessosReferenciados",
			"DocumentosArrecadacaoReferenciados", "ProcessosReferenciadosDrawback", "ListaTickets")]
		public void TheInvoiceScreensOpenTheRowScreensOfTheirNewGrids(string tela, int menu, params string[] grades)
		{
			// Stays 0 when the company already had a notes configuration, and the cleanup at the
			// end then deletes by autoid 0 rather than touching the existing row.
			int criada = 0;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				if (pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0)
					pb.ExecuteNonQuery("insert into empresas (codigo) values ('T1')");
				// The same first coded company by autoid that the insert above may have created.
				int empresa = Convert.ToInt32(pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
				if (pb.ExecuteQuery("select 1 from configuracoesnotasfiscais where empresaconfiguracao = @p0", empresa).Rows.Count == 0)
					criada = Inserir(pb, "insert into configuracoesnotasfiscais (empresaconfiguracao) values (@p0) returning autoid", empresa);
			}
			Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
			IFrmBrabevex aberto = null;
			// PrepareForm hands the opened screen back through the ref argument; a null there
			// fails the assertion below.
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", tela), ref aberto, "", menu, thread); });
			Form frm = (Form)aberto;
			// The message carries the thread's exception description, so a screen that does not
			// open shows why.
			Assert.True(frm != null && frm.Name == tela, tela + " " + thread.Exception.FullDescription);
			try
			{
				frm.Show();
				// The New button's handler is public on the screen class and is called through
				// reflection with a null sender; any message raised while doing so fails the test.
				List<string> mensagens = Responder(delegate { frm.GetType().GetMethod("btnBrabevexNew_Click").Invoke(frm, new object[] { null, EventArgs.Empty }); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// FormCompon is read through reflection; its CompoundCompons holds the grids by
				// the names given in the data.
				BrabevexForm form = (BrabevexForm)frm.GetType().GetProperty("FormCompon").GetValue(frm, null);
				foreach (string grade in grades)
				{
					IFrmBrabevexDataEntry linha = null;
					// The thread's exception is cleared before each grid, so the Number check only
					// sees an error raised by that grid's row screen.
					thread.Exception.Clear();
					// GetExpandEntryForm builds the grid's row entry form; a null result, a
					// message or an exception number fails the test with the grid's name.
					mensagens = Responder(delegate { linha = ((BrabevexGrid)form.CompoundCompons[grade]).GetExpandEntryForm(); });
					Assert.True(linha != null && mensagens.Count == 0 && thread.Exception.Number == 0, grade + ": " + thread.Exception.FullDescription + string.Join(" | ", mensagens));
				}
			}
			finally
			{
				// The screen is closed and any configuration this test created is deleted, even
				// when an assertion failed.
				frm.Close();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from configuracoesnotasfiscais where autoid = @p0", criada);
			}
		}

		/// <summary>
		/// Takes column names and values in pairs; an odd number of arguments makes valores[i + 1]
		/// throw. The row is added first, then marked with BrabevexObj_Ev = 1, the flag every new
		/// row in these tests carries; the row is returned so its AutoId can serve as a child's
		/// link.
		/// </summary>
		private static DataRow Linha(DataTable tabela, params object[] valores)
		{
			DataRow linha = tabela.NewRow();
			for (int i = 0; i < valores.Length; i += 2)
				linha[(string)valores[i]] = valores[i + 1];
			tabela.Rows.Add(linha);
			if (!tabela.Columns.Contains("BrabevexObj_Ev"))
				tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
			linha["BrabevexObj_Ev"] = (short)1;
			return linha;
		}

		/// <summary>
		/// Builds the one-row SessionInfo table the boundary broker is constructed with: id "t",
		/// user admin and culture pt-BR.
		/// </summary>
		private static DataSet Sessao()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			return session;
		}

		/// <summary>
		/// Passes when the Exception table is missing or empty; otherwise fails with the first
		/// row's Description and DescCompl.
		/// </summary>
		private static void SemErro(DataSet ret)
		{
			bool erro = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(erro, erro ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : "");
		}
	}
}
