using System;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Criteria of searches that name no column of their entity (Custom), typed and recovered from their menu rows:
	/// SelNotaFiscalSaida's Pedido and SelCheckInVeiculoConcessionaria's Cliente. Needs the database of db/setup.sh.
	/// </summary>
	public class BuscasPedidoClienteTests : IDisposable
	{
		private readonly string sufixo = new Random().Next(10000, 99999).ToString();
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		private string limpeza = "";

		public void Dispose()
		{
			pb.ExecuteNonQuery(limpeza);
		}

		private int Id(string tabela, string sql, params object[] pars)
		{
			int id = Convert.ToInt32(pb.ExecuteQuery(sql + " returning autoid", pars).Rows[0][0]);
			limpeza = "delete from " + tabela + " where autoid = " + id + ";" + limpeza;
			return id;
		}

		/// <summary>A client of company sufixo, typed "sufixo.code" (its code is its autoid).</summary>
		private int Cliente()
		{
			int cliente = Id("clientes", "insert into clientes (pessoacliente, empresacliente) values (@p0, @p1)",
				Id("pessoas", "insert into pessoas (nome) values (@p0)", "Cliente " + sufixo), sufixo);
			pb.ExecuteNonQuery("update clientes set codigocliente = autoid where autoid = @p0", cliente);
			return cliente;
		}

		/// <summary>The search of the menu row (the screen's own, or the one its screen opens first) given to naBusca.</summary>
		private static void NaBusca(string ns, string classe, int menu, Action<Form> naBusca)
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			ResponderBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref aberta, "", menu, thread), busca =>
			{
				naBusca(busca);
				busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
			});
			if (aberta is IFrmBrabevexSearch)
			{
				((Form)aberta).Show();
				naBusca((Form)aberta);
			}
			if (aberta != null)
				ResponderFechandoBusca(() => ((Form)aberta).Close(), DialogResult.Yes);
		}

		private static string Recuperar(Form busca, string filtro)
		{
			Digitar(busca, filtro);
			return string.Join(" | ", Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), f => f == busca))
				+ " / " + Textos(busca.Controls.Find("dgBrabevexObjs", true)[0]);
		}

		/// <summary>Menu 211's invoice search, Pedido typed: the invoices (of the session's company, the first) with a product or service line of that order.</summary>
		[Fact]
		public void TheInvoiceSearchByOrderListsTheInvoicesWithLinesOfTheOrder()
		{
			int cliente = Cliente(), numero = new Random().Next(100000000, 999999999);
			int pedido = Id("pedidos", "insert into pedidos (numero, clientepedido) values (@p0, @p1)", numero, cliente);
			int outro = Id("pedidos", "insert into pedidos (numero, clientepedido) values (@p0, @p1)", numero + 1, cliente);
			int[] notas = new int[3];
			for (int i = 0; i < 3; i++)
				notas[i] = Id("notasfiscaissaida", "insert into notasfiscaissaida (numero, clientenota, dataemissao, empresanota)"
					+ " values (@p0, @p1, now(), (select min(autoid) from empresas where codigo is not null))", numero + i, cliente);
			Id("itensnfsproduto", "insert into itensnfsproduto (nfsitem, pedidoorigem) values (@p0, @p1)", notas[0], pedido);
			Id("itensnfsservico", "insert into itensnfsservico (nfsitem, pedidoorigem) values (@p0, @p1)", notas[1], pedido);
			Id("itensnfsproduto", "insert into itensnfsproduto (nfsitem, pedidoorigem) values (@p0, @p1)", notas[2], outro);
			string lista = null;
			NaBusca("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", 211, busca => lista = Recuperar(busca, "Pedido=" + numero));
			Assert.True(lista.Contains(" " + numero + " ") && lista.Contains(" " + (numero + 1) + " ") && !lista.Contains(" " + (numero + 2) + " "), lista);
			Assert.DoesNotContain("BrabevexSv", lista);
		}

		/// <summary>Menu 626's check-in search, Cliente typed: the check-ins of the vehicles of that client's person (a vehicle's concessionaria is a
		/// Pessoa, as FrmVeiculoConcessionaria saves it), whose id is not the client's.</summary>
		[Fact]
		public void TheCheckInSearchByClientListsTheCheckInsOfTheClientsVehicles()
		{
			Id("pessoas", "insert into pessoas (nome) values (@p0)", "Pessoa " + sufixo);
			int cliente = Cliente(), numero = new Random().Next(100000000, 999999999);
			int pessoa = Convert.ToInt32(pb.ExecuteQuery("select pessoacliente from clientes where autoid = @p0", cliente).Rows[0][0]);
			Assert.NotEqual(cliente, pessoa);
			string veiculo = "insert into veiculosconcessionaria (chassi, concessionaria) values (@p0, (select pessoacliente from clientes where autoid = @p1))";
			int[] veiculos = { Id("veiculosconcessionaria", veiculo, "B49A" + sufixo, cliente), Id("veiculosconcessionaria", veiculo, "B49B" + sufixo, Cliente()) };
			for (int i = 0; i < 3; i++)
				Id("checkinsveiculoconcessionaria", "insert into checkinsveiculoconcessionaria (numeroordemservico, veiculoentrante, aberto) values (@p0, @p1, true)",
					numero + i, veiculos[i / 2]);
			string lista = null;
			NaBusca("PelsaZa.SGE.AutoEstoque.Fronteira", "SelCheckInVeiculoConcessionaria", 626, busca => lista = Recuperar(busca, "Concessionaria=" + sufixo + "." + cliente));
			Assert.True(lista.Contains(" " + numero + " ") && lista.Contains(" " + (numero + 1) + " ") && !lista.Contains(" " + (numero + 2) + " "), lista);
			Assert.DoesNotContain("BrabevexSv", lista);
		}
	}
}
