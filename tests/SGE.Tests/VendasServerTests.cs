/*
 * Builds sales records through the persistence broker and checks what the sales controllers
 * compute from them: remaining order items, the yearly order number, credit approval, agent quotas
 * and commission, list prices, installment indexing, stock warnings and budget approval. The
 * constructor opens one connection and transaction on a session whose current company is VD1, then
 * creates a state, that company, a unit and a material group for every test to share. Each test
 * adds its own rows through the Novo-based helpers, which write them inside that same transaction,
 * and then calls a controller built on the same broker so the uncommitted rows are visible to it.
 * Dispose ends the transaction and closes the connection.
 */
using System;
using System.Data;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Vendas.ControleSv;
using PelsaZa.SGE.Vendas.DefinicoesGn;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 068 (sales): an order's items and totals, its yearly number, a customer's credit check, an agent's quota and
	/// commission, the list price and stock checks, driven through the part's own controllers on the database of
	/// db/setup.sh. Each test runs in a transaction that is rolled back.
	/// </summary>
	public class VendasServerTests : IDisposable
	{
		/// <summary>
		/// Shared by every helper and controller, so all of them read and write inside the one open
		/// transaction.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Created with code VD1, matching the session's EmpresaCorrente, so controllers that
		/// filter by the current company find it.
		/// </summary>
		private readonly Empresa empresa;
		/// <summary>
		/// Every address made by NovaPessoa points to this state, which is also the ICMS
		/// destination used in the price test.
		/// </summary>
		private readonly Estado estado;
		private readonly Unidade unidade;
		/// <summary>
		/// Material group with structure "7", shared by every product NovoProduto creates and by
		/// the quota rows.
		/// </summary>
		private readonly GrupoMateriais grupo;

		public VendasServerTests()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			// The current company code is read from this session value; CopiarCotas relies on it
			// to skip the other company's agents.
			session.CustomValue["EmpresaCorrente"] = "VD1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			pb.OpenConnection();
			pb.BeginTransaction();
			// The state must be assigned before the company, because NovaPessoa reads this field
			// when building the company's address.
			estado = Novo(new Estado(pb), e => e.Sigla = "VD");
			empresa = Novo(new Empresa(pb), e => { e.Codigo = "VD1"; e.Pessoa = NovaPessoa("Empresa VD1"); });
			unidade = Novo(new Unidade(pb), u => u.Codigo = "KG");
			grupo = Novo(new GrupoMateriais(pb), g => { g.Estrutura = "7"; g.Descricao = "Telhas"; });
		}

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// Gives an object a new record, lets the caller set its fields, and stores it in the open
		/// transaction; setters run after CreateNew and before Update.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		private Pessoa NovaPessoa(string nome)
		{
			// Each person gets its own address in the fixture state, so the person's address state
			// resolves to that state.
			Endereco endereco = Novo(new Endereco(pb), e => { e.Logradouro = "Rua B"; e.EstadoEndereco = estado; });
			return Novo(new Pessoa(pb), p => { p.Nome = nome; p.EnderecoPessoa = endereco; });
		}

		private Cliente NovoCliente(decimal limite)
		{
			// Every customer gets code 5 and belongs to the VD1 company; a limit of 0 is what the
			// credit tests expect to yield LimiteNaoExiste.
			return Novo(new Cliente(pb), c => { c.PessoaCliente = NovaPessoa("Cliente"); c.EmpresaCliente = empresa; c.CodigoCliente = 5; c.ValorLimiteCredito = limite; });
		}

		private Material NovoProduto(string codigo)
		{
			// Each product gets its own fiscal classification coded "NCM" plus the product code,
			// e.g. "NCMT1".
			ClassificacaoFiscal cf = Novo(new ClassificacaoFiscal(pb), c => c.Codigo = "NCM" + codigo);
			return Novo(new Material(pb), m => { m.Codigo = codigo; m.Descricao = "Produto " + codigo; m.Grupo = grupo; m.ClassificacaoFiscalMaterial = cf; m.UnidadeCompra = unidade; });
		}

		private DadoComercialProduto NovoDadoComercial(Material produto, decimal precoVenda, decimal pesoLiquido)
		{
			// A new tax situation "0" is created on each call rather than reused.
			SituacaoTributariaA st = Novo(new SituacaoTributariaA(pb), s => s.Codigo = "0");
			// FiltroEmpresa VD1 ties the data to the session's company; ICMS "S" comes back as
			// true in the PedidoDataset.
			return Novo(new DadoComercialProduto(pb), d => { d.ProdutoDado = produto; d.FiltroEmpresa = "VD1"; d.SitTributariaA = st; d.UnidadeVenda = unidade; d.PrecoVenda = precoVenda; d.PesoLiquido = pesoLiquido; d.ICMS = "S"; });
		}

		private ConfiguracaoVendas NovaConfiguracao(Action<ConfiguracaoVendas> set)
		{
			// The company is set before the caller's settings, so a caller cannot leave the
			// configuration without a company.
			return Novo(new ConfiguracaoVendas(pb), c => { c.EmpresaConfiguracao = empresa; set(c); });
		}

		private Pedido NovoPedido(int numero, Cliente cliente, AgenteComercial agente, DateTime data)
		{
			// The competence month is the first day of the order date's month, e.g. the 15th gives
			// the 1st of that month.
			return Novo(new Pedido(pb), p => { p.Numero = numero; p.EmpresaPedido = empresa; p.ClientePedido = cliente; p.AgenteComercialPedido = agente; p.Data = data; p.MesAnoCompetencia = new DateTime(data.Year, data.Month, 1); });
		}

		private ItemPedidoProduto NovoItem(Pedido pedido, Material produto, decimal quantidade, decimal faturadaNF, decimal preco, string situacao)
		{
			return Novo(new ItemPedidoProduto(pb), i =>
			{
				// QtdFaturada receives the item's full quantity, while QuantidadeFaturadaNF holds
				// how much was already invoiced.
				i.PedidoItem = pedido; i.ProdutoItem = produto; i.UnidadeItem = unidade; i.QtdFaturada = quantidade; i.QuantidadeFaturadaNF = faturadaNF;
				// Totals are the plain product, e.g. 10 × 2.5 = 25; PrecoFinal equals PrecoTotal
				// because no discount is applied.
				i.PrecoUnitario = preco; i.PrecoTotal = quantidade * preco; i.PrecoFinal = quantidade * preco; i.SituacaoFaturamentoItemPedido = situacao;
			});
		}

		private DocumentosReceber NovoDocumento(Cliente cliente, string status, decimal valor, DateTime vencimento)
		{
			// A status with the requested code is reused when it already exists, so two documents
			// with the same status share one row.
			StatusDocumentosReceber st = new StatusDocumentosReceber(pb);
			st.Codigo = status;
			if (!st.Exists())
				st = Novo(new StatusDocumentosReceber(pb), s => s.Codigo = status);
			// The document number is "D" plus the value, e.g. "D800", which keeps numbers distinct
			// within a test as long as values differ.
			return Novo(new DocumentosReceber(pb), d => { d.ClienteDocumento = cliente; d.StatusDocumento = st; d.EmpresaDocumento = "VD1"; d.NumeroDocumento = "D" + valor; d.TotalaReceber = valor; d.DataVencimentoDocumento = vencimento; });
		}

		private static string Resumo(DataSet ds, int linha)
		{
			// Reads the Texto column of the given row in the Resumo table; row 0 is the overall
			// verdict in the credit tests.
			return (string)ds.Tables["Resumo"].Rows[linha]["Texto"];
		}

		private static bool TemLinha(DataSet ds, string inicio, decimal valor)
		{
			// A line matches when it starts with the label and ends with the value in the current
			// culture's currency format, so the controller must format amounts the same way.
			foreach (DataRow r in ds.Tables["Resumo"].Rows)
				if (((string)r["Texto"]).StartsWith(inicio) && ((string)r["Texto"]).EndsWith(valor.ToString("C")))
					return true;
			return false;
		}

		[Fact]
		public void ItensPedido_TrazSoOQueFaltaFaturarConvertidoPelaCotacaoDoDia()
		{
			// The order is in dollars with an average rate of 5 today, so prices come back
			// multiplied by 5.
			Moeda dolar = Novo(new Moeda(pb), m => m.Codigo = "USD");
			Novo(new Cotacao(pb), c => { c.Codigo = dolar; c.DataCotacao = DateTime.Today; c.ValorMedio = 5m; });
			Material telha = NovoProduto("T1");
			Material cumeeira = NovoProduto("T2");
			NovoDadoComercial(telha, 10m, 1m);
			Pedido pedido = NovoPedido(701, NovoCliente(0), null, DateTime.Today);
			pedido.Edit(); pedido.Moeda = dolar; pedido.Update();
			// Ten ordered, four already invoiced: six remain, at 2.5 × 5 = 12.5 each; the expected
			// total 125 is the stored total 25 × 5.
			NovoItem(pedido, telha, 10m, 4m, 2.5m, "P");
			// Fully invoiced and marked "E", so this item is expected not to appear among the
			// products.
			NovoItem(pedido, cumeeira, 3m, 3m, 1m, "E");

			DataSet ds = new ControlePedido(pb).ObterItensPedido(701);

			DataTable produtos = ds.Tables["Produtos"];
			Assert.Equal(1, produtos.Rows.Count);
			Assert.Equal(telha.AutoId, produtos.Rows[0]["Produto"]);
			Assert.Equal(6m, produtos.Rows[0]["Quantidade"]);
			Assert.Equal(12.5m, produtos.Rows[0]["PrecoUnitario"]);
			Assert.Equal(125m, produtos.Rows[0]["PrecoTotal"]);
			Assert.Equal("VD1", produtos.Rows[0]["CodigoEmpresaPedido"]);
			Assert.Equal(0, ds.Tables["Servicos"].Rows.Count);
		}

		[Fact]
		public void ObterItens_EntregaOPedidoComItensDadosComerciaisEAlmoxarifadoPadrao()
		{
			// The configuration's default warehouse A1 is expected back as the ParametroVenda
			// row's AlmoxarifadoEKey.
			Almoxarifado almox = Novo(new Almoxarifado(pb), a => { a.Codigo = "A1"; a.EmpresaAlmoxarifado = empresa; });
			NovaConfiguracao(c => c.AlmoxarifadoPadrao = almox);
			Material telha = NovoProduto("T1");
			NovoDadoComercial(telha, 10m, 2m);
			AgenteComercial agente = Novo(new AgenteComercial(pb), a => { a.Codigo = "AG"; a.EmpresaAgenteComercial = empresa; });
			CondicaoPagamento condicao = Novo(new CondicaoPagamento(pb), c => c.Codigo = "30");
			Pedido pedido = NovoPedido(702, NovoCliente(0), agente, DateTime.Today);
			pedido.Edit(); pedido.CondicaoPagamentoPedido = condicao; pedido.ResponsavelFrete = "D"; pedido.ValorDesconto = 3m; pedido.Update();
			// 8 × 4 gives the expected item total of 32; the order sets no currency, hence the
			// null MoedaAutoId check.
			NovoItem(pedido, telha, 8m, 0m, 4m, "P");

			PedidoDataset ds = (PedidoDataset)new ControlePedido(pb).ObterItens(pedido.AutoId);

			Assert.Equal(702, ds.Pedido[0].AutoId);
			Assert.Equal(agente.AutoId, ds.Pedido[0].AgenteComercialAutoId);
			Assert.Equal("D", ds.Pedido[0].ResponsavelFrete);
			Assert.Equal(3m, ds.Pedido[0].ValorDesconto);
			Assert.True(ds.Pedido[0].IsMoedaAutoIdNull());
			Assert.Equal(1, ds.ItemProduto.Rows.Count);
			Assert.Equal(32m, ((PedidoDataset.ItemProdutoRow)ds.ItemProduto.Rows[0]).PrecoTotal);
			Assert.Equal(1, ds.DadoComercialProduto.Rows.Count);
			Assert.True(((PedidoDataset.DadoComercialProdutoRow)ds.DadoComercialProduto.Rows[0]).ICMS);
			Assert.Equal("A1", ((PedidoDataset.ParametroVendaRow)ds.ParametroVenda.Rows[0]).AlmoxarifadoEKey);
		}

		[Fact]
		public void NumeroStringPedido_SegueOContadorAnualEPulaNumeroJaUsado()
		{
			// With the counter at 6, the next number is 007 followed by the current year.
			ConfiguracaoVendas config = NovaConfiguracao(c => c.NumeradorAnualPedido = 6);
			ControlePedido ctrl = new ControlePedido(pb);
			int ano = DateTime.Today.Year;

			Assert.Equal("007/" + ano, ctrl.ObterNumeroStringPedido());
			Pedido usado = NovoPedido(703, null, null, DateTime.Today);
			// An order already numbered 041 makes the next call return 042, and the counter stored
			// in the configuration moves to 42.
			usado.Edit(); usado.NumeroString = "041/" + ano; usado.Update();
			Assert.Equal("042/" + ano, ctrl.ObterNumeroStringPedido());
			// Reloaded from the database so the check sees the stored counter rather than this
			// object's earlier copy.
			config.Load(config.AutoId);
			Assert.Equal(42, config.NumeradorAnualPedido);
		}

		[Fact]
		public void NumeroStringPedido_PulaONumeroSeguinteJaUsado()
		{
			NovaConfiguracao(c => c.NumeradorAnualPedido = 6);
			int ano = DateTime.Today.Year;
			Pedido usado = NovoPedido(705, null, null, DateTime.Today);
			// The number the counter would give next, 007, is taken, so 008 is expected.
			usado.Edit(); usado.NumeroString = "007/" + ano; usado.Update();

			Assert.Equal("008/" + ano, new ControlePedido(pb).ObterNumeroStringPedido());
		}

		[Fact]
		public void NumeroStringPedido_RecomecaNoPrimeiroPedidoDoAno()
		{
			NovaConfiguracao(c => c.NumeradorAnualPedido = 90);
			// The only order is dated last year, so the counter of 90 is ignored and numbering
			// restarts at 001.
			NovoPedido(704, null, null, DateTime.Today.AddYears(-1));

			Assert.Equal("001/" + DateTime.Today.Year, new ControlePedido(pb).ObterNumeroStringPedido());
		}

		[Fact]
		public void PedidoEncerradoEMarcarFaturado_SoComTodosOsItensEncerrados()
		{
			Material telha = NovoProduto("T1");
			Pedido pedido = NovoPedido(705, null, null, DateTime.Today);
			// Two of five invoiced and still "P", which keeps the order open.
			ItemPedidoProduto aberto = NovoItem(pedido, telha, 5m, 2m, 1m, "P");
			NovoItem(pedido, telha, 5m, 5m, 1m, "E");
			ControlePedido ctrl = new ControlePedido(pb);

			Assert.False(ctrl.PedidoEncerrado(705));
			// Called while an item is open, so the order is expected to stay not invoiced.
			ctrl.MarcarPedidoFaturado(pedido);
			Assert.False(ctrl.ObterPedido(705).Faturado);

			aberto.Edit(); aberto.SituacaoFaturamentoItemPedido = "E"; aberto.Update();
			Assert.True(ctrl.PedidoEncerrado(705));
			// The order is loaded again so the flag is set on a fresh copy after every item has
			// become "E".
			ctrl.MarcarPedidoFaturado(ctrl.ObterPedido(705));
			Assert.True(ctrl.ObterPedido(705).Faturado);
			// An order number with no rows counts as closed.
			Assert.True(ctrl.PedidoEncerrado(999));
		}

		[Fact]
		public void VerificarEmissaoNotas_SoContaNotaNaoCancelada()
		{
			Pedido pedido = NovoPedido(706, null, null, DateTime.Today);
			// A note that is cancelled is not counted as issued for the order; clearing the flag
			// makes it count.
			NotaFiscalSaida nota = Novo(new NotaFiscalSaida(pb), n => n.Cancelada = true);
			Novo(new PedidoNotaFiscalSaida(pb), r => { r.PedidoFaturado = pedido; r.NFS = nota; });
			ControlePedido ctrl = new ControlePedido(pb);

			Assert.False(ctrl.VerificarEmissaoNotasParaPedido(pedido));
			nota.Edit(); nota.Cancelada = false; nota.Update();
			Assert.True(ctrl.VerificarEmissaoNotasParaPedido(pedido));
		}

		[Fact]
		public void AprovaPedido_LimiteEstouradoSomaDocumentosPedidosEPedidoAtual()
		{
			CondicaoPagamento aVista = Novo(new CondicaoPagamento(pb), c => c.Codigo = "AV");
			SituacaoVenda aprovado = Novo(new SituacaoVenda(pb), v => v.Codigo = "AP");
			SituacaoVenda reprovado = Novo(new SituacaoVenda(pb), v => v.Codigo = "CR");
			// Credit check is on, "AV" is the cash payment condition, and "CR" is the situation
			// that takes orders out of the open-order sum.
			NovaConfiguracao(c => { c.CondicaoPagamentoAVista = aVista; c.VerificaCreditoPedido = "S"; c.SitVendaPadraoCredReprovado = reprovado; });
			Cliente cliente = NovoCliente(1000m);
			// Status "PD" is counted in the open total, while the 500 document with status "C" is
			// left out of it.
			NovoDocumento(cliente, "PD", 800m, DateTime.Today.AddDays(10));
			NovoDocumento(cliente, "C", 500m, DateTime.Today.AddDays(10));
			Pedido pedido = NovoPedido(707, cliente, null, DateTime.Today);
			pedido.Edit(); pedido.SituacaoVendaPedido = aprovado; pedido.Update();
			// Ten ordered, four invoiced, price 50: 6 × 50 = 300 counts as open orders.
			NovoItem(pedido, NovoProduto("T1"), 10m, 4m, 50m, "P");
			Pedido bloqueado = NovoPedido(712, cliente, null, DateTime.Today);
			bloqueado.Edit(); bloqueado.SituacaoVendaPedido = reprovado; bloqueado.Update();
			// The same 500 on the order in situation CR is excluded from the open-order total.
			NovoItem(bloqueado, NovoProduto("T2"), 10m, 0m, 50m, "P");

			// Total open is 800 documents + 300 orders + 100 for this order = 1200, exceeding the
			// 1000 limit by 200; the code "30" is not the cash condition, so the check runs.
			DataSet ds = new ControleCreditoClientes(pb).AprovaPedido(empresa, cliente, 100m, true, false, "30");

			Assert.Equal("LimiteEstourado", Resumo(ds, 0));
			Assert.True(TemLinha(ds, "Total de Pedidos em Aberto: ", 300m));
			Assert.True(TemLinha(ds, "Total em Aberto: ", 1200m));
			Assert.True(TemLinha(ds, "Valor acima do Limite de Crédito: ", 200m));
			Assert.Equal(2, ds.Tables["Documentos"].Rows.Count);
		}

		[Fact]
		public void AprovaPedido_DentroDoLimiteAprovaEAtrasadoAvisa()
		{
			CondicaoPagamento aVista = Novo(new CondicaoPagamento(pb), c => c.Codigo = "AV");
			// Documents up to five days past due are tolerated.
			NovaConfiguracao(c => { c.CondicaoPagamentoAVista = aVista; c.VerificaCreditoPedido = "S"; c.DiasToleranciaAnaliseCredito = 5; });
			Cliente cliente = NovoCliente(1000m);
			// Three days late is within the five-day tolerance, and 100 + 50 stays under the 1000
			// limit, so the order is approved with no warning.
			NovoDocumento(cliente, "RP", 100m, DateTime.Today.AddDays(-3));
			ControleCreditoClientes ctrl = new ControleCreditoClientes(pb);

			Assert.Equal("Aprovado", Resumo(ctrl.AprovaPedido(empresa, cliente, 50m, true, false, "30"), 0));

			// Nine days late exceeds the tolerance, so a DocumentosAtrasados line comes first, and
			// the order is still approved on its amount.
			NovoDocumento(cliente, "PD", 10m, DateTime.Today.AddDays(-9));
			DataSet ds = ctrl.AprovaPedido(empresa, cliente, 50m, true, false, "30");
			Assert.Equal("DocumentosAtrasados", Resumo(ds, 0));
			Assert.Equal("Aprovado", Resumo(ds, 1));
		}

		[Fact]
		public void AprovaPedido_SemConfiguracaoAVistaSemVerificacaoESemLimite()
		{
			Cliente cliente = NovoCliente(0m);
			ControleCreditoClientes ctrl = new ControleCreditoClientes(pb);
			// Without a sales configuration the check stops at once.
			Assert.Equal("NaoTemConfiguracaoVendas", Resumo(ctrl.AprovaPedido(empresa, cliente, 10m, true, false, "30"), 0));

			CondicaoPagamento aVista = Novo(new CondicaoPagamento(pb), c => c.Codigo = "AV");
			NovaConfiguracao(c => { c.CondicaoPagamentoAVista = aVista; c.VerificaCreditoPedido = "S"; });
			// With the condition equal to the configured cash condition "AV" the order is approved
			// even though the limit is 0.
			Assert.Equal("Aprovado", Resumo(ctrl.AprovaPedido(empresa, cliente, 10m, true, false, "AV"), 0));
			Assert.Equal("LimiteNaoExiste", Resumo(ctrl.AprovaPedido(empresa, cliente, 10m, true, false, "30"), 0));
			// Flags false, true switch to the billing check, which needs its own notes
			// configuration and reports NaoTemConfiguracaoVendas without one.
			Assert.Equal("NaoTemConfiguracaoVendas", Resumo(ctrl.AprovaPedido(empresa, cliente, 10m, false, true, "30"), 0));

			// VerificarCreditoFaturamento "N" turns the billing check off, so the same call is
			// approved.
			Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.VerificarCreditoFaturamento = "N"; });
			Assert.Equal("Aprovado", Resumo(ctrl.AprovaPedido(empresa, cliente, 10m, false, true, "30"), 0));
		}

		[Fact]
		public void StatusCotas_SomaOPedidoDoAgenteNoMesENoGrupo()
		{
			DateTime mes = new DateTime(2024, 3, 1);
			AgenteComercial agente = Novo(new AgenteComercial(pb), a => { a.Codigo = "AG"; a.EmpresaAgenteComercial = empresa; });
			AgenteComercial outro = Novo(new AgenteComercial(pb), a => { a.Codigo = "AG2"; a.EmpresaAgenteComercial = empresa; });
			Novo(new CotaMensalAgenteComercial(pb), c => { c.AgenteComercialCota = agente; c.Grupo = grupo; c.MesCota = mes; c.Cota = 100m; });
			Material telha = NovoProduto("T1");
			GrupoMateriais outroGrupo = Novo(new GrupoMateriais(pb), g => { g.Estrutura = "8"; g.Descricao = "Tijolos"; });
			Material tijolo = Novo(new Material(pb), m => { m.Codigo = "TJ"; m.Grupo = outroGrupo; });
			Pedido pedido = NovoPedido(708, null, agente, new DateTime(2024, 3, 15));
			// Order 708 has 30 + 12 = 42 of the quota's group; the 50 bricks belong to another
			// group and do not count.
			NovoItem(pedido, telha, 30m, 0m, 1m, "P");
			NovoItem(pedido, telha, 12m, 0m, 1m, "P");
			NovoItem(pedido, tijolo, 50m, 0m, 1m, "P");
			// Order 709 holds 70 of the group for the other agent, who has no quota row, and its
			// expected total is still 0.
			NovoItem(NovoPedido(709, null, outro, new DateTime(2024, 3, 15)), telha, 70m, 0m, 1m, "P");
			// Order 710 is in the following month, so its 80 are outside the quota month.
			NovoItem(NovoPedido(710, null, agente, new DateTime(2024, 4, 2)), telha, 80m, 0m, 1m, "P");
			ControleCotaAgenteComercial ctrl = new ControleCotaAgenteComercial(pb);

			decimal pedida;
			CotaMensalAgenteComercial cota = ctrl.ObterStatusCotas(mes, agente, grupo, out pedida);
			Assert.Equal(100m, cota.Cota);
			Assert.Equal(42m, pedida);

			ctrl.ObterStatusCotas(mes, outro, grupo, out pedida);
			Assert.Equal(0m, pedida);
		}

		[Fact]
		public void CopiarCotas_CriaAsCotasDoMesDestino()
		{
			AgenteComercial agente = Novo(new AgenteComercial(pb), a => { a.Codigo = "AG"; a.EmpresaAgenteComercial = empresa; });
			Novo(new CotaMensalAgenteComercial(pb), c => { c.AgenteComercialCota = agente; c.Grupo = grupo; c.MesCota = new DateTime(2024, 3, 1); c.Cota = 100m; });

			// Source and destination are mid-month dates; the copy is found under the first day of
			// the destination month.
			new ControleCotaAgenteComercial(pb).CopiarCotas(new DateTime(2024, 3, 20), new DateTime(2024, 5, 9));

			decimal pedida;
			CotaMensalAgenteComercial copia = new ControleCotaAgenteComercial(pb).ObterStatusCotas(new DateTime(2024, 5, 1), agente, grupo, out pedida);
			Assert.True(copia.IsPersistent);
			Assert.Equal(100m, copia.Cota);
		}

		[Fact]
		public void CopiarCotas_SoCopiaAsCotasDosAgentesDaEmpresaCorrente()
		{
			Empresa outra = Novo(new Empresa(pb), e => { e.Codigo = "VD2"; e.Pessoa = NovaPessoa("Empresa VD2"); });
			AgenteComercial deOutra = Novo(new AgenteComercial(pb), a => { a.Codigo = "AGX"; a.EmpresaAgenteComercial = outra; });
			// The only quota belongs to an agent of company VD2, not the session's VD1, so nothing
			// is expected to be copied.
			Novo(new CotaMensalAgenteComercial(pb), c => { c.AgenteComercialCota = deOutra; c.Grupo = grupo; c.MesCota = new DateTime(2024, 3, 1); c.Cota = 100m; });

			new ControleCotaAgenteComercial(pb).CopiarCotas(new DateTime(2024, 3, 1), new DateTime(2024, 5, 1));

			CotasMensaisAgenteComercial copiadas = new CotasMensaisAgenteComercial(pb);
			copiadas.FilterByAgenteComercialCota(deOutra);
			copiadas.FilterByMesCota(new DateTime(2024, 5, 1));
			copiadas.LoadSet();
			Assert.False(copiadas.HasObjects);
		}

		[Fact]
		public void ComissaoAgente_CreditosSomamEDebitosSubtraem()
		{
			AgenteComercial agente = Novo(new AgenteComercial(pb), a => { a.Codigo = "AG"; a.EmpresaAgenteComercial = empresa; });
			TipoMovtoCCAgenteComercial credito = Novo(new TipoMovtoCCAgenteComercial(pb), t => t.DebitoCredito = "C");
			TipoMovtoCCAgenteComercial debito = Novo(new TipoMovtoCCAgenteComercial(pb), t => t.DebitoCredito = "D");
			// No movement date is set here; the window from yesterday to tomorrow includes both
			// movements, giving 70 credit − 20 debit = 50.
			Novo(new MovimentoCCAgenteComercial(pb), m => { m.AgenteComercialMovimento = agente; m.TipoDoMovimento = credito; m.Valor = 70m; });
			Novo(new MovimentoCCAgenteComercial(pb), m => { m.AgenteComercialMovimento = agente; m.TipoDoMovimento = debito; m.Valor = 20m; });

			ControleAgenteComercial ctrl = new ControleAgenteComercial(pb);
			Assert.Equal(50m, ctrl.ObterValorComissaoAgenteComercialPeriodo(agente, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1)));
			// A window starting tomorrow contains neither movement, so the result is 0.
			Assert.Equal(0m, ctrl.ObterValorComissaoAgenteComercialPeriodo(agente, DateTime.Today.AddDays(1), DateTime.Today.AddDays(2)));
		}

		[Fact]
		public void ValorTabelaPreco_VarejoDivideAsDeducoesEAplicaOLimite()
		{
			Material telha = NovoProduto("T1");
			DadoComercialProduto dcp = NovoDadoComercial(telha, 100m, 2m);
			Novo(new MarkupGrupoProduto(pb), m => { m.Produto = telha; m.Markup = 0.3m; });
			CategoriaCliente atacado = Novo(new CategoriaCliente(pb), c => c.Codigo = "AT");
			CategoriaCliente varejo = Novo(new CategoriaCliente(pb), c => c.Codigo = "VR");
			ConfiguracaoVendas config = NovaConfiguracao(c => c.CategoriaClienteAtacadista = atacado);
			TipoCDComplementar debitoCD = Novo(new TipoCDComplementar(pb), t => t.CreditoDebito = "D");
			Novo(new ItensCDVarejo(pb), i => { i.Configuracao = config; i.CreditoDebito = debitoCD; i.Percentual = 0.05m; });
			// The customer's address is in this state, so its 18% ICMS enters the retail divisor.
			Novo(new IcmsPorEstado(pb), i => { i.EstadoDestino = estado; i.ICMS = 0.18m; });
			CondicaoPagamento condicao = Novo(new CondicaoPagamento(pb), c => { c.Codigo = "60"; c.Acrescimo = 0.02m; });
			Limite limite = Novo(new Limite(pb), l => { l.Codigo = "L1"; l.PercAcrescimo = 0.10m; l.Desconto = 0.05m; });
			Cliente cliente = NovoCliente(0m);
			cliente.Edit(); cliente.CategoriaClienteCliente = varejo; cliente.Update();

			decimal valor = new ControleProduto(pb).ValorTabelaPreco(dcp, limite.AutoId, condicao.AutoId, cliente.AutoId, null);

			// 100 / (1 + 0.05 - 0.18 - 0.02) = 117.647..., +10% -5% = 123.53 (rounded), times the net weight 2
			Assert.Equal(247.06m, valor);
			// Customer id 0 selects no customer: the price stays 100 × net weight 2 = 200, with no
			// retail division or limit applied.
			Assert.Equal(200m, new ControleProduto(pb).ValorTabelaPreco(dcp, limite.AutoId, condicao.AutoId, 0, null));
		}

		[Fact]
		public void ValorTabelaPreco_ProdutoSemMarkupNumGrupoSemPai()
		{
			DadoComercialProduto dcp = NovoDadoComercial(NovoProduto("T2"), 100m, 2m);
			CategoriaCliente atacado = Novo(new CategoriaCliente(pb), c => c.Codigo = "AT");
			CategoriaCliente varejo = Novo(new CategoriaCliente(pb), c => c.Codigo = "VR");
			NovaConfiguracao(c => c.CategoriaClienteAtacadista = atacado);
			Cliente cliente = NovoCliente(0m);
			cliente.Edit(); cliente.CategoriaClienteCliente = varejo; cliente.Update();

			// With no deductions, limit or condition (ids 0) and no markup row for the product or
			// for its group, which has no parent, the result is 100 × 2 = 200.
			Assert.Equal(200m, new ControleProduto(pb).ValorTabelaPreco(dcp, 0, 0, cliente.AutoId, null));
		}

		[Fact]
		public void CalculaValorIndexador_PesaCadaParcelaPeloSeuIndexador()
		{
			CondicaoPagamento condicao = Novo(new CondicaoPagamento(pb), c => c.Codigo = "2X");
			// Half the value at 30 days is indexed by 1.1, giving 55.
			Novo(new ParcelaCondicaoPagamento(pb), p => { p.CondicaoParcela = condicao; p.NumeroDias = 30; p.Percentual = 0.5m; p.Indexador = 1.1m; });
			// The other half sets no index and counts as its plain 50, so 55 + 50 = 105.
			Novo(new ParcelaCondicaoPagamento(pb), p => { p.CondicaoParcela = condicao; p.NumeroDias = 60; p.Percentual = 0.5m; });
			ControleProduto ctrl = new ControleProduto(pb);

			Assert.Equal(105m, ctrl.CalculaValorIndexador(100m, condicao.AutoId));
			// Condition id −1 matches no installments, so the value comes back unchanged.
			Assert.Equal(100m, ctrl.CalculaValorIndexador(100m, -1));
		}

		[Fact]
		public void VerificaEstoque_AvisaFaltaNoAlmoxarifadoPadraoEListaOsOutros()
		{
			Almoxarifado padrao = Novo(new Almoxarifado(pb), a => { a.Codigo = "A1"; a.Descricao = "Central"; a.EmpresaAlmoxarifado = empresa; });
			Almoxarifado loja = Novo(new Almoxarifado(pb), a => { a.Codigo = "A2"; a.Descricao = "Loja"; a.EmpresaAlmoxarifado = empresa; });
			// VerificaEstoque "S" turns on the stock check against default warehouse A1.
			NovaConfiguracao(c => { c.AlmoxarifadoPadrao = padrao; c.VerificaEstoque = "S"; });
			Material telha = NovoProduto("T1");
			Novo(new Estoque(pb), e => { e.FiltroEmpresa = "VD1"; e.MaterialEstoque = telha; e.AlmoxarifadoEstoque = padrao; e.SaldoDisponivel = 4m; });
			Novo(new Estoque(pb), e => { e.FiltroEmpresa = "VD1"; e.MaterialEstoque = telha; e.AlmoxarifadoEstoque = loja; e.SaldoDisponivel = 9m; });
			ControleProduto ctrl = new ControleProduto(pb);

			// Asking for exactly the 4 available in the default warehouse returns no warning
			// dataset.
			Assert.Null(ctrl.VerificaEstoqueProduto("VD1", telha.AutoId, 4m));
			// Asking for 6 exceeds the default's 4; the warning has four lines, the last naming
			// the Loja warehouse with its 9 formatted as "F".
			DataTable aviso = ctrl.VerificaEstoqueProduto("VD1", telha.AutoId, 6m).Tables["Retorno"];
			Assert.Equal(4, aviso.Rows.Count);
			Assert.Equal("Não há estoque disponível no almoxarifado padrão", aviso.Rows[0]["Texto"]);
			Assert.StartsWith(9m.ToString("F") + " - Quantidade disponível no almoxarifado Loja", (string)aviso.Rows[3]["Texto"]);

			Pedido pedido = NovoPedido(711, null, null, DateTime.Today);
			// Five units exceed the default warehouse's 4, so the order is expected not to be met
			// from stock.
			NovoItem(pedido, telha, 5m, 0m, 1m, "P");
			Assert.False(new ControlePedido(pb).VerificaEstoqueAtendePedido(711));
		}

		[Fact]
		public void AprovaOrcamento_MarcaAprovadoSoOQueExiste()
		{
			Orcamento orcamento = Novo(new Orcamento(pb), o => { o.Numero = 12; o.SituacaoDoOrcamento = "P"; });
			ControleOrcamento ctrl = new ControleOrcamento(pb);

			// Approving moves situation "P" to "A" and returns true.
			Assert.True(ctrl.AprovaOrcamento(orcamento.AutoId));
			Assert.Equal("A", ctrl.ObterOrcamento(12).SituacaoDoOrcamento);
			// An id with no budget returns false, and looking up number 13, which was never
			// created, returns null.
			Assert.False(ctrl.AprovaOrcamento(-5));
			Assert.Null(ctrl.ObterOrcamento(13));
		}
	}

}
