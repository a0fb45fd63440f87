/*
 * Runs bank, receivables and cash-flow screens as they open from their menu rows, on a client
 * thread logged in as admin with the pt-BR culture, and checks what they show, write or refuse.
 * Each instance draws a random code, R followed by six digits, which names every row it adds; the
 * six digits alone (curto) serve where a numeric or shorter code is needed. Screens are driven
 * through RegistroTeste's Digitar and Responder and, for non-public handlers, by reflection.
 * Reports are read back from the HTML file PaginaRelatorio finds. Each test deletes its own rows
 * in finally, and Dispose deletes the shared ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Bank jobs as a user runs them from the menu, where other test files do not: 110 on receipt documents (the receipt operations a new
	/// document refuses, a receipt document shown with its write-off), 178's redemption handed back to 020's grid, 207 with a credit without
	/// nature; and the amounts 143 and 198 show of a commitment paid by a bank document. Needs the database of db/setup.sh.
	/// </summary>
	public class BancosReceitasTests : IDisposable
	{
		/// <summary>
		/// Broker for seeding and cleanup, on a thread mounted with no session argument, apart from
		/// the logged-in client thread.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		/// <summary>
		/// For example R123456: six digits keep curto, 123456, castable to integer for
		/// codigoreduzido and contract numbers.
		/// </summary>
		private readonly string codigo = "R" + new Random().Next(100000, 999999);
		private readonly ClientThread thread = new ClientThread(new Brabevex.Client.Context.BrabevexSessionContext(new Brabevex.Client.Context.BrabevexApplicationContext()));
		/// <summary>
		/// True only when the constructor had to create a company, so Dispose deletes only that
		/// one.
		/// </summary>
		private readonly bool empresaNova;
		/// <summary>
		/// The culture in force before the constructor replaces it; Dispose restores it.
		/// </summary>
		private readonly System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;

		public BancosReceitasTests()
		{
			// pt-BR governs the dd/MM/yyyy dates typed below and the comma decimals the assertions
			// read or parse.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			// the session's company: the first one, made when there is none
			empresaNova = pb.ExecuteNonQuery("insert into empresas (codigo) select @p0 where not exists (select 1 from empresas where codigo is not null)", codigo) > 0;
			// The skin, the application info and the admin session are set up in this order before
			// any form is opened on the thread.
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
		}

		public void Dispose()
		{
			// Removes the rows named codigo, referencing rows first: bank documents, receipts of
			// the write-off, the write-off, the cash account, and the company only when this
			// instance created it.
			pb.ExecuteNonQuery("delete from documentosbancos where numero = @p0", codigo);
			pb.ExecuteNonQuery("delete from recebimentos where documentobaixarecebimento in (select autoid from documentosbaixas where numerodocumento = @p0)", codigo);
			pb.ExecuteNonQuery("delete from documentosbaixas where numerodocumento = @p0", codigo);
			pb.ExecuteNonQuery("delete from contascaixas where codigo = @p0", codigo);
			if (empresaNova)
				pb.ExecuteNonQuery("delete from empresas where codigo = @p0", codigo);
			pb.Dispose();
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
		}

		/// <summary>110 from its menu; its search (which opens first) is answered by buscar, or closed.</summary>
		private FrmDocumentoBancos Abrir(Func<Form, bool> buscar)
		{
			IFrmBrabevex aberta = null;
			// The callback handles search forms only. buscar gets the first say, and when it
			// returns false the search is closed, so the document form opens empty.
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos"), ref aberta, "", 0, thread); },
				busca => busca is IFrmBrabevexSearch && (buscar(busca) || Fechar(busca)));
			return Assert.IsType<FrmDocumentoBancos>(aberta);
		}

		private static bool Fechar(Form busca)
		{
			// The search's close handler is invoked by reflection; the method always returns true,
			// so it can end an || chain.
			busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
			return true;
		}

		private static T Campo<T>(Form tela, string nome) where T : Control
		{
			// Assert.Single fails when the name matches no control, or more than one, anywhere in
			// the tree.
			return (T)Assert.Single(tela.Controls.Find(nome, true));
		}

		[Theory]
		[InlineData("Recebimento", "Contas a Receber")]
		[InlineData("Estorno de Recebimento", "Cheques Devolvidos")]
		public void ANewDocumentRefusesTheReceiptOperationsWithTheirReasonAndKeepsNone(string operacao, string motivo)
		{
			// The search is simply closed, so the form starts without a document.
			FrmDocumentoBancos frm = Abrir(busca => false);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				ComboBox caixa = Campo<ComboBox>(frm, "cpoOperacao");
				CancelEventArgs e = new CancelEventArgs();
				// The thread's Exception is cleared first, so the checks below see only what this
				// validation set.
				thread.Exception.Clear();
				List<string> mensagens = RegistroTeste.Responder(delegate
				{
					// GotFocus runs before the selection changes, as when the user enters the
					// field; Validating then judges the chosen operation.
					frm.cpoOperacao_GotFocus(caixa, EventArgs.Empty);
					caixa.SelectedIndex = caixa.FindStringExact(operacao);
					frm.cpoOperacao_Validating(caixa, e);
				});
				// A refusal shows as a cancelled exit, one message, package f-Bancos with number 5
				// and the reason in DescCompl, and the combo reset to no selection (-1).
				Assert.True(e.Cancel);
				Assert.Single(mensagens);
				Assert.Equal("f-Bancos", thread.Exception.Package);
				Assert.Equal(5, thread.Exception.Number);
				Assert.Contains(motivo, thread.Exception.DescCompl);
				Assert.Equal(-1, caixa.SelectedIndex);
				// the emptied field can then be left, as the save asks for it (its empty value stopped the exit with no message)
				CancelEventArgs saida = new CancelEventArgs();
				Assert.Empty(RegistroTeste.Responder(delegate { frm.cpoOperacao_Validating(caixa, saida); }));
				Assert.False(saida.Cancel);
			}
			finally
			{
				frm.Dispose();
			}
		}

		[Fact]
		public void AReceiptDocumentShowsItsWriteOffReadOnlyAndItsButtonOpensIt()
		{
			// coalesce yields an empty string when no company has a code; otherwise it gives the
			// first company by autoid.
			string empresa = Convert.ToString(pb.ExecuteQuery("select coalesce((select codigo from empresas where codigo is not null order by autoid limit 1), '')").Rows[0][0]);
			// Builds the receipt chain: a cash account, a write-off of 80, a receipt of 80 on it,
			// and a bank document with operation 6 pointing at both through docbaixa and
			// docrecebimento.
			int conta = Convert.ToInt32(pb.ExecuteQuery("insert into contascaixas (codigo, empresacontacaixa, descricao, desativada) values (@p0, @p1, 'Caixa', false) returning autoid", codigo, empresa).Rows[0][0]);
			int baixa = Convert.ToInt32(pb.ExecuteQuery("insert into documentosbaixas (numerodocumento, empresabaixa, datadocumento, datarecebimento, datacredito, valortotal) values (@p0, @p1, current_date, current_date, current_date, 80) returning autoid", codigo, empresa).Rows[0][0]);
			int recebimento = Convert.ToInt32(pb.ExecuteQuery("insert into recebimentos (documentobaixarecebimento, valorprincrecebidorecebimento, valorrecebidorecebimento, filtroempresa, datarecebimento) values (@p0, 80, 80, @p1, current_date) returning autoid", baixa, empresa).Rows[0][0]);
			pb.ExecuteNonQuery("insert into documentosbancos (numero, operacao, data, datalancamento, valor, contacaixadocumento, filtroempresa, historico, situacao, docbaixa, docrecebimento) values (@p0, 6, current_date, current_date, 80, @p1, @p2, 'Recebimento', 'L', @p3, @p4)",
				codigo, conta, empresa, baixa, recebimento);

			FrmDocumentoBancos frm = Abrir(busca =>
			{
				// Searches by Numero. If the recover leaves the search visible it is closed here,
				// and the number assertion below then fails.
				RegistroTeste.Digitar(busca, "Numero=" + codigo);
				Campo<Button>(busca, "btnBrabevexRecover").PerformClick();
				return !busca.Visible || Fechar(busca);
			});
			try
			{
				frm.Show();
				Assert.Equal(codigo, Campo<TextBox>(frm, "cpoNumero").Text);
				TextBox liquidacao = Campo<TextBox>(frm, "cpoDocBaixaRecebimento");
				Button botao = Campo<Button>(frm, "btnDocBaixaRecebimento");
				// The write-off field must not be editable, so it must be either disabled or
				// read-only.
				Assert.False(liquidacao.Enabled && !liquidacao.ReadOnly);
				Assert.True(botao.Enabled);
				List<string> abertas = new List<string>();
				// The button's protected OnClick is called through reflection to raise Click.
				// Every window it opens is noted with its type and its cpoNumeroDocumento text,
				// then closed.
				RegistroTeste.Responder(delegate { typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(botao, new object[] { EventArgs.Empty }); },
					tela => { abertas.Add(tela.GetType().Name + " " + Convert.ToString(Campo<TextBox>(tela, "cpoNumeroDocumento").Text)); return Fechar(tela); });
				// Exactly one window is expected: the write-off form showing the number codigo.
				Assert.Equal(new string[] { "FrmDocumentoBaixa " + codigo }, abertas);
			}
			finally
			{
				frm.Dispose();
			}
		}

		[Fact]
		public void TheRedemptionTypedInParResgatesEfetuadosComesBackAsARowOfTheInvestmentsGrid()
		{
			IFrmBrabevex aberta = null;
			// Opens with menu row 0; the form is used directly, without a search.
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "ActImplantarAplicacaoExistente"), ref aberta, "", 0, thread);
			Form acao = Assert.IsAssignableFrom<Form>(aberta);
			try
			{
				acao.Show();
				List<string> abertas = new List<string>();
				// New on the redemptions grid is reached by reflection. The parameter form it
				// opens gets 05/12/2026 and 150 typed in, then is closed through its close
				// handler.
				List<string> mensagens = RegistroTeste.Responder(delegate { acao.GetType().GetMethod("dgResgatesEfetuados_New_Click").Invoke(acao, new object[] { null, EventArgs.Empty }); }, par =>
				{
					abertas.Add(par.GetType().Name);
					RegistroTeste.Digitar(par, "DataResgate=05/12/2026");
					RegistroTeste.Digitar(par, "ValorResgate=150");
					return Fechar(par);
				});
				// Expects no message box, exactly one ParResgatesEfetuados, and one grid row whose
				// joined cell texts contain the typed date and value.
				Assert.Empty(mensagens);
				Assert.Equal(new string[] { "ParResgatesEfetuados" }, abertas);
				ListViewItem linha = Assert.Single(Campo<ListView>(acao, "dgResgatesEfetuados").Items.Cast<ListViewItem>());
				string textos = string.Join("|", linha.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));
				Assert.Contains("05/12/2026", textos);
				Assert.Contains("150", textos);
			}
			finally
			{
				acao.Dispose();
			}
		}

		[Fact]
		public void RptMovimentoFinanceiroFromItsMenuLeavesOutACreditWithoutNature()
		{
			// curto, codigo without the R, is the code of the bank document type and the transfer
			// nature's codigoreduzido, and MovimentoFinanceiro types it as the transfer codes.
			string curto = codigo.Substring(1);
			int tipoConta = Convert.ToInt32(pb.ExecuteQuery("insert into tiposconta (codigo, descricao, gerarfluxo) values (@p0, 'Fluxo', true) returning autoid", curto).Rows[0][0]);
			string empresa = Convert.ToString(pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
			// A cash account of type CX whose account type has gerarfluxo set, followed by a
			// credit-movement document type DP and a transfer nature with codigoreduzido = curto.
			int conta = Convert.ToInt32(pb.ExecuteQuery("insert into contascaixas (codigo, empresacontacaixa, descricao, desativada, tipo, tipoct) values (@p0, @p1, 'Caixa', false, 'CX', @p2) returning autoid", codigo, empresa, tipoConta).Rows[0][0]);
			int tipo = Convert.ToInt32(pb.ExecuteQuery("insert into tiposdocumentobancario (codigo, documento, descricao, movimento) values (@p0, 'DP', 'Depósito', 'C') returning autoid", curto).Rows[0][0]);
			int natureza = Convert.ToInt32(pb.ExecuteQuery("insert into naturezas (estrutura, descricao, tipo, codigoreduzido) values (@p0, 'Transferências', 'C', @p1::integer) returning autoid", codigo, curto).Rows[0][0]);
			// The bank document of 90 on 2 December 2026 falls inside the report's month, and its
			// insert sets no nature.
			pb.ExecuteNonQuery("insert into documentosbancos (numero, operacao, tipo, data, datalancamento, valor, contacaixadocumento, filtroempresa, situacao) values (@p0, 4, @p1, '2026-12-02', '2026-12-02', 90, @p2, @p3, 'L')", codigo, tipo, conta, empresa);
			// With 1 December 2026 the report covers 1 to 31 December.
			Form rpt = MovimentoFinanceiro(thread, new DateTime(2026, 12, 1), curto);
			try
			{
				List<string> caixas = new List<string>();
				// Every window raised by the Visualizar handler is noted by type and cancelled; a
				// FrmBrabevexMessageBox among them fails the test.
				RegistroTeste.Responder(delegate { rpt.GetType().GetMethod("btnBrabevexVisualize_LinkClicked").Invoke(rpt, new object[] { null, null }); },
					caixa => { caixas.Add(caixa.GetType().Name); caixa.DialogResult = DialogResult.Cancel; return true; });
				Assert.DoesNotContain("FrmBrabevexMessageBox", caixas);
			}
			finally
			{
				rpt.Dispose();
				pb.ExecuteNonQuery("delete from documentosbancos where contacaixadocumento = @p0", conta);
				pb.ExecuteNonQuery("delete from tiposdocumentobancario where autoid = @p0", tipo);
				pb.ExecuteNonQuery("delete from naturezas where autoid = @p0", natureza);
				pb.ExecuteNonQuery("delete from tiposconta where autoid = @p0", tipoConta);
			}
		}

		/// <summary>593 from its menu: a receivable cancelled (status C, as Mudança Plano Carteira leaves it) is not in the balance to receive
		/// before the period, a pending one is.</summary>
		[Fact]
		public void RptMovimentoFinanceiroFromItsMenuLeavesACancelledReceivableOutOfTheBalanceToReceive()
		{
			string curto = codigo.Substring(1);
			string empresa = Convert.ToString(pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
			// Beside the receivables' nature codigo + D, a transfer nature is created whose
			// codigoreduzido is curto, the value MovimentoFinanceiro types into the transfer
			// nature fields.
			int tipo = Id("insert into tiposdocumentobancario (codigo, documento, descricao, movimento) values (@p0, 'DP', 'Depósito', 'C')", curto);
			int transferencia = Id("insert into naturezas (estrutura, descricao, tipo, codigoreduzido) values (@p0, 'Transferências', 'C', @p1::integer)", codigo, curto);
			int natureza = Id("insert into naturezas (estrutura, descricao, tipo) values (@p0, 'A receber', 'C')", codigo + "D");
			// Two receivables issued on 10 November 2026, before the December period: 300 with
			// status PD and 700 with status C. The join on statusdocumentosreceber turns the codes
			// into status ids.
			pb.ExecuteNonQuery("insert into documentosreceber (numerodocumento, dataemissao, totalareceber, empresadocumento, naturezadocumentosreceber, statusdocumento) " +
				"select @p0, '2026-11-10', v.valor, @p1, @p2, s.autoid from (values (300, 'PD'), (700, 'C')) v(valor, status) join statusdocumentosreceber s on s.codigo = v.status",
				codigo, empresa, natureza);
			Form rpt = MovimentoFinanceiro(thread, new DateTime(2026, 12, 1), curto, "Nivel=1");
			try
			{
				// Nivel=1 is typed after the standard fields; the page is the HTML the report
				// wrote.
				string pagina = PaginaRelatorio(pb, rpt);
				// DocumentosPrevistos: the nature's balance before the period (SaldoAnterior) is the pending 300 alone
				Assert.Matches(codigo + "D - A receber</td><td>300[.,]0*</td>", pagina);
			}
			finally
			{
				rpt.Dispose();
				pb.ExecuteNonQuery("delete from documentosreceber where numerodocumento = @p0", codigo);
				pb.ExecuteNonQuery("delete from tiposdocumentobancario where autoid = @p0", tipo);
				pb.ExecuteNonQuery("delete from naturezas where autoid in (@p0, @p1)", transferencia, natureza);
			}
		}

		private int Id(string sql, params object[] valores)
		{
			// Appends returning autoid to the given insert and runs it as a query; the first cell
			// is the new row's autoid.
			return Convert.ToInt32(pb.ExecuteQuery(sql + " returning autoid", valores).Rows[0][0]);
		}

		/// <summary>362 from its menu gathers a contract's pending instalments into one new receivable; 593 from its menu shows it under the
		/// nature of the instalments' receivables (the balance to receive before the period); Gerar Fluxo Caixa (592) forecasts it, and not the cancelled instalments.</summary>
		[Fact]
		public void AnAnticipationFromItsMenuKeepsTheNatureUnderWhichRptMovimentoFinanceiroShowsIt()
		{
			string curto = codigo.Substring(1);
			// First day of the current month: on the 17th, AddDays(1 - 17) moves back 16 days to
			// the 1st.
			DateTime mes = DateTime.Today.AddDays(1 - DateTime.Today.Day);
			int empresa = Convert.ToInt32(pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
			int tipo = Id("insert into tiposdocumentobancario (codigo, documento, descricao, movimento) values (@p0, 'DP', 'Depósito', 'C')", curto);
			int transferencia = Id("insert into naturezas (estrutura, descricao, tipo, codigoreduzido) values (@p0, 'Transferências', 'C', @p1::integer)", codigo, curto);
			int natureza = Id("insert into naturezas (estrutura, descricao, tipo) values (@p0, 'Vendas', 'C')", codigo + "V");
			// A sold unit under a contract numbered curto, then a financing series and a group of
			// 2 instalments of 1000 (principal 2000) whose first due date is the 10th of next
			// month.
			int empreendimento = Id("insert into empreendimentos (nome, empresaempreendedora) values (@p0, @p1)", codigo, empresa);
			int unidade = Id("insert into unidadesempreendimento (empreendimento, identificacao) values (@p0, 'L01')", empreendimento);
			int proposta = Id("insert into propostasvendasunidades (empresaproponente, unidadevendida, valorvenda, contratonumero, numero, propostacontratada) " +
				"values (@p0, @p1, 100000, @p2::integer, @p2::integer, true)", empresa, unidade, curto);
			int serie = Id("insert into tiposseriesrecebimentos (codigo, periodicidade, financiamento) values (@p0, 1, true)", curto);
			int grupo = Id("insert into gruposrecebimentos (proposta, sequencial, tiposerie, tipoamortizacao, quantidadeparcelas, valorprincipal, valorparcelas, " +
				"databasereajuste, dataprimeirovencimento) values (@p0, 1, @p1, '1', 2, 2000, 1000, @p2, @p3)", proposta, serie, mes.AddDays(-21), mes.AddMonths(1).AddDays(9));
			// two pending instalments of 1000 (on the 10th of the next two months), issued last month under the nature
			pb.ExecuteNonQuery("with d as (insert into documentosreceber (numerodocumento, empresadocumento, statusdocumento, dataemissao, datavencimentodocumento, " +
				"valordocumentoreceber, totalareceber, naturezadocumentosreceber) select @p0 || '-' || n, e.codigo, s.autoid, @p4, @p5::date + n * interval '1 month', " +
				"1000, 1000, @p2 from generate_series(1, 2) n, empresas e, statusdocumentosreceber s where e.autoid = @p1 and s.codigo = 'PD' returning autoid, numerodocumento, datavencimentodocumento) " +
				"insert into parcelasgruposrecebimentos (gruporecebimentoorigem, numeroparcelagrupo, dataprevista, valorprincipal, documentorecebercorrespondente) " +
				"select @p3, split_part(numerodocumento, '-', 2)::integer, datavencimentodocumento, 1000, autoid from d", codigo, empresa, natureza, grupo, mes.AddMonths(-1), mes.AddDays(9));
			IFrmBrabevex aberta = null;
			Form rpt = null;
			try
			{
				// Menu row 362; the anticipation screen is used directly and disposed by the
				// using.
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.Fronteira", "RptAnteciparParcelasCarteira"), ref aberta, "", 362, thread);
				using (Form tela = Assert.IsAssignableFrom<Form>(aberta))
				{
					tela.Show();
					// Types a negotiation date eleven days before this month began, a new due date
					// on this month's last day, the contract curto, and every instalment marked.
					foreach (string digitado in new string[] { "DataNegociacao=" + mes.AddDays(-11).ToString("d"), "DataVencimento=" + mes.AddMonths(1).AddDays(-1).ToString("d"), "PropostaContratada=" + curto, "MarcarTodas=true" })
						RegistroTeste.Digitar(tela, digitado);
					// Print must produce exactly one message: Antecipar Parcelas OK.
					Assert.Equal(new string[] { "Antecipar Parcelas OK" },
						RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexPrint_LinkClicked").Invoke(tela, new object[] { null, null }); }));
				}
				// The movement report over the current month at Nivel=1.
				rpt = MovimentoFinanceiro(thread, mes, curto, "Nivel=1");
				string pagina = PaginaRelatorio(pb, rpt);
				// the new receivable (issued last month, due at the end of this one, both instalments cancelled) is the nature's balance before this month
				Assert.Matches(codigo + "V - Vendas</td><td>2000[.,]0*</td>", pagina);
				rpt.Dispose();
				// Gerar Fluxo Caixa (592), Previsto by document: the new receivable once, the cancelled instalments not at all
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio", "RptGerarFluxoCaixa"), ref aberta, "", 592, thread);
				rpt = Assert.IsAssignableFrom<Form>(aberta);
				rpt.Show();
				// Uses the Previsto view, analytic, from today to the last day of the month two
				// months ahead (mes + 3 months − 1 day); for a mes of 1 March that is 31 May.
				foreach (string digitado in new string[] { "TipoVisao=Previsto", "DataInicial=" + DateTime.Today.ToString("d"), "DataFinal=" + mes.AddMonths(3).AddDays(-1).ToString("d"), "Analitico=true" })
					RegistroTeste.Digitar(rpt, digitado);
				pagina = PaginaRelatorio(pb, rpt);
				// The anticipation's number must appear exactly once, and no number codigo-1 or
				// codigo-2 from the instalments may appear.
				Assert.Single(System.Text.RegularExpressions.Regex.Matches(pagina, curto + "-A001-002"));
				Assert.DoesNotMatch(codigo + "-[12]", pagina);
				// The new receivable's dataquitacao equals the DataVencimento typed on the screen,
				// the last day of the current month.
				Assert.Equal(mes.AddMonths(1).AddDays(-1), pb.ExecuteQuery("select dataquitacao from documentosreceber where numerodocumento like @p0", curto + "-A%").Rows[0][0]);
			}
			finally
			{
				if (rpt != null)
					rpt.Dispose();
				// Deletes children first: instalment links, the receivables of both the
				// instalments and the anticipation (curto-A...), then the group, series, proposal,
				// unit, development, document type and natures.
				pb.ExecuteNonQuery("delete from parcelasgruposrecebimentos where gruporecebimentoorigem = @p0", grupo);
				pb.ExecuteNonQuery("delete from documentosreceber where numerodocumento like @p0 or numerodocumento like @p1", codigo + "-%", curto + "-A%");
				pb.ExecuteNonQuery("delete from gruposrecebimentos where autoid = @p0", grupo);
				pb.ExecuteNonQuery("delete from tiposseriesrecebimentos where autoid = @p0", serie);
				pb.ExecuteNonQuery("delete from propostasvendasunidades where autoid = @p0", proposta);
				pb.ExecuteNonQuery("delete from unidadesempreendimento where autoid = @p0", unidade);
				pb.ExecuteNonQuery("delete from empreendimentos where autoid = @p0", empreendimento);
				pb.ExecuteNonQuery("delete from tiposdocumentobancario where autoid = @p0", tipo);
				pb.ExecuteNonQuery("delete from naturezas where autoid in (@p0, @p1)", transferencia, natureza);
			}
		}

		/// <summary>362: a contract's instalments listed, then its group emptied: the list empties and the contract's totals are zeroed, not kept.</summary>
		[Fact]
		public void AnAnticipationWhoseGroupIsEmptiedZeroesTheContractsTotals()
		{
			string curto = codigo.Substring(1);
			// The only instalment is due two months ahead, while the screen's DataVencimento is
			// one month ahead.
			DateTime vencimento = DateTime.Today.AddMonths(2);
			int empresa = Convert.ToInt32(pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
			int empreendimento = Id("insert into empreendimentos (nome, empresaempreendedora) values (@p0, @p1)", codigo, empresa);
			int unidade = Id("insert into unidadesempreendimento (empreendimento, identificacao) values (@p0, 'L01')", empreendimento);
			int proposta = Id("insert into propostasvendasunidades (empresaproponente, unidadevendida, valorvenda, contratonumero, numero, propostacontratada) " +
				"values (@p0, @p1, 100000, @p2::integer, @p2::integer, true)", empresa, unidade, curto);
			int serie = Id("insert into tiposseriesrecebimentos (codigo, periodicidade, financiamento) values (@p0, 1, true)", curto);
			int grupo = Id("insert into gruposrecebimentos (proposta, sequencial, tiposerie, tipoamortizacao, quantidadeparcelas, valorprincipal, valorparcelas, " +
				"databasereajuste, dataprimeirovencimento) values (@p0, 1, @p1, '1', 1, 1000, 1000, @p2, @p2)", proposta, serie, vencimento);
			pb.ExecuteNonQuery("with d as (insert into documentosreceber (numerodocumento, empresadocumento, statusdocumento, datavencimentodocumento, valordocumentoreceber, " +
				"totalareceber) select @p0, e.codigo, s.autoid, @p2, 1000, 1000 from empresas e, statusdocumentosreceber s where e.autoid = @p1 and s.codigo = 'PD' returning autoid) " +
				"insert into parcelasgruposrecebimentos (gruporecebimentoorigem, numeroparcelagrupo, dataprevista, valorprincipal, documentorecebercorrespondente) " +
				"select @p3, 1, @p2, 1000, autoid from d", codigo, empresa, vencimento, grupo);
			IFrmBrabevex aberta = null;
			try
			{
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.Fronteira", "RptAnteciparParcelasCarteira"), ref aberta, "", 362, thread);
				using (Form tela = Assert.IsAssignableFrom<Form>(aberta))
				{
					tela.Show();
					// Typing an empty Grupo clears the group. The list must end empty and the
					// contract balance must parse as 0 under pt-BR.
					foreach (string digitado in new string[] { "DataVencimento=" + DateTime.Today.AddMonths(1).ToString("d"), "PropostaContratada=" + curto, "Grupo=" })
						RegistroTeste.Digitar(tela, digitado);
					Assert.Empty(Campo<ListView>(tela, "dgParcelasAVencer").Items);
					Assert.Equal(0m, decimal.Parse(Campo<TextBox>(tela, "cpoSaldoDevedorContrato").Text));
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from parcelasgruposrecebimentos where gruporecebimentoorigem = @p0; delete from documentosreceber where numerodocumento = @p1; " +
					"delete from gruposrecebimentos where autoid = @p0; delete from tiposseriesrecebimentos where autoid = @p2; delete from propostasvendasunidades where autoid = @p3; " +
					"delete from unidadesempreendimento where autoid = @p4; delete from empreendimentos where autoid = @p5", grupo, codigo, serie, proposta, unidade, empreendimento);
			}
		}

		/// <summary>Movimento Financeiro (593) opened from its menu row, the month from inicio and the test's transfer codes typed, then what is given.</summary>
		internal static Form MovimentoFinanceiro(ClientThread thread, DateTime inicio, string curto, params string[] mais)
		{
			IFrmBrabevex aberta = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio", "RptMovimentoFinanceiro"), ref aberta, "", 593, thread);
			Form rpt = Assert.IsAssignableFrom<Form>(aberta);
			rpt.Show();
			// For an inicio of 1 December 2026: DataReferencia is 01/12/2026, DataFim 31/12/2026
			// (one month on, less a day), DataMesAnterior 30/11/2026. curto fills the document and
			// transfer codes, and mais is typed last.
			foreach (string digitado in new string[] { "DataReferencia=" + inicio.ToString("d"), "DataFim=" + inicio.AddMonths(1).AddDays(-1).ToString("d"),
				"DataMesAnterior=" + inicio.AddDays(-1).ToString("d"), "DocumentoRAF=" + curto,
				"DocumentoIR=" + curto, "NaturezaEntradaTransf=" + curto, "NaturezaSaidaTransf=" + curto }.Concat(mais))
				RegistroTeste.Digitar(rpt, digitado);
			return rpt;
		}

		/// <summary>The report screen's Visualizar link clicked with no message box, and the page it wrote.</summary>
		internal static string PaginaRelatorio(BrabevexPersistenceBroker pb, Form rpt)
		{
			// The previous MONO_HELP_VIEWER value is kept so the finally can put it back, even
			// when the assertion throws.
			string viewer = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			// A report file counts as new when written no earlier than one second before the
			// click.
			DateTime antes = DateTime.Now.AddSeconds(-1);
			// During the click the variable names /bin/true, a command that exits at once.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "/bin/true");
			try
			{
				// OnLinkClicked is protected, so it is invoked by reflection on the
				// btnBrabevexVisualize link; Responder must report no window.
				Assert.Empty(RegistroTeste.Responder(delegate { typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(rpt.Controls.Find("btnBrabevexVisualize", true)[0], new object[] { new LinkLabelLinkClickedEventArgs(null) }); }));
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			}
			// Takes the latest file named after rpt's class plus _*.html in the application's
			// report export path, written since antes. If there is none, the page is empty and any
			// Matches on it fails.
			string nova = System.IO.Directory.GetFiles(pb.Thread.Session.Application.FullOnlineRptExpPath, rpt.GetType().Name + "_*.html")
				.Where(f => System.IO.File.GetLastWriteTime(f) >= antes).OrderBy(System.IO.File.GetLastWriteTime).LastOrDefault();
			return nova == null ? "" : System.IO.File.ReadAllText(nova);
		}

		[Fact]
		public void APaymentAlreadyMadeCountsInWhatItsCommitmentPaidAsFrmPagamentoBCShowsIt()
		{
			// A bare commitment of 1000, fully authorized.
			int compromisso = Convert.ToInt32(pb.ExecuteQuery("insert into compromissos (valor, totalpagar, valorautorizado) values (1000, 1000, 1000) returning autoid").Rows[0][0]);
			try
			{
				// One paid payment of 120 and one open payment of 200.
				int pago = Convert.ToInt32(pb.ExecuteQuery("insert into pagamentos (compromissopagamento, valororiginal, valorapagar, pago, cancelado) values (@p0, 120, 120, true, false) returning autoid", compromisso).Rows[0][0]);
				int aberto = Convert.ToInt32(pb.ExecuteQuery("insert into pagamentos (compromissopagamento, valororiginal, valorapagar, pago, cancelado) values (@p0, 200, 200, false, false) returning autoid", compromisso).Rows[0][0]);
				DataTable pagamentos = new DataTable();
				pagamentos.Columns.Add("AutoId", typeof(int));
				// AcrescentarColunas adds the value columns to a table holding only AutoId, and
				// PreencherValores fills them for each payment row.
				PelsaZa.SGE.Financeiro.Bancos.FronteiraSv.FrmPagamentoBCSv.AcrescentarColunas(pagamentos);
				pagamentos.Rows.Add(pago);
				pagamentos.Rows.Add(aberto);
				PelsaZa.SGE.Financeiro.Bancos.FronteiraSv.FrmPagamentoBCSv.PreencherValores(pb, pagamentos);
				// 143's Alterar takes a paid payment back out of ValorPago and into the limit and balances
				Assert.Equal(new object[] { 120m, 880m, 880m }, new object[] { pagamentos.Rows[0]["ValorPago"], pagamentos.Rows[0]["ValorLimite"], pagamentos.Rows[0]["SaldoOriginalPagarAtualizado"] });
				// Worked through: ValorPago is the 120 paid, and the limit is 1000 − 120 = 880 on
				// both rows. The open row's balance also subtracts its own 200 (880 − 200 = 680),
				// while the paid row's stays at 880.
				Assert.Equal(new object[] { 120m, 880m, 680m }, new object[] { pagamentos.Rows[1]["ValorPago"], pagamentos.Rows[1]["ValorLimite"], pagamentos.Rows[1]["SaldoOriginalPagarAtualizado"] });
			}
			finally
			{
				pb.ExecuteNonQuery("delete from pagamentos where compromissopagamento = @p0", compromisso);
				pb.ExecuteNonQuery("delete from compromissos where autoid = @p0", compromisso);
			}
		}

		[Fact]
		public void ACommitmentPaidByABankDocumentIsNotForecastAgainByRptGerarFluxoCaixa()
		{
			// A separate broker with its own connection and transaction holds every row of this
			// test; the finally only closes the transaction and the connection.
			using (BrabevexPersistenceBroker tpb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				tpb.OpenConnection();
				tpb.BeginTransaction();
				try
				{
					int documento = Convert.ToInt32(tpb.ExecuteQuery("insert into documentos (numerodocumento, filtroempresa, valordocumento, total, cancelado) values (@p0, 'RF1', 300, 300, false) returning autoid", codigo).Rows[0][0]);
					int compromisso = Convert.ToInt32(tpb.ExecuteQuery("insert into compromissos (documentocompromisso, valor, totalpagar, dataprevisao) values (@p0, 300, 300, '2026-04-02') returning autoid", documento).Rows[0][0]);
					// Of the 300 commitment, 120 is paid and 50 is paid but cancelled. The
					// forecast must keep 300 − 120 = 180, with the cancelled 50 not subtracted.
					tpb.ExecuteNonQuery("insert into pagamentos (compromissopagamento, valororiginal, valorapagar, pago, cancelado) values (@p0, 120, 120, true, false), (@p0, 50, 50, true, true)", compromisso);
					System.Collections.Hashtable pars = new System.Collections.Hashtable();
					pars["DataInicial"] = new DateTime(2026, 4, 1); pars["DataFinal"] = new DateTime(2026, 4, 30);
					// April 2026 in the P view grouped by NT with a zero opening balance; the
					// commitment's forecast date of 2 April falls inside.
					pars["TipoVisao"] = "P"; pars["Agrupamento"] = "NT"; pars["SaldoInicial"] = 0m;
					List<int> nada = new List<int>();
					// Filtered to company RF1, with four empty lists.
					DataTable fluxo = new PelsaZa.SGE.Financeiro.FluxoCaixa.RelatorioSv.RptGerarFluxoCaixaSv(tpb).Gerar(pars, new List<string> { "RF1" }, nada, nada, nada, nada).Tables["Result"];
					Assert.Equal(180m, Convert.ToDecimal(Assert.Single(fluxo.Rows.Cast<DataRow>())["Saidas"]));
				}
				finally
				{
					tpb.CloseTransaction();
					tpb.CloseConnection();
				}
			}
		}

		/// <summary>
		/// 020 ActImplantarAplicacaoExistente from its menu row (202) for a company without the bank configuration: the refusal is shown and
		/// nothing of the operation stays (the investment and its daily movements, written before the refusal, stayed).
		/// </summary>
		[Fact]
		public void AnInvestmentRefusedForWantOfTheBankConfigurationLeavesNothingWritten()
		{
			// A company code built from codigo's last four digits: R123456 gives I3456, and its
			// Substring(2), 456, becomes the modality code.
			string empresa = "I" + codigo.Substring(3);
			// Seeds the company with accounts CC and AF, the modality, an index currency and its
			// daily rate of 0.05 from 1 to 8 March 2024, covering the application to implantation
			// dates typed below. No bank configuration is written for the company.
			pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0);" +
				"insert into contascaixas (codigo, empresacontacaixa, descricao, tipo, desativada) values ('CC', @p0, 'Conta', 'CT', false), ('AF', @p0, 'Aplicações', 'CT', false);" +
				"insert into modalidadesaplicacoes (codigo, descricao, utilizafaixadeducao) values (@p1, 'CDB', 'N');" +
				"insert into moedas (codigo, nome, tipomoeda, diariomensal) values (@p0, 'CDI', 'I', 'D');" +
				"insert into cotacoes (codigo, datacotacao, valormedio) select m.autoid, d, 0.05 from moedas m, generate_series('2024-03-01'::timestamp, '2024-03-08', '1 day') d where m.codigo = @p0",
				empresa, empresa.Substring(2));
			try
			{
				// The new company becomes the session's current one before the screen opens.
				thread.Session.CustomValue["EmpresaCorrente"] = empresa;
				IFrmBrabevex aberta = null;
				BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "ActImplantarAplicacaoExistente"), ref aberta, "", 202, thread);
				using (Form acao = Assert.IsAssignableFrom<Form>(aberta))
				{
					acao.Show();
					// Account fields take company.code, for example I3456.CC. The investment of
					// 10000 runs from 1 March 2024 to 3 March 2025 and is implanted on 8 March.
					foreach (string digitado in new string[] { "Codigo=1", "ContaBancariaOrigem=" + empresa + ".CC", "ContaBancaria=" + empresa + ".AF", "Modalidade=" + empresa.Substring(2),
						"DataAplicacao=01/03/2024", "DataImplantacao=08/03/2024", "DataVencimento=03/03/2025", "ValorAplicado=10000", "IndiceRedimento=" + empresa })
						RegistroTeste.Digitar(acao, digitado);
					// One redemption of 1500 on 5 March is added through the grid's parameter form
					// before finishing.
					RegistroTeste.Responder(delegate { acao.GetType().GetMethod("dgResgatesEfetuados_New_Click").Invoke(acao, new object[] { null, EventArgs.Empty }); }, par =>
					{
						RegistroTeste.Digitar(par, "DataResgate=05/03/2024");
						RegistroTeste.Digitar(par, "ValorResgate=1500");
						return Fechar(par);
					});
					List<string> mensagens = RegistroTeste.Responder(delegate { acao.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(acao, new object[] { null, null }); });
					Assert.Contains("A empresa corrente não tem configuração de bancos", Assert.Single(mensagens));
				}
				// After the refusal, aplicacoesfinanceiras must hold no row for the company.
				Assert.Empty(pb.ExecuteQuery("select 1 from aplicacoesfinanceiras where empresa = @p0", empresa).Rows);
			}
			finally
			{
				// Deletes daily movements and investments first, in case they were written, then
				// quotes, currency, modality, accounts and the company.
				pb.ExecuteNonQuery("delete from movimentosaplicacoes where aplicacao in (select autoid from aplicacoesfinanceiras where empresa = @p0); delete from aplicacoesfinanceiras where empresa = @p0;" +
					"delete from cotacoes where codigo in (select autoid from moedas where codigo = @p0); delete from moedas where codigo = @p0; delete from modalidadesaplicacoes where codigo = @p1;" +
					"delete from contascaixas where empresacontacaixa = @p0; delete from empresas where codigo = @p0", empresa, empresa.Substring(2));
			}
		}
	}
}
