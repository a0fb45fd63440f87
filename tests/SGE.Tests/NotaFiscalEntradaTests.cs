/*
 * Drives the entry invoice, its server twin and the supplier invoice register through the boundary
 * broker, with rows that are committed, not rolled back. The constructor runs Limpar, then seeds
 * company NFX with its place, supplier, CFOP, payment condition, unit, charcoal material, tax
 * situations and charcoal configuration. Each seed goes through Novo, which records the object in
 * criados. Salvar and Excluir build the object tree a screen would send and pass it to
 * UpdateObjectTree under a session built by Sessao, and Gravada reads the saved invoice and item
 * back with SQL. Dispose runs Limpar again, deletes criados newest first and restores the culture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml;
using Brabevex.Client.Component.Atomics;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using PelsaZa.SGE.NotasFiscais.FronteiraSv;
using PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv;
using PelsaZa.SGE.Siderurgia.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// The entry invoice FrmNotaFiscalEntrada (frm:1601) and its twin: an own-issue invoice typed with its item, then 015's NF-e of it;
	/// 038's emission for charcoal tickets (prefill, item of the charcoal material, tickets linked); the rules the twin refuses by; the
	/// supplier's invoice register FrmNotaFiscalFornecedor (frm:1771). Company NFX and its rows are the test's own.
	/// </summary>
	public class NotaFiscalEntradaTests : IDisposable
	{
		/// <summary>
		/// The company code serves as the session's EmpresaCorrente and as the key Limpar deletes
		/// by.
		/// </summary>
		private const string EMPRESA = "NFX";
		private static readonly string[] FRM = { "", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "" };
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Holds the objects made by Novo, in creation order. Dispose deletes them backwards so a
		/// row goes before the rows it points at, for example a Pessoa before its Endereco.
		/// </summary>
		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		private readonly CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
		private readonly Empresa empresa;
		private readonly Credor fornecedor;
		private readonly CFOp cfop;
		private readonly CondicaoPagamento condicao;
		private readonly Material carvao;
		private readonly Unidade unidade;
		private readonly BrabevexPersistentObject[] situacoes;
		/// <summary>
		/// Random.Next excludes its upper bound, so this is 100000 to 999999. It serves as both the
		/// invoice number and the ticket number, and Gravada and the counts filter on it together
		/// with the supplier.
		/// </summary>
		private readonly int numero = new Random().Next(100000, 999999);

		public NotaFiscalEntradaTests()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = EMPRESA;
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			pb.OpenConnection();
			// Clearing before seeding removes NFX invoices and tickets that a run which never
			// reached Dispose may have left.
			Limpar();
			Pais brasil = Novo(new Pais(pb), p => { p.Codigo = "BR"; p.Nome = "Brasil"; p.CodigoBACEN = "1058"; });
			Estado mg = Novo(new Estado(pb), e => { e.Sigla = "MG"; e.Nome = "Minas Gerais"; e.CodigoIBGE = "31"; e.PaisEstado = brasil; });
			Municipio cidade = Novo(new Municipio(pb), m => { m.Nome = "Sete Lagoas"; m.CodigoIBGE = "3167202"; m.EstadoMunicipio = mg; });
			empresa = Novo(new Empresa(pb), e => { e.Codigo = EMPRESA; e.Pessoa = NovaPessoa("Siderurgica NFX Ltda", "11222333000181", cidade); });
			Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.FormatoImpressaoDANFE = 1; });
			Novo(new ParametroInterno(pb), p => { p.NomeParametro = "IdentificacaoAmbiente"; p.FiltroEmpresa = EMPRESA; p.Valor = "1"; });
			ParametrosGlobais globais = new ParametrosGlobais(pb);
			globais.LoadSet();
			if (!globais.HasObjects)
				Novo(new ParametroGlobal(pb), g => g.VersaoBase = "5.2.1");
			// An 11-digit CNP makes the supplier a person, so its NF-e carries dest/CPF.
			fornecedor = Novo(new Credor(pb), c => { c.EmpresaCredor = empresa; c.Codigo = 1771; c.PessoaCredor = NovaPessoa("Carvoaria NFX", "12345678909", cidade); });
			cfop = Novo(new CFOp(pb), c => { c.Codigo = "1949"; c.Descricao = "Compra de carvao de produtor"; c.Tipo = "E"; });
			condicao = Novo(new CondicaoPagamento(pb), c => c.SetSProperty("Codigo", "NFX"));
			unidade = Novo(new Unidade(pb), u => { u.Codigo = "MDX"; u.Descricao = "Metro de carvao"; });
			ClassificacaoFiscal ncm = Novo(new ClassificacaoFiscal(pb), c => { c.CodigoFiscal = "4402.90.00"; c.Descricao = "Carvao vegetal"; });
			carvao = Novo(new Material(pb), m => { m.Codigo = "NFXCARV"; m.Descricao = "Carvao vegetal NFX"; m.UnidadeCompra = unidade; m.ClassificacaoFiscalMaterial = ncm; });
			situacoes = new BrabevexPersistentObject[] { Novo(new SituacaoTributariaA(pb), x => x.Codigo = "0"), Novo(new SituacaoTributariaB(pb), x => x.Codigo = "00"),
				Novo(new SituacaoTributariaIPI(pb), x => x.Codigo = "03"), Novo(new SituacaoTributariaPIS(pb), x => x.Codigo = "70"), Novo(new SituacaoTributariaCOFINS(pb), x => x.Codigo = "70") };
			// The charcoal configuration names the material and payment condition that the ticket
			// prefill uses.
			Novo(new ConfiguracaoCarvao(pb), c => { c.EmpresaConfigurada = empresa; c.CarvaoVolume = carvao; c.CondicaoPagamentoNFE = condicao; });
		}

		public void Dispose()
		{
			Limpar();
			// Newest first, the reverse of creation order.
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
			pb.Dispose();
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
		}

		private void Limpar()
		{
			// The order matters. Tickets are unlinked and the NFX tickets removed before the
			// invoices go, and items go before their invoices. Supplier invoice 91771 is the
			// register test's row.
			pb.ExecuteNonQuery("update tickets set nfegerada = null where nfegerada in (select autoid from notasfiscaisentrada where empresanota in (select autoid from empresas where codigo = @p0));" +
				"delete from tickets where observacaofaturamento = 'NFX';" +
				"delete from itensnfeproduto where nfeitem in (select autoid from notasfiscaisentrada where empresanota in (select autoid from empresas where codigo = @p0));" +
				"delete from notasfiscaisentrada where empresanota in (select autoid from empresas where codigo = @p0);" +
				"delete from notasfiscaisfornecedor where numeronf = 91771", EMPRESA);
		}

		private T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			criados.Add(obj);
			return obj;
		}

		private Pessoa NovaPessoa(string nome, string cnp, Municipio cidade)
		{
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua do Carvao"; e.Numero = 9; e.Bairro = "Centro"; e.Complemento = ""; e.CEP = "35700000";
				e.Cidade = cidade; e.EstadoEndereco = cidade.EstadoMunicipio; e.PaisEndereco = cidade.EstadoMunicipio.PaisEstado; });
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome; p.CNP = cnp; p.Tipo = cnp.Length == 14 ? "J" : "F"; p.InscrEstadual = "0012345670011";
				p.InscrMunicipal = ""; p.Suframa = ""; p.Email = ""; p.EnderecoPessoa = endereco; });
		}

		private static BrabevexBoundaryBroker Sessao()
		{
			// Builds the session by hand: SessionInfo for admin plus a CustomValue table carrying
			// EmpresaCorrente, so the boundary acts for company NFX.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable customs = session.Tables.Add("CustomValue");
			customs.Columns.Add("Key");
			customs.Columns.Add("Vl");
			customs.Rows.Add("EmpresaCorrente", EMPRESA);
			return new BrabevexBoundaryBroker(session);
		}

		/// <summary>Saves an invoice as the screen does (its grid's rows as children; the activation's prefill as adPars): the answer of the boundary.</summary>
		private DataSet Salvar(Action<DataRow> nota, IEnumerable<Action<DataRow>> itens, DataSet preenchimento = null)
		{
			using (BrabevexBoundaryBroker boundary = Sessao())
			{
				// The tree is mounted with the prefill DataSet, when given, as the screen's
				// activation would pass it.
				DataSet tree = boundary.MountObjectTree(new string[] { "NotaFiscalEntrada", "0", "PelsaZa.SGE.Entidade.NotaFiscalEntrada" }, FRM, preenchimento);
				Assert.Null(Erro(tree));
				// The mounted tree's CustomValue table is dropped before the tree is sent back.
				tree.Tables.Remove("CustomValue");
				// Adds a short-typed BrabevexObj_Ev to each table that lacks it, so the invoice
				// and item rows below can set it.
				foreach (DataTable t in tree.Tables)
					if (!t.Columns.Contains("BrabevexObj_Ev"))
						t.Columns.Add("BrabevexObj_Ev", typeof(short));
				DataTable notas = tree.Tables["NotaFiscalEntrada"];
				DataRow linha = notas.NewRow();
				// Defaults for a valid own-issue invoice of type P. The nota callback runs after
				// them and may override any field.
				linha["Fornecedor"] = fornecedor.AutoId;
				linha["Numero"] = numero;
				linha["Serie"] = "1";
				linha["TipoNFE"] = "P";
				linha["DataEmissao"] = new DateTime(2033, 3, 15);
				linha["DataRecebimento"] = new DateTime(2033, 3, 16);
				linha["HoraEntrada"] = "08:30";
				linha["CFOPNota"] = cfop.AutoId;
				linha["CondicaoPagamentoNota"] = condicao.AutoId;
				linha["FinalidadeEmissao"] = 1;
				linha["ResponsavelFrete"] = "9";
				linha["BrabevexObj_Ev"] = 1;
				nota(linha);
				notas.Rows.Add(linha);
				DataTable tabelaItens = tree.Relations["NotaFiscalEntrada.Itens"].ChildTable;
				foreach (Action<DataRow> preencher in itens)
				{
					DataRow item = tabelaItens.NewRow();
					// Each item points at the new invoice row's AutoId as NewRow filled it.
					item["NFEItem"] = linha["AutoId"];
					// Item defaults are the charcoal material, its unit and the fixture's CFOP;
					// the preencher callback then sets quantities, values and taxes.
					item["MaterialItem"] = carvao.AutoId;
					item["UnidadeCompra"] = unidade.AutoId;
					item["CFOPItem"] = cfop.AutoId;
					item["BrabevexObj_Ev"] = 1;
					preencher(item);
					tabelaItens.Rows.Add(item);
				}
				// Returns the boundary's answer DataSet; the tests treat a null from Erro on it as
				// a successful save.
				return boundary.UpdateObjectTree(tree, new string[] { "NotaFiscalEntrada", "0", "NotaFiscalEntrada", "0" }, FRM, "", preenchimento);
			}
		}

		private IEnumerable<Action<DataRow>> Item(decimal quantidade, decimal unitario)
		{
			string[] colunas = { "SituacaoTributariaItemA", "SituacaoTributariaItemB", "SituacaoTributariaIPI", "SituacaoTributariaPIS", "SituacaoTributariaCOFINS" };
			// Builds one item. The base is quantity x unit price and ICMS is 12% of it rounded to
			// cents, so 5 x 100 gives base 500 and ICMS 60. The five tax-situation columns take
			// the seeded situations in array order.
			return new Action<DataRow>[] { i => { i["Quantidade"] = quantidade; i["ValorUnitario"] = unitario; i["BaseCalculoICMS"] = quantidade * unitario;
				i["AliquotaICMS"] = 0.12m; i["ValorICMS"] = Math.Round(quantidade * unitario * 0.12m, 2);
				for (int c = 0; c < colunas.Length; c++) i[colunas[c]] = situacoes[c].AutoId; } };
		}

		private DataRow Gravada()
		{
			// Joins invoice and items and returns the first row, so it throws when nothing was
			// saved for this number and supplier.
			return pb.ExecuteQuery("select n.autoid, n.empresanota, n.valorprodutos, n.valortotal, n.valoricms, n.descricaocfop, i.descricaomaterial, i.valortotal as total_item, " +
				"i.quantidade, i.classificacaofiscalitem, i.unidadecompra from notasfiscaisentrada n join itensnfeproduto i on i.nfeitem = n.autoid where n.numero = @p0 and n.fornecedor = @p1", numero, fornecedor.AutoId).Rows[0];
		}

		[Fact]
		public void AnOwnIssueInvoiceTypedWithItsItemIsSavedAndItsNFeGenerated()
		{
			// Freight of 20 on top of 500 of products should make valortotal 520.
			DataSet salvo = Salvar(n => n["ValorFrete"] = 20m, Item(5m, 100m));
			Assert.Null(Erro(salvo));
			DataRow nota = Gravada();
			Assert.Equal(empresa.AutoId, Convert.ToInt32(nota["empresanota"]));
			Assert.Equal(500m, Convert.ToDecimal(nota["total_item"]));
			Assert.Equal("Carvao vegetal NFX", nota["descricaomaterial"]);
			// Salvar sends no description or NCM; the saved item takes both from the material.
			Assert.Equal(carvao.ClassificacaoFiscalMaterial.AutoId, Convert.ToInt32(nota["classificacaofiscalitem"]));
			Assert.Equal(500m, Convert.ToDecimal(nota["valorprodutos"]));
			Assert.Equal(520m, Convert.ToDecimal(nota["valortotal"]));
			Assert.Equal(60m, Convert.ToDecimal(nota["valoricms"]));
			// descricaocfop comes from the CFOP's Descricao.
			Assert.Equal("Compra de carvao de produtor", nota["descricaocfop"]);
			using (BrabevexBoundaryBroker boundary = Sessao())
			{
				DataSet filtros = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "Fornecedor", fornecedor.AutoId, filtros);
				DataSet achados = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { "NotaFiscalEntrada", "0",
					"PelsaZa.SGE.Entidade.NotaFiscalEntrada" }, new string[] { "", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "" }, "", null);
				Assert.Null(Erro(achados));
				// The supplier is created for this class and Limpar removed earlier NFX invoices,
				// so filtering by supplier finds only this invoice.
				Assert.Equal(numero, Convert.ToInt32(Assert.Single(achados.Tables["NotaFiscalEntrada"].Select())["Numero"]));
				filtros = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "NFEItem", nota["autoid"], filtros);
				achados = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { "ItemNFEProduto", "0",
					"PelsaZa.SGE.Entidade.ItemNFEProduto" }, new string[] { "", "FrmItemNFEProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFEProduto", "", "frm:1602", "" }, "", null);
				Assert.Null(Erro(achados));
				Assert.Equal("Carvao vegetal NFX", Assert.Single(achados.Tables["ItemNFEProduto"].Select())["DescricaoMaterial"]);
			}

			// The twin generates the own-issue NF-e with tpNF 0 and the freight-inclusive total
			// 520.00.
			DataSet arquivo = new ActGerarArquivoEletronicoNFESv(pb).Gerar(Convert.ToInt32(nota["autoid"]), 1, DateTime.MinValue, "", "VERSAO_400");
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Convert.ToString(arquivo.Tables["Arquivo"].Rows[0]["Arquivo"]));
			Assert.Equal("0", doc.GetElementsByTagName("tpNF")[0].InnerText);
			Assert.Equal("NFXCARV", doc.GetElementsByTagName("cProd")[0].InnerText);
			Assert.Equal("520.00", doc.GetElementsByTagName("vNF")[0].InnerText);
			Assert.Equal("12345678909", ((XmlElement)doc.GetElementsByTagName("dest")[0])["CPF"].InnerText);
		}

		[Fact]
		public void TicketsChosenIn038GetTheInvoiceMadeWithTheirDataAndAreFreedWhenItIsDeleted()
		{
			Ticket ticket = Novo(new Ticket(pb), t => { t.Numero = numero; t.FornecedorCarvao = fornecedor; t.EmpresaTicket = empresa; t.DataFechamento = new DateTime(2033, 3, 10);
				t.VolumeNota = 40m; t.ValorTotalNota = 2000m; t.ObservacaoFaturamento = "NFX"; });
			// ObterDadosParaNota returns XML. Converted to a DataSet, it is both the prefill read
			// by ObterPreenchimento and the adPars passed to Salvar.
			DataSet dados = UtilidadesGn.XMLParaDataSet(new ActSelecionarTicketsParaEmissaoSv(pb).ObterDadosParaNota(new int[] { ticket.AutoId }, "Nota Fiscal"));
			BrabevexHashTable campos = new BrabevexHashTable();
			campos.LoadString(new FrmNotaFiscalEntradaSv(pb).ObterPreenchimento(dados));
			Assert.Equal(fornecedor.EKey, campos["Fornecedor"]);
			Assert.Equal(condicao.EKey, campos["CondicaoPagamentoNota"]);
			// Observacao mentions the ticket number, which equals numero.
			Assert.Contains(numero.ToString(), Convert.ToString(campos["Observacao"]));

			// No grid items are sent. The item comes from the ticket: VolumeNota 40 as quantity,
			// the material's purchase unit, and ValorTotalNota 2000 as total.
			Assert.Null(Erro(Salvar(n => { }, new Action<DataRow>[0], dados)));
			DataRow nota = Gravada();
			Assert.Equal(40m, Convert.ToDecimal(nota["quantidade"]));
			Assert.Equal(unidade.AutoId, Convert.ToInt32(nota["unidadecompra"]));
			Assert.Equal(2000m, Convert.ToDecimal(nota["valortotal"]));
			int id = Convert.ToInt32(nota["autoid"]);
			// Saving links the ticket to the new invoice through nfegerada.
			Assert.Equal(id, Convert.ToInt32(pb.ExecuteQuery("select nfegerada from tickets where autoid = @p0", ticket.AutoId).Rows[0][0]));
			// The same tickets cannot prefill a second invoice, even under another number.
			Assert.Contains("já tem a nota", Erro(Salvar(n => n["Numero"] = numero + 1, new Action<DataRow>[0], dados)));
			// The prefilled item has no situação tributária A, so generation stops with a message
			// naming the item's material.
			InvalidOperationException falta = Assert.Throws<InvalidOperationException>(() => new ActGerarArquivoEletronicoNFESv(pb).Gerar(id, 1, DateTime.MinValue, "", "VERSAO_400"));
			Assert.Contains("(Carvao vegetal NFX) sem situação tributária A", falta.Message);

			// Deleting through the boundary clears nfegerada and frees the ticket.
			Excluir(id);
			Assert.Equal(DBNull.Value, pb.ExecuteQuery("select nfegerada from tickets where autoid = @p0", ticket.AutoId).Rows[0][0]);
		}

		/// <summary>Deletes the invoice id as the screen's Excluir does.</summary>
		private void Excluir(int id)
		{
			using (BrabevexBoundaryBroker boundary = Sessao())
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "NotaFiscalEntrada", "0", "PelsaZa.SGE.Entidade.NotaFiscalEntrada" }, FRM, null);
				tree.Tables.Remove("CustomValue");
				DataRow linha = tree.Tables["NotaFiscalEntrada"].NewRow();
				linha["AutoId"] = id;
				tree.Tables["NotaFiscalEntrada"].Columns.Add("BrabevexObj_Ev", typeof(short));
				// Set to 3, where Salvar sets 1 on new rows; only AutoId is filled besides it.
				linha["BrabevexObj_Ev"] = 3;
				tree.Tables["NotaFiscalEntrada"].Rows.Add(linha);
				Assert.Null(Erro(boundary.UpdateObjectTree(tree, new string[] { "NotaFiscalEntrada", "0", "NotaFiscalEntrada", "0" }, FRM, "", null)));
			}
		}

		/// <summary>Deleting an invoice deletes its items' cost-centre splits (565): one left behind, pointing at no item, made 590's search of the splits fail.</summary>
		[Fact]
		public void DeletingTheInvoiceDeletesItsItemsSplitsAnd590StillFindsSplits()
		{
			// The centre is created by SQL outside criados, so the finally block removes it and
			// any splits still pointing at it.
			int centro = Convert.ToInt32(pb.ExecuteQuery("insert into centrosresultados (estrutura, descricao) values ('9', 'NFX') returning autoid").Rows[0][0]);
			try
			{
				Assert.Null(Erro(Salvar(n => { }, Item(1m, 10m))));
				int id = Convert.ToInt32(Gravada()["autoid"]);
				// Writes one split per item of the invoice, all to the new centre, directly with
				// SQL.
				pb.ExecuteNonQuery("insert into rateiositensnfeprodutocentroresultado (itemnfe, quantidade, centroresultadodestino) select autoid, 1, @p1 from itensnfeproduto where nfeitem = @p0", id, centro);
				Excluir(id);
				DataSet filtros = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "CentroResultadoDestino", centro, filtros);
				using (BrabevexBoundaryBroker boundary = Sessao())
				{
					DataSet achados = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { "RateioItemNFEProdutoCentroResultado", "0",
						"PelsaZa.SGE.Entidade.RateioItemNFEProdutoCentroResultado" }, new string[] { "", "FrmRateioItemNFEProdutoCentroResultado", "PelsaZa.SGE.NotasFiscais.Fronteira",
						"SelRateioItemNFEProdutoCentroResultado", "", "frm:3761", "RateioItemNFEProdutoCentroResultado" }, "", null);
					Assert.Null(Erro(achados));
					// The search must succeed and find nothing, because Excluir removed the splits
					// along with the items.
					Assert.Empty(achados.Tables["RateioItemNFEProdutoCentroResultado"].Rows);
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from rateiositensnfeprodutocentroresultado where centroresultadodestino = @p0; delete from centrosresultados where autoid = @p0", centro);
			}
		}

		[Theory]
		[InlineData("itens", "precisa de itens")]
		[InlineData("datas", "anterior à data de emissão")]
		[InlineData("chave", "Chave de acesso")]
		[InlineData("quantidade", "quantidade do item")]
		[InlineData("repetida", "já está lançada")]
		[InlineData("terceiros", null)]
		public void TheTwinRefusesWhatTheInvoiceRulesForbid(string caso, string mensagem)
		{
			// For repetida, the same number and supplier are saved once first, so the second save
			// below is the duplicate.
			if (caso == "repetida")
				Assert.Null(Erro(Salvar(n => { }, Item(1m, 10m))));
			// The itens and terceiros cases send no items, quantidade sends one item of quantity
			// 0, and the others send one item of 1 x 10.
			DataSet ret = Salvar(n => {
				if (caso == "datas") n["DataRecebimento"] = new DateTime(2033, 3, 1);
				if (caso == "chave") n["ChaveAcessoNFe"] = "31330311222333000181550010000043211000043210";
				// A third-party invoice: type T with no CFOP. Saving accepts it; only NF-e
				// generation refuses it.
				if (caso == "terceiros") { n["TipoNFE"] = "T"; n["CFOPNota"] = DBNull.Value; }
			}, caso == "itens" || caso == "terceiros" ? new Action<DataRow>[0] : Item(caso == "quantidade" ? 0m : 1m, 10m));
			if (mensagem == null)
				Assert.Null(Erro(ret));
			else
				Assert.Contains(mensagem, Erro(ret));
			if (caso == "terceiros")
				Assert.Contains("emissão própria", Assert.Throws<InvalidOperationException>(() => new ActGerarArquivoEletronicoNFESv(pb).Gerar(Convert.ToInt32(pb.ExecuteQuery(
					"select autoid from notasfiscaisentrada where numero = @p0 and fornecedor = @p1", numero, fornecedor.AutoId).Rows[0][0]), 1, DateTime.MinValue, "", "VERSAO_400")).Message);
			// One row remains for repetida (the first save) and for terceiros (accepted); every
			// refused case leaves none.
			Assert.Equal(caso == "repetida" || caso == "terceiros" ? 1L : 0L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from notasfiscaisentrada where numero = @p0 and fornecedor = @p1",
				numero, fornecedor.AutoId).Rows[0][0]));
		}

		[Fact]
		public void OpenedBy038TheScreenStartsANewInvoiceWithTheTicketsData()
		{
			Ticket ticket = Novo(new Ticket(pb), t => { t.Numero = numero; t.FornecedorCarvao = fornecedor; t.EmpresaTicket = empresa; t.DataFechamento = new DateTime(2033, 3, 10);
				t.VolumeNota = 10m; t.ValorTotalNota = 500m; t.ObservacaoFaturamento = "NFX"; });
			// The ticket data as XML, placed in the client session under the prefill key that the
			// screen reads when it opens.
			string xml = new ActSelecionarTicketsParaEmissaoSv(pb).ObterDadosParaNota(new int[] { ticket.AutoId }, "Nota Fiscal");
			ClientThread thread = Logado();
			((Hashtable)thread.Session.CustomValue)["EmpresaCorrente"] = EMPRESA;
			((Hashtable)thread.Session.CustomValue)["PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico"] = xml;
			Brabevex.Client.Presentation.Forms.IFrmBrabevex frm = null;
			List<string> mensagens = Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE",
				"PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada"), ref frm, "", 766, thread); });
			// If opening reported anything, the messages, the thread's exception and its server
			// exception are all shown.
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription + " " + thread.Exception.SException);
			FrmNotaFiscalEntrada tela = Assert.IsType<FrmNotaFiscalEntrada>(frm);
			try
			{
				// Once the screen has used the prefill key, it removes the key from the session.
				Assert.False(thread.Session.CustomValue.ContainsKey("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico"));
				// Fields read back from the controls: the supplier by EKey, type P, and an
				// observation carrying the ticket number.
				Assert.Equal(fornecedor.EKey, tela.Controls.Find("cpoFornecedor", true)[0].Text);
				Assert.Equal("P", tela.Controls.Find("cpoTipoNFE", true)[0].Text);
				Assert.Contains(numero.ToString(), tela.Controls.Find("cpoObservacao", true)[0].Text);
			}
			finally
			{
				tela.Dispose();
			}
		}

		[Fact]
		public void TheSupplierInvoiceRegisterSavesAndItsSearchFindsIt()
		{
			// The form and search descriptors differ only in the fourth entry,
			// FrmNotaFiscalFornecedor versus SelNotaFiscalFornecedor.
			string[] frm = { "", "FrmNotaFiscalFornecedor", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmNotaFiscalFornecedor", "", "frm:1771", "" };
			string[] sel = { "", "FrmNotaFiscalFornecedor", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelNotaFiscalFornecedor", "", "frm:1771", "" };
			string[] info = { "NotaFiscalFornecedor", "0", "PelsaZa.SGE.Siderurgia.Entidade.NotaFiscalFornecedor" };
			using (BrabevexBoundaryBroker boundary = Sessao())
			{
				DataSet tree = boundary.MountObjectTree(info, frm, null);
				Assert.Null(Erro(tree));
				tree.Tables.Remove("CustomValue");
				DataTable tabela = tree.Tables["NotaFiscalFornecedor"];
				tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				DataRow linha = tabela.NewRow();
				// Limpar deletes by number 91771, so this row is removed even when the test fails.
				linha["NumeroNF"] = 91771;
				linha["DataEmissao"] = new DateTime(2033, 2, 1);
				linha["Fornecedor"] = fornecedor.AutoId;
				linha["ValorTotal"] = 150m;
				linha["BrabevexObj_Ev"] = 1;
				tabela.Rows.Add(linha);
				Assert.Null(Erro(boundary.UpdateObjectTree(tree, new string[] { "NotaFiscalFornecedor", "0", "NotaFiscalFornecedor", "0" }, frm, "", null)));
				DataSet filtros = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "NumeroNF", 91771, filtros);
				// Searches by NumeroNF with the same entity info but the search descriptor.
				DataSet achados = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, info, sel, "", null);
				Assert.Null(Erro(achados));
				Assert.Equal(150m, Convert.ToDecimal(Assert.Single(achados.Tables["NotaFiscalFornecedor"].Select())["ValorTotal"]));
			}
		}
	}
}
