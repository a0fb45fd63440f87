/*
 * Integration tests of the order-based output invoice, driven two ways: through the boundary
 * broker's operations and object trees, and through the real form opened from its menu on a
 * logged-in client thread. Each test first seeds rows through a short-lived persistence broker
 * that is disposed before the server or screen is called. It then acts and checks the saved rows
 * with SQL. NotaDigitada seeds a company with its tax data, a client and an order of 10 units at
 * 3.5, opens the screen, types an invoice header and hands the form, thread and order number to a
 * step. ComPedidoEModelo links an order through the orders grid the way its row form does. Random
 * codes from Unico keep runs apart, and the company's invoices are deleted in finally blocks
 * through NOTAS and ApagarNotas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using PelsaZa.SGE.Vendas.DefinicoesGn;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Part 136: the output invoice from orders (FrmNotaFiscalSaidaPedido) as the menu opens it, and the invoice of an order
	/// saved through its server (FrmNotaFiscalSaidaPedidoSv, frm:1686) with the grids' collections. Needs the database of db/setup.sh.
	/// </summary>
	public class NotaFiscalSaidaPedidoTests
	{
		/// <summary>
		/// Name of the persistent object sent to the server. It is also the root table of the
		/// object tree and the prefix of its relation names, such as OBJ + ".Produtos".
		/// </summary>
		private const string OBJ = "NotaFiscalSaida";
		/// <summary>
		/// Form descriptor passed with every server call in this class. Its last element repeats
		/// OBJ.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmNotaFiscalSaidaPedido", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido", "", "frm:1686", OBJ };

		/// <summary>
		/// The "N" format of a GUID has no hyphens, so this gives eight hex characters. Callers
		/// keep six after an "N", making seven-character codes that differ between runs.
		/// </summary>
		private static string Unico()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		/// <summary>
		/// Creates the object, lets the caller set its fields, updates it and returns the same
		/// instance. Calls can therefore nest: an inner Novo inside the setter saves the referenced
		/// row before the outer object is updated.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update(true);
			return obj;
		}

		/// <summary>
		/// A new broker on a thread mounted from no parameters on each call. Every caller disposes
		/// it with using, so seeding, checks and cleanup each get their own broker.
		/// </summary>
		private static BrabevexPersistenceBroker Pb()
		{
			return new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		}

		/// <summary>
		/// Builds the session DataSet the boundary broker reads. SessionInfo logs in as admin with
		/// pt-BR culture, and the CustomValue row names the current company by its code, which is
		/// how the server finds the company the invoice belongs to.
		/// </summary>
		private static BrabevexBoundaryBroker Sessao(string empresaCorrente)
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable customs = session.Tables.Add("CustomValue");
			customs.Columns.Add("Key");
			customs.Columns.Add("Vl");
			customs.Rows.Add("EmpresaCorrente", empresaCorrente);
			return new BrabevexBoundaryBroker(session);
		}

		/// <summary>
		/// Adds the short BrabevexObj_Ev column only when the table lacks it, so calling this again
		/// on the same table is harmless. It returns a detached row with the event flag set. The
		/// caller fills the row and adds it to the table; tests pass 1 for rows to be created.
		/// </summary>
		private static DataRow Linha(DataTable table, int ev)
		{
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			DataRow row = table.NewRow();
			row["BrabevexObj_Ev"] = (short)ev;
			return row;
		}

		/// <summary>
		/// Server path: an order line with 10 ordered and 4 already invoiced leaves 6 pending. The
		/// order's items are fetched through ObterItensPedido633, and an object tree holding the
		/// invoice, its order link and a line of 6 x 3.5 is saved. The saved rows are then read
		/// back.
		/// </summary>
		[Fact]
		public void TheInvoiceOfAnOrderIsSavedWithTheOrderAndItsPendingLineThroughTheScreensServer()
		{
			// Seven characters, reused as the company, NCM and material code; the unit takes the
			// first three.
			string codigo = "N" + Unico().Substring(0, 6);
			// Nine-digit numbers, since the upper bound of Next is exclusive. The invoice is found
			// again later by its number.
			int numeroPedido = new Random().Next(100000000, 999999999), numeroNota = new Random().Next(100000000, 999999999);
			Empresa empresa;
			Cliente cliente;
			Material chapa;
			Pedido pedido;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				empresa = Novo(new Empresa(pb), e => { e.Codigo = codigo; e.Pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Empresa " + codigo; p.Tipo = "J"; }); });
				Empresa dona = empresa;
				cliente = Novo(new Cliente(pb), c => { c.PessoaCliente = Novo(new Pessoa(pb), p => { p.Nome = "Cliente " + codigo; p.Tipo = "J"; }); c.EmpresaCliente = dona; c.CodigoCliente = 7; });
				Almoxarifado deposito = Novo(new Almoxarifado(pb), a => { a.EmpresaAlmoxarifado = dona; a.Codigo = "01"; a.Descricao = "Expedição"; });
				Novo(new ConfiguracaoVendas(pb), c => { c.EmpresaConfiguracao = dona; c.AlmoxarifadoPadrao = deposito; });
				ClassificacaoFiscal ncm = Novo(new ClassificacaoFiscal(pb), f => { f.CodigoFiscal = codigo; f.Descricao = "Chapas"; });
				chapa = Novo(new Material(pb), m => { m.Codigo = codigo; m.Descricao = "Chapa " + codigo; m.ClassificacaoFiscalMaterial = ncm; });
				Unidade peca = Novo(new Unidade(pb), u => { u.Codigo = codigo.Substring(0, 3); u.Descricao = "Peça"; });
				AgenteComercial agente = Novo(new AgenteComercial(pb), a => { a.Codigo = codigo; });
				CondicaoPagamento avista = Novo(new CondicaoPagamento(pb), c => { c.Codigo = codigo; c.Descricao = "À vista"; });
				Cliente comprador = cliente;
				pedido = Novo(new Pedido(pb), p => { p.Numero = numeroPedido; p.ClientePedido = comprador; p.EmpresaPedido = dona; p.AgenteComercialPedido = agente;
					p.CondicaoPagamentoPedido = avista; });
				Pedido dele = pedido;
				Material produto = chapa;
				// QtdFaturada 10 with QuantidadeFaturadaNF 4 is what makes the pending quantity
				// the test expects 6 (10 - 4).
				Novo(new ItemPedidoProduto(pb), i => { i.PedidoItem = dele; i.ProdutoItem = produto; i.UnidadeItem = peca; i.QtdFaturada = 10m; i.QuantidadeFaturadaNF = 4m;
					i.SituacaoFaturamentoItemPedido = "P"; i.PrecoUnitario = 3.5m; });
			}
			using (BrabevexBoundaryBroker sessao = Sessao(codigo))
			{
				BrabevexHashTable pars = new BrabevexHashTable();
				pars["numPedido"] = pedido.AutoId; // the screen hands the order's key (its PedidoFaturado field)
				// The remote method's result comes back as XML in the RetValue column of the first
				// BrabevexPar row, which the next lines turn into a typed PedidoDataset.
				DataSet ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, BrabevexBoundaryBroker.MountThread(null)),
					new string[] { "BrabevexObject", "0", "ObterItensPedido633" }, FRM);
				// Erro comes from the static import; a null result is read as no error in the
				// returned set.
				Assert.Null(Erro(ret));
				PedidoDataset itens = (PedidoDataset)UtilidadesGn.XMLParaDataSet(typeof(PedidoDataset), Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
				// The order has exactly one product line, so Assert.Single also fails if the
				// server returned lines of other orders.
				DataRow item = Assert.Single(itens.ItemProduto.Rows.Cast<DataRow>());
				// Pending quantity as the screen would compute it from the returned line: 10 - 4 =
				// 6.
				decimal pendente = Convert.ToDecimal(item["Quantidade"]) - Convert.ToDecimal(item["QuantidadeFaturada"]);
				Assert.Equal(6m, pendente);
				// The returned line must point at the seeded material by its external key.
				Assert.Equal(chapa.EKey, Convert.ToString(item["ProdutoEKey"]));

				// An empty tree of the invoice object, with the tables and relations the save
				// expects.
				DataSet tree = sessao.MountObjectTree(new string[] { OBJ, "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" }, FRM, null);
				Assert.Null(Erro(tree));
				// The tree goes back to the server without the CustomValue table it came with.
				tree.Tables.Remove("CustomValue");
				// Header row flagged for creation. Its total is 6 x 3.5 = 21, the same as the
				// single product line.
				DataRow nota = Linha(tree.Tables[OBJ], 1);
				nota["Numero"] = numeroNota;
				nota["EmpresaNota"] = empresa.AutoId;
				nota["ClienteNota"] = cliente.AutoId;
				nota["DataEmissao"] = DateTime.Today;
				nota["ValorTotalNota"] = pendente * 3.5m;
				tree.Tables[OBJ].Rows.Add(nota);
				// The child tables are reached through the tree's relations rather than by table
				// name. Each child row takes the header's AutoId as the new row holds it, so the
				// rows stay linked inside the tree.
				DataTable pedidos = tree.Relations[OBJ + ".PedidosNota"].ChildTable;
				DataRow ligacao = Linha(pedidos, 1);
				ligacao["NFS"] = nota["AutoId"];
				// The order link carries the order's key, not its number.
				ligacao["PedidoFaturado"] = pedido.AutoId;
				pedidos.Rows.Add(ligacao);
				DataTable produtos = tree.Relations[OBJ + ".Produtos"].ChildTable;
				DataRow linha = Linha(produtos, 1);
				linha["NFSItem"] = nota["AutoId"];
				linha["MaterialItem"] = chapa.AutoId;
				linha["Quantidade"] = pendente;
				linha["ValorUnitario"] = 3.5m;
				linha["ValorTotal"] = pendente * 3.5m;
				produtos.Rows.Add(linha);
				// Every table must carry the event column. Tables without new rows get it with a
				// default of 0, so only the rows flagged 1 are created.
				foreach (DataTable t in tree.Tables)
					if (!t.Columns.Contains("BrabevexObj_Ev"))
						t.Columns.Add("BrabevexObj_Ev", typeof(short)).DefaultValue = (short)0;
				// Saves the whole tree in one call and expects no error.
				DataSet salvo = sessao.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, FRM, "", null);
				Assert.Null(Erro(salvo));
			}
			using (BrabevexPersistenceBroker pb = Pb())
			{
				// The saved invoice is found by its random number, then its order link and product
				// line are loaded by that id.
				int id = Convert.ToInt32(pb.ExecuteQuery("select autoid from notasfiscaissaida where numero = @p0", numeroNota).Rows[0][0]);
				PedidosNotaFiscalSaida ligados = new PedidosNotaFiscalSaida(pb);
				ligados.FilterByNFS(id);
				ligados.LoadSet();
				Assert.True(ligados.HasObjects);
				Assert.Equal(pedido.AutoId, ligados.CurrentObject.PedidoFaturado.AutoId);
				ItensNFSProduto itens = new ItensNFSProduto(pb);
				itens.FilterByNFSItem(id);
				itens.LoadSet();
				Assert.True(itens.HasObjects);
				Assert.Equal(6m, itens.CurrentObject.Quantidade);
				// 6 units x 3.5 = 21, the value stored in the line.
				Assert.Equal(21m, itens.CurrentObject.ValorTotal);
			}
		}

		/// <summary>
		/// Menu path with only a company and its invoice configuration. New must raise no message
		/// and fill EmpresaNota with the session's company. Save must be refused with the
		/// required-field message and leave exception number 29 on the thread.
		/// </summary>
		[Fact]
		public void FromItsMenuTheScreenOpensANewInvoiceAndRefusesToSaveItWithoutItsRequiredFields()
		{
			string codigo = "N" + Unico().Substring(0, 6);
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = codigo; e.Pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Empresa " + codigo; p.Tipo = "J"; }); });
				Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.ConfiguracaoAbasNFS = "TUDO"; });
			}
			// Client-side context chain: application, session, thread. The current company is set
			// in the session's custom values before OpenSession logs in as admin.
			ClientThread thread = new ClientThread(new ClientSession(new ClientApp()));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex opened = null;
			// PrepareForm creates the screen of menu 561 and hands it back through the ref
			// argument; the call runs inside ResponderFechandoBusca.
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido"), ref opened, "", 561, thread); });
			FrmNotaFiscalSaidaPedido frm = Assert.IsType<FrmNotaFiscalSaidaPedido>(opened);
			try
			{
				frm.Show();
				// ResponderFechandoBusca returns the messages shown during the call, so an empty
				// list means New raised none.
				Assert.Empty(ResponderFechandoBusca(delegate { frm.btnBrabevexNew_Click(null, EventArgs.Empty); }));
				// When the component is not an editable one, the pattern gives null and the
				// equality fails.
				Assert.Equal(codigo, frm.FormCompon.Compons["EmpresaNota"] is Brabevex.Client.Component.Atomics.BrabevexEditableComponent campo ? Convert.ToString(campo.EKValue) : null);
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.Contains(mensagens, m => m.Contains("Campo obrigatório não preenchido"));
				Assert.Equal(29, thread.Exception.Number);
			}
			finally
			{
				// Closing is confirmed with Yes, so the unsaved new invoice does not keep the form
				// open.
				ResponderFechandoBusca(delegate { frm.Close(); }, DialogResult.Yes);
			}
		}

		/// <summary>
		/// Types into a control and runs its validation as the user would. The control is found by
		/// name in any nested container (first match), its text is set, and the form's public
		/// "&lt;control&gt;_Validating" handler is invoked by reflection with a fresh
		/// CancelEventArgs. GetMethod without binding flags only finds public methods. A cancelled
		/// validation fails the test and names the control and the text.
		/// </summary>
		private static void Digitar(Form frm, string controle, string texto)
		{
			Control campo = frm.Controls.Find(controle, true)[0];
			campo.Text = texto;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			frm.GetType().GetMethod(controle + "_Validating").Invoke(frm, new object[] { campo, e });
			Assert.False(e.Cancel, controle + " = " + texto);
		}

		/// <summary>Opens the screen from its menu and types a new invoice's header for a client that has an order (numbered apart from its key)
		/// of 10 x 3,50; then runs the step (given the order's number) and closes the screen.</summary>
		private static void NotaDigitada(Action<FrmNotaFiscalSaidaPedido, ClientThread, int> passo, Action<BrabevexPersistenceBroker, Empresa, TipoOperacaoNF, Material> completar = null)
		{
			// curto is the four characters after the "N". It serves as the code of the country,
			// CFOP, operation type, payment condition and agent, while the state takes two of
			// them.
			string codigo = "N" + Unico().Substring(0, 6), curto = codigo.Substring(1, 4);
			int serieId, pedidoId;
			string cliente;
			using (BrabevexPersistenceBroker pb = Pb())
			{
				Pais pais = Novo(new Pais(pb), p => { p.Codigo = curto; p.Nome = "País " + codigo; p.CodigoBACEN = "1058"; });
				Estado estado = Novo(new Estado(pb), e => { e.Sigla = codigo.Substring(1, 2); e.PaisEstado = pais; });
				Novo(new IcmsPorEstado(pb), i => { i.EstadoOrigem = estado; i.EstadoDestino = estado; i.ICMS = 18m; });
				Municipio cidade = Novo(new Municipio(pb), m => { m.Nome = "Cidade " + codigo; m.CodigoIBGE = "3106200"; m.EstadoMunicipio = estado; });
				// Each company or client person is a legal person with its own address in the
				// seeded city, state and country.
				Func<string, string, Pessoa> pessoa = (nome, cnp) => Novo(new Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome; p.Tipo = "J"; p.CNP = cnp; p.InscrEstadual = "0012345";
					p.EnderecoPessoa = Novo(new Endereco(pb), e => { e.Logradouro = "Rua A"; e.Numero = 10; e.Bairro = "Centro"; e.CEP = "30110000"; e.Cidade = cidade; e.EstadoEndereco = estado;
						e.PaisEndereco = pais; }); });
				Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = codigo; e.Pessoa = pessoa("Empresa " + codigo, "11222333000181"); });
				// The "TUDO" tab setting on the company's invoice configuration is also used by
				// the menu test.
				ConfiguracaoNotasFiscais config = Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.ConfiguracaoAbasNFS = "TUDO"; });
				Novo(new UtilitariosContasReceber(pb), u => u.FiltroEmpresa = codigo);
				Almoxarifado deposito = Novo(new Almoxarifado(pb), a => { a.EmpresaAlmoxarifado = empresa; a.Codigo = "01"; a.Descricao = "Expedição"; });
				CondicaoPagamento avista = Novo(new CondicaoPagamento(pb), c => { c.Codigo = curto; c.Descricao = "À vista"; });
				// A single installment due at 0 days for the cash payment condition.
				Novo(new ParcelaCondicaoPagamento(pb), p => { p.CondicaoParcela = avista; p.NumeroDias = 0; });
				Novo(new ConfiguracaoVendas(pb), c => { c.EmpresaConfiguracao = empresa; c.AlmoxarifadoPadrao = deposito; c.CondicaoPagamentoAVista = avista; });
				// Output series "1", set as the default series of the operation type; its AutoId
				// is what cpoSerie must show after the type is typed.
				SerieNotaFiscal serie = Novo(new SerieNotaFiscal(pb), s => { s.Serie = "1"; s.ConfiguracaoNotaFiscal = config; s.EntradaSaida = "S"; });
				serieId = serie.AutoId;
				CFOp cfop = Novo(new CFOp(pb), c => { c.Codigo = curto; c.Descricao = "Venda " + codigo; });
				TipoOperacaoNF tipo = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = curto; t.Descricao = "Venda"; t.EntradaSaida = "S"; t.CaracterizaVenda = "N";
					t.FinalidadeEmissao = 1; t.SeriePadrao = serie; });
				Novo(new CFOPossivel(pb), c => { c.TipoOperacaoRelacao = tipo; c.CFOPRelacao = cfop; });
				Cliente comprador = Novo(new Cliente(pb), c => { c.PessoaCliente = pessoa("Cliente " + codigo, "99888777000166"); c.EmpresaCliente = empresa; c.CodigoCliente = 77; });
				cliente = comprador.EKey;
				Material chapa = Novo(new Material(pb), m => { m.Codigo = codigo; m.Descricao = "Chapa " + codigo;
					m.ClassificacaoFiscalMaterial = Novo(new ClassificacaoFiscal(pb), f => { f.CodigoFiscal = codigo; f.Descricao = "Chapas"; }); });
				// The order is saved once without a number, because its number is derived from the
				// AutoId that save assigns.
				Pedido pedido = Novo(new Pedido(pb), p => { p.ClientePedido = comprador; p.EmpresaPedido = empresa; p.CondicaoPagamentoPedido = avista;
					p.AgenteComercialPedido = Novo(new AgenteComercial(pb), a => a.Codigo = curto); });
				// Number = key + 1,000,000, for example AutoId 42 gives 1000042. The number then
				// never equals the key, so any confusion between the two shows up as a wrong or
				// missing order.
				pedido.Numero = pedidoId = pedido.AutoId + 1000000;
				pedido.Update(true);
				// One product line of 10 units at 3.5 (35.00), with PIS 1.65% and COFINS 7.6%,
				// still pending ("P").
				Novo(new ItemPedidoProduto(pb), it => { it.PedidoItem = pedido; it.ProdutoItem = chapa; it.QtdFaturada = 10m; it.SituacaoFaturamentoItemPedido = "P";
					it.AliquotaPIS = 0.0165m; it.AliquotaCOFINS = 0.076m;
					it.PrecoUnitario = 3.5m; it.UnidadeItem = Novo(new Unidade(pb), u => { u.Codigo = curto.Substring(0, 3); u.Descricao = "Peça"; }); });
				// The optional extra seeding runs on the same broker, after the base rows exist
				// and before the screen opens.
				if (completar != null)
					completar(pb, empresa, tipo, chapa);
			}
			// Same login sequence as the menu test, with the company seeded above as the current
			// one.
			ClientThread thread = new ClientThread(new ClientSession(new ClientApp()));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex opened = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido"), ref opened, "", 561, thread); });
			FrmNotaFiscalSaidaPedido frm = Assert.IsType<FrmNotaFiscalSaidaPedido>(opened);
			try
			{
				frm.Show();
				// New and the header fields are typed in one call, each value going through its
				// control's validation.
				ResponderFechandoBusca(delegate
				{
					frm.btnBrabevexNew_Click(null, EventArgs.Empty);
					Digitar(frm, "cpoNumero", "1001");
					// The operation type, CFOP and payment condition are typed by the short code
					// given to them above; the client by its external key.
					Digitar(frm, "cpoTipoOperacaoNota", curto);
					Digitar(frm, "cpoDataEmissao", DateTime.Today.ToShortDateString());
					Digitar(frm, "cpoClienteNota", cliente);
					Digitar(frm, "cpoCfopNota", curto);
					Digitar(frm, "cpoCondicaoPagamentoNota", curto);
				});
				// Typing the operation type must have filled the series with its default series'
				// key.
				Assert.Equal(Convert.ToString(serieId), frm.Controls.Find("cpoSerie", true)[0].Text.Trim());
				// Messages and exceptions raised while typing the header are cleared, so the step
				// only sees its own.
				thread.Exception.Clear();
				// The step gets the order's number, which differs from its key.
				passo(frm, thread, pedidoId);
			}
			finally
			{
				// Close is confirmed with Yes whatever state the step left the invoice in.
				ResponderFechandoBusca(delegate { frm.Close(); }, DialogResult.Yes);
			}
		}

		[Fact]
		public void AnInvoiceWithItsHeaderTypedButNoLineIsRefusedWithTheScreensOwnMessage()
		{
			// Header typed but no line added: saving must be refused with the message about
			// missing items.
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.Contains(mensagens, m => m.Contains("A nota fiscal não possui itens."));
			});
		}

		[Fact]
		public void TheOrderTypedInTheOrdersGridBringsItsLineIntoTheProductsGrid()
		{
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				Assert.Empty(ResponderFechandoBusca(delegate
				{
					// The orders grid is looked up by name in the form's compound components, and
					// its row form is used directly.
					BrabevexGrid pedidos = (BrabevexGrid)((System.Collections.Hashtable)frm.FormCompon.CompoundCompons)["PedidosNota"];
					Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm linha = pedidos.GetExpandEntryForm().FormCompon;
					// what the grid's New does before its detail form opens (dgPedidosNota_New_Click)
					frm.GetType().GetField("flagPossivelNovaAssociacaoPedido", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, true);
					linha.NewHandler(null, null);
					// Links the order by its number, as the row form's field is typed, then closes
					// the row form and refreshes the grid.
					PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(linha, "PedidoFaturado", pedido, true);
					linha.CloseHandler(null, null);
					bool mudou = true;
					pedidos.FillHandler(mudou, ref mudou);
				}));
				// The order's single pending line must appear in the products grid.
				Assert.Single(((ListView)frm.Controls.Find("dgProdutos", true)[0]).Items);
				// 10 units x 3.5 = 35.
				Assert.Equal(35m, Convert.ToDecimal(frm.FormCompon.Compons["ValorTotalProdutos"] is Brabevex.Client.Component.Atomics.BrabevexEditableComponent total ? total.PKValue : null));
			});
		}

		/// <summary>An invoice with a service line opened from the menu (561): the products and services the accounting and assessment
		/// entries are built from read each service line's stock-move warehouse as they read each product line's.</summary>
		[Fact]
		public void TheServiceLinesGiveTheirWarehouseToTheAccountingEntries()
		{
			// the session's current company, configured for invoices (else the screen opens on "Configuração ausente" and fills no grid)
			string codigo = "N" + Unico().Substring(0, 6);
			// id receives the invoice key returned by the insert.
			int numero = new Random().Next(100000000, 999999999), id;
			// A single SQL statement creates the company, its invoice configuration, an invoice
			// with the random number, and one service line of 1 x 10 = 10 that returns its invoice
			// key.
			using (BrabevexPersistenceBroker pb = Pb())
				id = Convert.ToInt32(pb.ExecuteQuery("with e as (insert into empresas (codigo) values (@p2) returning autoid), c as (insert into configuracoesnotasfiscais (empresaconfiguracao) select autoid from e)," +
					" n as (insert into notasfiscaissaida (numero, dataemissao, empresanota) select @p0, @p1, autoid from e returning autoid)" +
					" insert into itensnfsservico (nfsitem, quantidade, valorunitario, valortotal) select autoid, 1, 10, 10 from n returning nfsitem",
					numero, new DateTime(2031, 5, 10), codigo).Rows[0][0]);
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			// Opens the screen from menu 561 with a search on Numero equal to the seeded invoice's
			// number.
			Form nota = AbrirNaBusca(thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido", 561, "Numero=" + numero);
			try
			{
				nota.Show();
				// before the line had the field: ArgumentException "O formulário não tem o campo 'AlmoxarifadoMovimentacao'"
				DataSet dados = (DataSet)typeof(FrmNotaFiscalSaidaPedido).GetMethod("ObterDadosProdutosServicos", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nota, null);
				Assert.Equal(10m, Convert.ToDecimal(Assert.Single(dados.Tables[1].Select())["Valor"]));
			}
			finally
			{
				ResponderFechandoBusca(delegate { nota.Close(); }, DialogResult.Yes);
				// Cleanup deletes children before parents: the service line, the invoice, the
				// configuration, then the company.
				using (BrabevexPersistenceBroker pb = Pb())
					pb.ExecuteNonQuery("delete from itensnfsservico where nfsitem = @p0; delete from notasfiscaissaida where autoid = @p0; delete from configuracoesnotasfiscais" +
						" where empresaconfiguracao in (select autoid from empresas where codigo = @p1); delete from empresas where codigo = @p1", id, codigo);
			}
		}

		/// <summary>The order linked through the invoice's orders grid, as its row form does, and document model P6 typed; the boxes shown.</summary>
		private static List<string> ComPedidoEModelo(FrmNotaFiscalSaidaPedido frm, int pedido)
		{
			// Model P6 is inserted only when missing, so every test and run shares a single row.
			using (BrabevexPersistenceBroker pb = Pb())
				pb.ExecuteNonQuery("insert into modelosdocumentofiscal (codigo) select 'P6' where not exists (select 1 from modelosdocumentofiscal where codigo = 'P6')");
			// Same grid steps as the products-grid test: the New flag, a new row, the order
			// number, close, and a refresh of the grid.
			List<string> mensagens = ResponderFechandoBusca(delegate
			{
				BrabevexGrid pedidos = (BrabevexGrid)((System.Collections.Hashtable)frm.FormCompon.CompoundCompons)["PedidosNota"];
				Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm linha = pedidos.GetExpandEntryForm().FormCompon;
				frm.GetType().GetField("flagPossivelNovaAssociacaoPedido", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, true);
				linha.NewHandler(null, null);
				PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(linha, "PedidoFaturado", pedido, true);
				linha.CloseHandler(null, null);
				bool mudou = true;
				pedidos.FillHandler(mudou, ref mudou);
			});
			// Only the messages of the grid steps are returned; the model is typed after them.
			RegistroTeste.Digitar(frm, "ModeloDocumento=P6");
			return mensagens;
		}

		/// <summary>An order's invoice (35,00) whose line is given an ICMS exemption of 5,00 and then has it cleared: the invoice's exemption total
		/// and its total follow the line (before, the 5,00 stayed in the exemption total and the invoice stayed at 30,00).</summary>
		[Fact]
		public void ClearingTheLinesIcmsExemptionClearsTheInvoicesExemptionTotal()
		{
			// Sets the line's exemption to 5 and then back to 0. The totals must follow each time:
			// 5 and 35 - 5 = 30, then 0 and 35.
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				ComPedidoEModelo(frm, pedido);
				Func<string, decimal> campo = nome => Convert.ToDecimal(((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)frm.FormCompon.Compons[nome]).PKValue);
				foreach (decimal desonerado in new[] { 5m, 0m })
					Assert.Empty(ResponderFechandoBusca(delegate
					{
						BrabevexGrid produtos = (BrabevexGrid)((System.Collections.Hashtable)frm.FormCompon.CompoundCompons)["Produtos"];
						Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm linha = produtos.GetExpandEntryForm().FormCompon;
						// Moves to the only line and puts the row form in edit mode unless it is
						// already creating or editing.
						linha.MoveFirstHandler(null, null);
						if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(linha) && !PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(linha))
							linha.EditHandler(null, null);
						// The value is written into the row form before the form is closed and the
						// grid refreshed, so the invoice totals are recomputed from the grid.
						PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(linha, "ValorICMSDesonerado", desonerado);
						linha.CloseHandler(null, null);
						bool mudou = true;
						produtos.FillHandler(mudou, ref mudou);
						Assert.Equal(desonerado, campo("ValorTotalICMSDesoneracao"));
						Assert.Equal(35m - desonerado, campo("ValorTotalNota"));
					}));
			});
		}

		/// <summary>A transit point typed through its grid's row form (frm:4056) on a new invoice is saved with the invoice (before its grid had
		/// no container, parent filter nor server collection: "Erro desconhecido" on New, nothing saved).</summary>
		[Fact]
		public void ATransitPointTypedInItsGridIsSavedWithTheInvoice()
		{
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				List<string> mensagens = ComPedidoEModelo(frm, pedido);
				// Responder runs the grid's New and offers each form it shows to the callback.
				// Only the transit-point form is handled: P1 is typed and its close is invoked,
				// and true marks the form as dealt with. Any other form gets false.
				mensagens.AddRange(Responder(delegate { frm.dgPontosPassagem_New_Click(null, EventArgs.Empty); }, form =>
				{
					if (form.GetType().Name != "FrmPontoPassagemTransporte")
						return false;
					RegistroTeste.Digitar(form, "CodigoPassagem=P1");
					form.GetType().GetMethod("btnBrabevexClose_Click").Invoke(form, new object[] { null, EventArgs.Empty });
					return true;
				}));
				// Neither the order link nor the transit point may raise a message.
				Assert.Empty(mensagens);
				ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				using (BrabevexPersistenceBroker pb = Pb())
				{
					// The company's invoice is found through its code, read from the screen's
					// EmpresaNota.
					string nota = "(select autoid from notasfiscaissaida where empresanota = (select autoid from empresas where codigo = @p0))";
					string codigo = Convert.ToString(((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)frm.FormCompon.Compons["EmpresaNota"]).EKValue);
					// The transit point is stored against the invoice through the cte column.
					Assert.Equal("P1", Convert.ToString(pb.ExecuteQuery("select codigopassagem from pontospassagemtransporte where cte = " + nota, codigo).Rows[0][0]));
					// Deletes the transit point, lines, order links and invoice in that order.
					pb.ExecuteNonQuery("delete from pontospassagemtransporte where cte = " + nota + "; delete from itensnfsproduto where nfsitem = " + nota + ";" +
						" delete from pedidosnotafiscalsaida where nfs = " + nota + "; delete from notasfiscaissaida where autoid = " + nota, codigo);
				}
			});
		}

		/// <summary>A saved invoice shows its operation type as typed ("&lt;code&gt;.S"), so Alterar and Gravar pass the save preview (before, the
		/// server handed back the code alone: "Erro desconhecido ... Length cannot be less than zero").</summary>
		[Fact]
		public void ASavedInvoiceIsSavedAgainWithItsOperationTypeAsTyped()
		{
			// The operation type's text is taken after typing and must read the same once the
			// saved invoice is reloaded. Edit and a second save must then raise no "Erro
			// desconhecido".
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				ComPedidoEModelo(frm, pedido);
				string tipo = frm.Controls.Find("cpoTipoOperacaoNota", true)[0].Text;
				ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				string codigo = Convert.ToString(((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)frm.FormCompon.Compons["EmpresaNota"]).EKValue);
				try
				{
					Assert.Equal(tipo, frm.Controls.Find("cpoTipoOperacaoNota", true)[0].Text);
					ResponderFechandoBusca(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); });
					List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
					Assert.DoesNotContain(mensagens, m => m.Contains("Erro desconhecido"));
				}
				finally
				{
					using (BrabevexPersistenceBroker pb = Pb())
					{
						string nota = "(select autoid from notasfiscaissaida where empresanota = (select autoid from empresas where codigo = @p0))";
						// Cleanup runs in finally, so a failed assert still removes the saved
						// invoice.
						pb.ExecuteNonQuery("delete from itensnfsproduto where nfsitem in " + nota + "; delete from pedidosnotafiscalsaida where nfs in " + nota + ";" +
							" delete from notasfiscaissaida where autoid in " + nota, codigo);
					}
				}
			});
		}

		/// <summary>The invoice of an order whose number is not its key, saved from the screen: its line refers to the order (before, it kept
		/// the order's number as the order: "Falha ao ler os registros", "Pedidos: no row with AutoId = ..." on the reload).</summary>
		[Fact]
		public void TheLineOfAnOrdersInvoiceRefersToTheOrder()
		{
			// The saved line's pedidoorigem must be the order's key, found by its number, which
			// differs from the key by 1,000,000.
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				ComPedidoEModelo(frm, pedido);
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				using (BrabevexPersistenceBroker pb = Pb())
					try
					{
						Assert.DoesNotContain(mensagens, m => m.Contains("Falha"));
						Assert.Equal(pb.ExecuteQuery("select autoid from pedidos where numero = @p0", pedido).Rows[0][0],
							pb.ExecuteQuery("select pedidoorigem from itensnfsproduto where nfsitem in " + NOTAS, Empresa(frm)).Rows[0][0]);
					}
					finally
					{
						ApagarNotas(pb, frm);
					}
			});
		}

		/// <summary>The print preview of an order's invoice, as its save shows it: the item is the material's code and description (before, its
		/// internal id and the empty abbreviation the order import typed as the description).</summary>
		[Fact]
		public void TheSavesPreviewShowsTheMaterialsCodeAndDescription()
		{
			// Captures the item table of the print preview shown during the save. The first time
			// the preview report form appears, the XML the session holds under
			// "FrmNotaFiscalSaida*XMLDataSet" is parsed. The callback always returns false and
			// handles no form itself.
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				ComPedidoEModelo(frm, pedido);
				DataTable itens = null;
				Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }, form =>
				{
					if (form.GetType().Name == "RptVisualizacaoNFSEmissao" && itens == null)
						itens = UtilidadesGn.XMLParaDataSet(Convert.ToString(((System.Collections.Hashtable)thread.Session.CustomValue)["FrmNotaFiscalSaida*XMLDataSet"])).Tables["Itens"];
					return false;
				});
				// The invoice is deleted before the asserts, so a failing assert leaves no rows
				// behind.
				using (BrabevexPersistenceBroker pb = Pb())
					ApagarNotas(pb, frm);
				DataRow item = Assert.Single(itens.Select());
				// NotaDigitada codes the material as the company
				Assert.Equal(Empresa(frm), Convert.ToString(item["ItemCodigo"]));
				// The description is expected in upper case, as "Chapa " plus the material code.
				Assert.Equal(("Chapa " + Empresa(frm)).ToUpper(), Convert.ToString(item["ItemDescricao"]));
			});
		}

		/// <summary>The invoice of an order saved from the screen records the quantity it invoices in the order's line, so the order is no longer
		/// pending (before, nothing wrote it: the order could be invoiced again).</summary>
		[Fact]
		public void TheInvoicesSaveRecordsTheQuantityInvoicedInTheOrdersLine()
		{
			// Saving must write the full 10 into the order line's invoiced quantity, and
			// ControlePedido must then report the order, by its number, as closed.
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				ComPedidoEModelo(frm, pedido);
				ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				using (BrabevexPersistenceBroker pb = Pb())
					try
					{
						Assert.Equal(10m, Convert.ToDecimal(pb.ExecuteQuery("select quantidadefaturadanf from itenspedidoproduto where pedidoitem in"
							+ " (select autoid from pedidos where numero = @p0)", pedido).Rows[0][0]));
						Assert.True(new PelsaZa.SGE.Vendas.ControleSv.ControlePedido(pb).PedidoEncerrado(pedido));
						// a second invoice of the order, typed as the first from the menu, gets none of its lines (before, all of them again)
						IFrmBrabevex aberta = null;
						// A second screen from the same menu, on the same thread.
						ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido"), ref aberta, "", 561, thread); });
						FrmNotaFiscalSaidaPedido outra = Assert.IsType<FrmNotaFiscalSaidaPedido>(aberta);
						try
						{
							outra.Show();
							ResponderFechandoBusca(delegate
							{
								outra.btnBrabevexNew_Click(null, EventArgs.Empty);
								// Number 1002, with the other header fields copied as text from
								// the first form's controls.
								Digitar(outra, "cpoNumero", "1002");
								foreach (string campo in new[] { "cpoTipoOperacaoNota", "cpoDataEmissao", "cpoClienteNota", "cpoCfopNota", "cpoCondicaoPagamentoNota" })
									Digitar(outra, campo, frm.Controls.Find(campo, true)[0].Text);
							});
							ComPedidoEModelo(outra, pedido);
							// Linking the same order must bring no line, since all 10 units are
							// already invoiced.
							Assert.Empty(((ListView)outra.Controls.Find("dgProdutos", true)[0]).Items);
						}
						finally
						{
							ResponderFechandoBusca(delegate { outra.Close(); }, DialogResult.Yes);
						}
					}
					finally
					{
						// The outer finally deletes the first invoice whether or not the second
						// screen's part passes.
						ApagarNotas(pb, frm);
					}
			});
		}

		/// <summary>An invoice of two orders typed in its orders grid, the second (6 x 2.000) after the first came in: each line refers to its own
		/// order and each order's line records what it invoices (before, the second's line kept the first order: 16 of 10, the second pending).</summary>
		[Fact]
		public void EachLineOfAnInvoiceOfTwoOrdersRefersToItsOwnOrder()
		{
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				// The second order's number is the first's plus 500,000, so both stay apart from
				// any order key.
				int segundo = pedido + 500000;
				// The second order copies the first's header fields and the product and unit of
				// its line, with 6 units at 2000, zero rates and a pending state.
				using (BrabevexPersistenceBroker pb = Pb())
					pb.ExecuteNonQuery("with p as (insert into pedidos (numero, clientepedido, empresapedido, condicaopagamentopedido, agentecomercialpedido) select @p1, clientepedido,"
						+ " empresapedido, condicaopagamentopedido, agentecomercialpedido from pedidos where numero = @p0 returning autoid) insert into itenspedidoproduto (pedidoitem,"
						+ " produtoitem, unidadeitem, qtdfaturada, situacaofaturamentoitempedido, precounitario, aliquotapis, aliquotacofins) select p.autoid, produtoitem, unidadeitem, 6,"
						+ " 'P', 2000, 0, 0 from p, itenspedidoproduto where pedidoitem = (select autoid from pedidos where numero = @p0)", pedido, segundo);
				// Both orders are linked through the same grid, the second after the first's line
				// is already in.
				ComPedidoEModelo(frm, pedido);
				ComPedidoEModelo(frm, segundo);
				ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				using (BrabevexPersistenceBroker pb = Pb())
					try
					{
						// Each saved line as "number:quantity", text-ordered. While both numbers
						// have the same digit count the first order comes first, giving for
						// example "1000042:10 1500042:6".
						string linhas = string.Join(" ", pb.ExecuteQuery("select p.numero || ':' || round(n.quantidade) from itensnfsproduto n join pedidos p on p.autoid = n.pedidoorigem"
							+ " where nfsitem in " + NOTAS + " order by 1", Empresa(frm)).Select().Select(r => r[0]));
						string faturados = string.Join(" ", pb.ExecuteQuery("select p.numero || ':' || round(i.quantidadefaturadanf) from itenspedidoproduto i join pedidos p"
							+ " on p.autoid = i.pedidoitem where p.numero in (@p0, @p1) order by 1", pedido, segundo).Select().Select(r => r[0]));
						Assert.Equal(pedido + ":10 " + segundo + ":6", linhas);
						// Each order's invoiced quantity must equal its own line's quantity, so
						// the two strings match.
						Assert.Equal(linhas, faturados);
					}
					finally
					{
						ApagarNotas(pb, frm);
					}
			});
		}

		/// <summary>Novo with a saved order's invoice shown opens a new invoice (before, the defaults' freight validation totalled the products
		/// grid still holding the saved invoice's line: "Erro desconhecido", [BrabevexCl,36] Object reference not set).</summary>
		[Fact]
		public void NovoWithASavedInvoiceShownOpensANewInvoice()
		{
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				ComPedidoEModelo(frm, pedido);
				ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				using (BrabevexPersistenceBroker pb = Pb())
					try
					{
						// After a save, New must open an empty invoice without any message.
						Assert.Empty(ResponderFechandoBusca(delegate { frm.btnBrabevexNew_Click(null, EventArgs.Empty); }));
					}
					finally
					{
						ApagarNotas(pb, frm);
					}
			});
		}

		/// <summary>An order's invoice (model 55) saved from the screen gives its line the material's description and NCM, the operation type's
		/// PIS/COFINS situations and the order line's rates, so Processar Periodo Pis Cofins (menu 557) for its month completes with the file's save
		/// window alone, record 0200 with the material's description and C170 with the line's PIS/COFINS (before, "Falha inesperada no servidor").</summary>
		[Fact]
		public void TheLineOfAnOrdersInvoiceGoesIntoThePisCofinsFile()
		{
			// Filled by the extra seeding, which runs inside NotaDigitada before the step; used by
			// the step and by the cleanup after NotaDigitada returns.
			ModeloDocumentoFiscal nfe = null;
			int empresaId = 0;
			NotaDigitada(delegate(FrmNotaFiscalSaidaPedido frm, ClientThread thread, int pedido)
			{
				ComPedidoEModelo(frm, pedido);
				// Model 55 is typed over the P6 set by ComPedidoEModelo.
				RegistroTeste.Digitar(frm, "ModeloDocumento=55");
				ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				PeriodoApuracaoPISCOFINS periodo;
				using (BrabevexPersistenceBroker pb = Pb())
				{
					Empresa dona = new Empresa(pb);
					dona.Load(empresaId);
					// The period covers the current month: the first day, then one month later
					// less a day, for example May 1 to May 31.
					periodo = Novo(new PeriodoApuracaoPISCOFINS(pb), p => { p.DataInicial = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
						p.DataFinal = p.DataInicial.AddMonths(1).AddDays(-1); p.EmpresaApuradora = dona; p.IncidenciaTributaria = 1; p.MetodoApropriacao = 1; p.TipoContribuicao = 1; });
				}
				try
				{
					IFrmBrabevex acao = null;
					// The period-processing action of menu 557 is opened on the same thread, its
					// fields are typed, and it is finished.
					ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActProcessarPeriodoPisCofins"), ref acao, "", 557, thread); });
					ActProcessarPeriodoPisCofins tela = Assert.IsType<ActProcessarPeriodoPisCofins>(acao);
					tela.Show();
					foreach (string digitado in new[] { "Periodo=" + periodo.AutoId, "ProcessarOuDesprocessar=Processar", "TipoEscrituracao=Original" })
						RegistroTeste.Digitar(tela, digitado);
					List<string> janelas = Responder(delegate { tela.btnBrabevexFinish_LinkClicked(null, null); });
					tela.Close();
					// Exactly one window must appear, the save window of the EFD_PISCOFINS_ file;
					// otherwise all window texts are shown.
					Assert.True(janelas.Count == 1 && janelas[0].Contains("EFD_PISCOFINS_"), string.Join(" | ", janelas));
					string arquivo = Convert.ToString(thread.Session.CustomValue["Arquivo"]);
					// Record 0200 carries the material's code, which equals the company code, and
					// its description.
					Assert.Contains("|0200|" + Empresa(frm) + "|Chapa " + Empresa(frm) + "|", arquivo);
					// C170's PIS and COFINS: situation, base, the order line's rate and value
					Assert.Contains("|01|35,00|1,65|||0,58|01|35,00|7,60|||2,66|", arquivo);
				}
				finally
				{
					using (BrabevexPersistenceBroker pb = Pb())
					{
						// The period's relation rows are deleted before the invoices; the period
						// itself is deleted last.
						pb.ExecuteNonQuery("delete from relacoesperiodospiscofinsnfss where nfs in " + NOTAS, Empresa(frm));
						ApagarNotas(pb, frm);
						periodo.Delete();
					}
				}
			}, delegate(BrabevexPersistenceBroker pb, Empresa empresa, TipoOperacaoNF tipo, Material chapa)
			{
				empresaId = empresa.AutoId;
				// Adds what the file needs: an accounting company with an accountant, the
				// company's legal nature, activity and default revenue codes, and a tax-writing
				// configuration.
				empresa.EmpresaContabil = Novo(new EmpresaContabil(pb), c => { c.Codigo = empresa.Codigo; c.Contador = Novo(new Pessoa(pb), q => { q.Nome = "Contador"; q.RazaoSocial = "Contador";
					q.CNP = "12345678909"; q.Tipo = "F"; q.EnderecoPessoa = empresa.Pessoa.EnderecoPessoa; }); c.CrcContador = "MG-1234"; });
				empresa.NaturezaPessoaJuridica = "00"; empresa.TipoAtividadePreponderante = 2;
				empresa.CodigoReceitaPisPadrao = Novo(new CodigoReceitaPISCOFINS(pb), c => c.Codigo = "6912");
				empresa.CodigoReceitaCofinsPadrao = Novo(new CodigoReceitaPISCOFINS(pb), c => c.Codigo = "5856");
				empresa.Update(true);
				Novo(new PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.ConfiguracaoEscritaFiscal(pb), c => c.Empresa = empresa);
				nfe = Novo(new ModeloDocumentoFiscal(pb), m => m.Codigo = "55");
				// The operation type becomes a sale with the same rates as the order line.
				tipo.AliquotaPIS = 0.0165m; tipo.AliquotaCOFINS = 0.076m; tipo.CaracterizaVenda = "S";
				// The "01" PIS and COFINS situations are read by code with Load rather than
				// created with Novo.
				tipo.SituacaoTributariaPIS = new SituacaoTributariaPIS(pb) { Codigo = "01" }; tipo.SituacaoTributariaPIS.Load();
				tipo.SituacaoTributariaCOFINS = new SituacaoTributariaCOFINS(pb) { Codigo = "01" }; tipo.SituacaoTributariaCOFINS.Load();
				tipo.SituacaoTributariaA = Novo(new SituacaoTributariaA(pb), c => c.Codigo = "0");
				tipo.SituacaoTributariaTabB = Novo(new SituacaoTributariaB(pb), c => c.Codigo = "00");
				tipo.Update(true);
				// The material's item type is set and saved on the same broker.
				chapa.TipoItem = "04"; chapa.Update(true);
			});
			// Runs after NotaDigitada has closed the screen; deletes model 55 and the tax-writing
			// configuration that the extra seeding created.
			using (BrabevexPersistenceBroker pb = Pb())
				pb.ExecuteNonQuery("delete from modelosdocumentofiscal where autoid = @p0; delete from configuracoesescritafiscal where empresa = @p1", nfe.AutoId, empresaId);
		}

		/// <summary>The invoices of the screen's company (a subquery on @p0, the company's code).</summary>
		private const string NOTAS = "(select autoid from notasfiscaissaida where empresanota = (select autoid from empresas where codigo = @p0))";

		/// <summary>
		/// The company code the screen keeps in EmpresaNota, which is the code NotaDigitada seeded
		/// and put in the session.
		/// </summary>
		private static string Empresa(FrmNotaFiscalSaidaPedido frm)
		{
			return Convert.ToString(((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)frm.FormCompon.Compons["EmpresaNota"]).EKValue);
		}

		/// <summary>
		/// Deletes the company's invoice lines, order links and invoices, children first. Orders
		/// and the other seeded rows stay in place.
		/// </summary>
		private static void ApagarNotas(BrabevexPersistenceBroker pb, FrmNotaFiscalSaidaPedido frm)
		{
			pb.ExecuteNonQuery("delete from itensnfsproduto where nfsitem in " + NOTAS + "; delete from pedidosnotafiscalsaida where nfs in " + NOTAS + ";" +
				" delete from notasfiscaissaida where autoid in " + NOTAS, Empresa(frm));
		}
	}
}
