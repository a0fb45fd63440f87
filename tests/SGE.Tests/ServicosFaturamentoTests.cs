/*
 * Tests contract billing: receivables made from contracts through the server action and through
 * ControleFaturamento, renegotiation of existing installments, the client's due-date rules,
 * billing of an adjustment and copying of contracted months into a new adjustment. The constructor
 * deletes company FT6's documents and contracts, then inserts, only when missing, the company,
 * client 7616, receivable settings, a document type, payment term FT6 with two 50% installments at
 * 0 and 30 days, an agent, a receipt type, an accounting account and a result center. It then
 * recreates contracts FT6A, whose adjustment has service values 600 and 400, and FT6B, which has
 * none. Helpers look ids up by code through Id, and each test that adds more rows removes them in
 * a finally block, so runs on the shared database stay repeatable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv;
using Xunit;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>016 ActGerarDocumentosReceberContratos through its server side and 049's ControleFaturamento (company FT6).</summary>
	public class ServicosFaturamentoTests
	{
		private readonly BrabevexPersistenceBroker pb;
		private readonly ServerSession session;

		public ServicosFaturamentoTests()
		{
			// The current company FT6 is put on the session before the broker is built over a
			// thread context of that session.
			session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "FT6";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Deletion runs from contract links to documents to contracts; inserts guarded by
			// "where not exists" add nothing on a repeated run, and the installments of FT6 are
			// deleted and reinserted so there are always exactly two, at 0 and 30 days with 0.5
			// each.
			pb.ExecuteNonQuery("delete from contratosdocumentosreceber where contrato in (select autoid from contratos where observacao like 'FT6%');" +
				"delete from documentosreceber where empresadocumento = 'FT6'; delete from contratos where observacao like 'FT6%';" +
				"insert into pessoas (nome, tipo) select v.n, 'J' from (values ('FT6 Empresa'), ('FT6 Cliente')) v(n) where not exists (select 1 from pessoas where nome = v.n);" +
				"insert into empresas (codigo, pessoa) select 'FT6', autoid from pessoas where nome = 'FT6 Empresa' and not exists (select 1 from empresas where codigo = 'FT6');" +
				"insert into clientes (codigocliente, pessoacliente, empresacliente) select 7616, autoid, 'FT6' from pessoas where nome = 'FT6 Cliente' and not exists (select 1 from clientes where codigocliente = 7616);" +
				"insert into utilitarioscontasreceber (filtroempresa, ap_datadocumento) select 'FT6', 'P' where not exists (select 1 from utilitarioscontasreceber where filtroempresa = 'FT6');" +
				"insert into tiposdocumentos (codigo, descricao) select 'FT6D', 'FT6 duplicata' where not exists (select 1 from tiposdocumentos where codigo = 'FT6D');" +
				"insert into condicoespagamento (codigo) select 'FT6' where not exists (select 1 from condicoespagamento where codigo = 'FT6');" +
				"delete from parcelascondicaopagamento where condicaoparcela = (select autoid from condicoespagamento where codigo = 'FT6');" +
				"insert into parcelascondicaopagamento (condicaoparcela, numerodias, percentual) select c.autoid, v.d, 0.5 from condicoespagamento c, (values (0), (30)) v(d) where c.codigo = 'FT6';" +
				"insert into agentesrecebedores (codigo, descricao, empresaagrecebedor) select 'FT6AG', 'FT6 banco', 'FT6' where not exists (select 1 from agentesrecebedores where codigo = 'FT6AG');" +
				"insert into tiposrecebimentos (codigo, descricao) select 'FT6', 'FT6 carteira' where not exists (select 1 from tiposrecebimentos where codigo = 'FT6');" +
				"insert into contasdeapuracao (estrutura, descricao) select 'FT6', 'FT6 receita' where not exists (select 1 from contasdeapuracao where estrutura = 'FT6');" +
				"insert into centrosresultados (estrutura, descricao) select 'FT6', 'FT6 centro' where not exists (select 1 from centrosresultados where estrutura = 'FT6');" +
				"insert into contratos (cliente, datainicio, datatermino, ativo, observacao, diapagamentomensal, filtroempresa, centroresultadocontrato) select c.autoid, " +
				"'2026-01-01', '2027-12-31', true, v.o, 10, e.autoid, r.autoid from clientes c, empresas e, centrosresultados r, (values ('FT6A'), ('FT6B')) v(o) " +
				"where c.codigocliente = 7616 and e.codigo = 'FT6' and r.estrutura = 'FT6';" +
				"insert into ajustescontratuais (contrato, data, databaseindice) select autoid, '2026-01-01', '2026-01-01' from contratos where observacao like 'FT6%';" +
				"insert into valoresservico (ajustecontratual, valorfinal) select a.autoid, v.v from ajustescontratuais a join contratos c on c.autoid = a.contrato, " +
				"(values (600.00), (400.00)) v(v) where c.observacao = 'FT6A'");
		}

		/// <summary>
		/// Returns the first column of the first row as an int, so a query that finds no row
		/// throws; it also takes "insert ... returning autoid" to get a new key.
		/// </summary>
		private int Id(string sql)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql).Rows[0][0]);
		}

		/// <summary>
		/// Runs the server action for the given contract ids with FT6's document type, payment
		/// term, agent, receipt type and account.
		/// </summary>
		private DataSet Gerar(params int[] contratos)
		{
			DataTable lista = new DataTable("Contratos");
			lista.Columns.Add("Codigo");
			foreach (int c in contratos)
				lista.Rows.Add(c);
			DataSet ds = new DataSet();
			ds.Tables.Add(lista);
			// The chosen contracts travel in the session, as XML of a dataset with a Contratos
			// table of Codigo rows, under the action's CONTRATOS key.
			session.CustomValue[ActGerarDocumentosReceberContratosSv.CONTRATOS] = UtilidadesGn.DataSetParaXML(ds);
			// The filter set gets one main row that holds the five ids the action reads by field
			// name.
			DataSet set = BrabevexFilter.MountSet();
			int linha = BrabevexFilter.CreateMainRow(set);
			BrabevexFilter.CreateSimpleField(linha, "TipoDocumento", Id("select autoid from tiposdocumentos where codigo = 'FT6D'"), set);
			BrabevexFilter.CreateSimpleField(linha, "CondicaoPagamento", Id("select autoid from condicoespagamento where codigo = 'FT6'"), set);
			BrabevexFilter.CreateSimpleField(linha, "AgenteRecebedor", Id("select autoid from agentesrecebedores where codigo = 'FT6AG'"), set);
			BrabevexFilter.CreateSimpleField(linha, "TipoRecebimento", Id("select autoid from tiposrecebimentos where codigo = 'FT6'"), set);
			BrabevexFilter.CreateSimpleField(linha, "ContaApuracao", Id("select autoid from contasdeapuracao where estrutura = 'FT6'"), set);
			string layout = "";
			return new ActGerarDocumentosReceberContratosSv(pb).Process(set, new string[0], ref layout);
		}

		[Fact]
		public void ConcluirMakesTheContractsReceivablesByThePaymentTerms()
		{
			int contrato = Id("select autoid from contratos where observacao = 'FT6A'");
			DataSet ret = Gerar(contrato);
			// One contract under a two-installment term gives two result rows.
			Assert.Equal(2, ret.Tables[0].Rows.Count);
			Assert.True(session.CustomValue.ContainsKey(ActGerarDocumentosReceberContratosSv.DOCUMENTOS));
			DataTable docs = pb.ExecuteQuery("select d.valordocumentoreceber, d.datavencimentodocumento from documentosreceber d join contratosdocumentosreceber l " +
				"on l.documentoreceber = d.autoid where l.contrato = @p0 order by d.numerodocumento", contrato);
			Assert.Equal(2, docs.Rows.Count);
			// FT6A's service values 600 + 400 make 1000, split 0.5 and 0.5 into 500 each; the
			// second, at 30 days, falls due later.
			Assert.Equal(500m, Convert.ToDecimal(docs.Rows[0][0]));
			Assert.Equal(500m, Convert.ToDecimal(docs.Rows[1][0]));
			Assert.True(Convert.ToDateTime(docs.Rows[1][1]) > Convert.ToDateTime(docs.Rows[0][1]));
		}

		[Fact]
		public void TheClientsDueDaysMoveTheDueDateToTheNextListedDay()
		{
			// Days 5 and 25 are listed as client 7616's due days; they are removed in the finally.
			pb.ExecuteNonQuery("delete from diasvencimentoscliente where clientevencimento = (select autoid from clientes where codigocliente = 7616);" +
				"insert into diasvencimentoscliente (clientevencimento, diavencimento) select c.autoid, v.d from clientes c, (values (5), (25)) v(d) where c.codigocliente = 7616");
			try
			{
				int contrato = Id("select autoid from contratos where observacao = 'FT6A'");
				Gerar(contrato);
				DateTime primeiro = Convert.ToDateTime(pb.ExecuteQuery("select min(d.datavencimentodocumento) from documentosreceber d join contratosdocumentosreceber l " +
					"on l.documentoreceber = d.autoid where l.contrato = @p0", contrato).Rows[0][0]);
				// The assertion only accepts a first due date on day 25, 26 or 27.
				Assert.InRange(primeiro.Day, 25, 27);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from diasvencimentoscliente where clientevencimento = (select autoid from clientes where codigocliente = 7616)");
			}
		}

		/// <summary>From its menu row (Controle de Serviços > Utilitários): a click on the blue square beside "Concluir" runs it as a click
		/// on the word does (with no contract chosen, both show the same refusal).</summary>
		[Fact]
		public void TheSquareBesideConcluirRunsItAsTheWordDoes()
		{
			Brabevex.Client.Context.BrabevexThreadContext thread = RegistroTeste.Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "FT6";
			IFrmBrabevex frm = null;
			// The action's form is prepared from its menu entry inside Responder, on a client
			// thread whose current company is FT6.
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira",
				"ActGerarDocumentosReceberContratos"), ref frm, "", 487, thread); });
			Form tela = (Form)frm;
			try
			{
				// The finish button is a LinkLabel whose area includes the square beside the word.
				LinkLabel concluir = (LinkLabel)tela.Controls.Find("btnBrabevexFinish", true)[0];
				// Reading Handle creates the control's window so the mouse handlers can run on it.
				Assert.NotEqual(IntPtr.Zero, concluir.Handle);
				// Sends a left-button press and release at x, half-height less 2, through
				// Control's protected OnMouseDown and OnMouseUp via reflection; thread.Exception
				// is cleared first so each click returns only its own messages.
				Func<int, List<string>> clicar = x => RegistroTeste.Responder(delegate
				{
					thread.Exception.Clear();
					MouseEventArgs clique = new MouseEventArgs(MouseButtons.Left, 1, x, concluir.Height / 2 - 2, 0);
					typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(concluir, new object[] { clique });
					typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(concluir, new object[] { clique });
				});
				// x = Width - 4 hits the word; with no contract chosen, exactly one message comes
				// back.
				List<string> naPalavra = clicar(concluir.Width - 4);
				Assert.Single(naPalavra);
				// x = 4 hits the square and must give the same list as the word.
				Assert.Equal(naPalavra, clicar(4));
			}
			finally
			{
				tela.Dispose();
			}
		}

		[Fact]
		public void AContractWithoutServiceValuesIsRefused()
		{
			int contrato = Id("select autoid from contratos where observacao = 'FT6B'");
			// FT6B has no service values, so generation throws InvalidOperationException with "não
			// tem serviços".
			Exception erro = Assert.Throws<InvalidOperationException>(() => Gerar(contrato));
			Assert.Contains("não tem serviços", erro.Message);
			// The refusal leaves no link row for the contract.
			Assert.Equal(0, Id("select count(*) from contratosdocumentosreceber where contrato = " + contrato));
		}

		/// <summary>
		/// Loads the contract by its observation text and calls GerarDocumentosReceber with FT6's
		/// ids, the given payment term, value and complementary type; 0 as the type is what the
		/// tests pass when no renegotiation is wanted.
		/// </summary>
		private DataTable GerarPeloControle(PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento ctrl, string contrato, string condicao,
			decimal valor, int idTipoCDComplementar)
		{
			PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contrato c = new PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contrato(pb);
			c.Load(Id("select autoid from contratos where observacao = '" + contrato + "'"));
			return ctrl.GerarDocumentosReceber(c, Id("select autoid from tiposdocumentos where codigo = 'FT6D'"),
				Id("select autoid from condicoespagamento where codigo = '" + condicao + "'"), Id("select autoid from agentesrecebedores where codigo = 'FT6AG'"),
				Id("select autoid from tiposrecebimentos where codigo = 'FT6'"), Id("select autoid from contasdeapuracao where estrutura = 'FT6'"),
				Id("select autoid from centrosresultados where estrutura = 'FT6'"), 0, valor, new DateTime(2026, 3, 10), true, 1, null, idTipoCDComplementar,
				null, null, 0, 0, "", new DateTime(2026, 3, 10));
		}

		/// <summary>A payment term 'FT6U' of one installment and a complementary type 'FT6R' for renegotiating; then what the documents of FT6
		/// carry elsewhere is removed when the test ends.</summary>
		private void PrepararRenegociacao()
		{
			// FT6U has one installment at 0 days with percentage 1, so it makes one document of
			// the whole value; FT6R is a credit type.
			pb.ExecuteNonQuery("insert into condicoespagamento (codigo) select 'FT6U' where not exists (select 1 from condicoespagamento where codigo = 'FT6U');" +
				"delete from parcelascondicaopagamento where condicaoparcela = (select autoid from condicoespagamento where codigo = 'FT6U');" +
				"insert into parcelascondicaopagamento (condicaoparcela, numerodias, percentual) select autoid, 0, 1 from condicoespagamento where codigo = 'FT6U';" +
				"insert into tiposcdcomplementar (codigo, descricao, creditodebito) select 'FT6R', 'FT6 renegociação', 'C' where not exists (select 1 from tiposcdcomplementar where codigo = 'FT6R')");
		}

		private void LimparDocumentos()
		{
			// One subquery selects FT6's documents, and rows that refer to them are deleted before
			// the documents themselves.
			string docs = "(select autoid from documentosreceber where empresadocumento = 'FT6')";
			pb.ExecuteNonQuery("delete from lancamentoscomplrenegociacoes where renegociacaolancamento in (select autoid from renegociacoes where documentoreceberrenegociacao in " + docs + ");" +
				"delete from renegociacoes where documentoreceberrenegociacao in " + docs + "; delete from ocorrencias where documentosreceberocorrencia in " + docs + ";" +
				"delete from historicosdocumentosreceber where documentoreceberhistorico in " + docs + "; delete from prelancscrapuracao where documentoapuracao in " + docs + ";" +
				"delete from movimentosccclientes where documentoreceberorigem in " + docs + "; delete from contratosdocumentosreceber where documentoreceber in " + docs + ";" +
				"delete from documentosreceber where empresadocumento = 'FT6'");
		}

		/// <summary>The first installment exists and is renegotiated, the second is made anew: the new one is linked to the contract, reported
		/// as generated and takes the occurrence; the renegotiated one takes none.</summary>
		[Fact]
		public void ARenegotiatedInstallmentLeavesTheNewOneItsLinkAndItsOccurrence()
		{
			PrepararRenegociacao();
			try
			{
				var ctrl = new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb);
				// The first call makes one document of 1000 under FT6U.
				GerarPeloControle(ctrl, "FT6A", "FT6U", 1000m, 0);
				// Under FT6 with FT6R, installment 1 already exists and is regenerated, and
				// installment 2 is made anew.
				DataTable ret = GerarPeloControle(new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb), "FT6A", "FT6", 1200m,
					Id("select autoid from tiposcdcomplementar where codigo = 'FT6R'"));
				Assert.Equal(2, ret.Rows.Count);
				Assert.Contains("regerado", Convert.ToString(ret.Rows[0]["Mensagem"]));
				Assert.Contains("gerado com sucesso!", Convert.ToString(ret.Rows[1]["Mensagem"]));
				DataTable docs = pb.ExecuteQuery("select d.numerodocumento, (select count(*) from contratosdocumentosreceber l where l.documentoreceber = d.autoid), " +
					"(select count(*) from ocorrencias o where o.documentosreceberocorrencia = d.autoid) from documentosreceber d where d.empresadocumento = 'FT6' " +
					"order by d.numerodocumento");
				Assert.Equal(2, docs.Rows.Count);
				// Only two documents exist afterwards, and the new one's number ends in "02".
				Assert.EndsWith("02", Convert.ToString(docs.Rows[1][0]));
				// The new document has one contract link and one occurrence, and the first
				// document also has exactly one occurrence.
				Assert.Equal(1, Convert.ToInt32(docs.Rows[1][1]));
				Assert.Equal(1, Convert.ToInt32(docs.Rows[1][2]));
				Assert.Equal(1, Convert.ToInt32(docs.Rows[0][2]));
			}
			finally
			{
				LimparDocumentos();
			}
		}

		/// <summary>The first installment exists and is renegotiated: the second, made anew, takes its own share of the total and its own due
		/// day; renegotiating both asks each for its share.</summary>
		[Fact]
		public void InstallmentsAfterARenegotiatedOneTakeTheirOwnShareAndDueDay()
		{
			PrepararRenegociacao();
			try
			{
				GerarPeloControle(new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb), "FT6A", "FT6U", 1000m, 0);
				int tipoCD = Id("select autoid from tiposcdcomplementar where codigo = 'FT6R'");
				// The new second installment takes 1200 × 0.5 = 600 and falls due more than 20
				// days after the first.
				GerarPeloControle(new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb), "FT6A", "FT6", 1200m, tipoCD);
				DataTable docs = pb.ExecuteQuery("select valordocumentoreceber, datavencimentodocumento from documentosreceber where empresadocumento = 'FT6' " +
					"order by numerodocumento");
				Assert.Equal(600m, Convert.ToDecimal(docs.Rows[1][0]));
				Assert.True(Convert.ToDateTime(docs.Rows[1][1]) > Convert.ToDateTime(docs.Rows[0][1]).AddDays(20));
				// Under 1400, each installment's share is 700; the renegotiation of the 600
				// document must ask for 700, once.
				GerarPeloControle(new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb), "FT6A", "FT6", 1400m, tipoCD);
				DataTable finais = pb.ExecuteQuery("select r.valorfinalnegociado from renegociacoes r join documentosreceber d on d.autoid = r.documentoreceberrenegociacao " +
					"where d.empresadocumento = 'FT6' and r.valorareceber = 600");
				Assert.Equal(1, finais.Rows.Count);
				Assert.Equal(700m, Convert.ToDecimal(finais.Rows[0][0]));
			}
			finally
			{
				LimparDocumentos();
			}
		}

		/// <summary>Client 7616 set up by <paramref name="cliente"/>, then the one installment of 'FT6U', due on Tuesday 10/03/2026 before the
		/// client's rules: the due date it takes. The client's settings, due days and the holidays 'FT6' are undone after.</summary>
		private DateTime VencimentoDoCliente(string cliente)
		{
			// Shared by the due-date tests: the client setting in cliente runs, then one FT6U
			// installment of 1000 whose date is 10/03/2026 before the client's rules.
			PrepararRenegociacao();
			try
			{
				pb.ExecuteNonQuery(cliente);
				GerarPeloControle(new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb), "FT6A", "FT6U", 1000m, 0);
				return Convert.ToDateTime(pb.ExecuteQuery("select datavencimentodocumento from documentosreceber where empresadocumento = 'FT6'").Rows[0][0]);
			}
			finally
			{
				// The client's weekday and business-day settings, due days and FT6 holidays are
				// reset before the documents are cleared.
				pb.ExecuteNonQuery("update clientes set diasuteisvencimento = null, diaespecialvencsemana = null where codigocliente = 7616;" +
					"delete from diasvencimentoscliente where clientevencimento = (select autoid from clientes where codigocliente = 7616);" +
					"delete from feriados where descricao = 'FT6'");
				LimparDocumentos();
			}
		}

		[Fact]
		public void AClientsDueWeekdayMovesTheDueDateForwardToThatWeekday()
		{
			// Weekday setting 1 moves Tuesday 10 March forward to Monday 16 March.
			Assert.Equal(new DateTime(2026, 3, 16), VencimentoDoCliente("update clientes set diaespecialvencsemana = 1 where codigocliente = 7616"));
		}

		[Fact]
		public void ADueDayAfterTheClientsLastDueDayGoesToTheFirstOneOfTheNextMonth()
		{
			// With due days 2 and 8, the 10th is past the last one, so the date moves to 2 April.
			Assert.Equal(new DateTime(2026, 4, 2), VencimentoDoCliente("insert into diasvencimentoscliente (clientevencimento, diavencimento) " +
				"select c.autoid, v.d from clientes c, (values (2), (8)) v(d) where c.codigocliente = 7616"));
		}

		/// <summary>The 10th is past March's 5th business day: the due date is April's 5th, with no holiday registered.</summary>
		[Fact]
		public void AClientsNthBusinessDayHoldsInAMonthWithoutHolidays()
		{
			// April 2026 starts on a Wednesday: business days 1, 2, 3, 6 and 7, so the 5th is the
			// 7th.
			Assert.Equal(new DateTime(2026, 4, 7), VencimentoDoCliente("update clientes set diasuteisvencimento = 5 where codigocliente = 7616"));
		}

		/// <summary>March's holiday on the 2nd is not one in April: April's 5th business day is still the 7th.</summary>
		[Fact]
		public void TheNextMonthsBusinessDaysSkipThatMonthsHolidaysOnly()
		{
			// The holiday is day 2 of month 3, which does not fall in April, so the 5th business
			// day stays the 7th.
			Assert.Equal(new DateTime(2026, 4, 7), VencimentoDoCliente("update clientes set diasuteisvencimento = 5 where codigocliente = 7616;" +
				"insert into feriados (dia, mes, descricao) values (2, 3, 'FT6')"));
		}

		/// <summary>After a call on the same controller that renegotiated documents, the next contract's new documents are still linked to it.</summary>
		[Fact]
		public void NewDocumentsAfterARenegotiationAreLinkedToTheirContract()
		{
			PrepararRenegociacao();
			try
			{
				// One controller is reused for all three calls.
				var ctrl = new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb);
				GerarPeloControle(ctrl, "FT6A", "FT6", 1000m, 0);
				GerarPeloControle(ctrl, "FT6A", "FT6", 1200m, Id("select autoid from tiposcdcomplementar where codigo = 'FT6R'"));
				// FT6B gets its value of 800 passed in, so no service values are read; its two new
				// documents must be linked to FT6B.
				DataTable ret = GerarPeloControle(ctrl, "FT6B", "FT6", 800m, 0);
				Assert.Contains("gerado com sucesso!", Convert.ToString(ret.Rows[0]["Mensagem"]));
				Assert.Equal(2, Id("select count(*) from contratosdocumentosreceber where contrato = (select autoid from contratos where observacao = 'FT6B')"));
			}
			finally
			{
				LimparDocumentos();
			}
		}

		/// <summary>An adjustment of 2026 (type 'FT6' of apportionment) of a contract 'FT6C' of client 7616, with service values and nothing
		/// contracted or done in March 2026, is billed for that month; then the contract FT6A's receivables are made on the same connection:
		/// they are kept when the connection closes, as at the end of each request.</summary>
		[Fact]
		public void AnAdjustmentWithNothingToBillLeavesTheNextWorkKept()
		{
			try
			{
				// Apportionment type FT6 and contract FT6C are added for this test and removed in
				// the finally.
				pb.ExecuteNonQuery("insert into tiposapuracoesvaloresservicos (codigo, descricao, cobraross) select 'FT6', 'FT6 apuração', true " +
					"where not exists (select 1 from tiposapuracoesvaloresservicos where codigo = 'FT6');" +
					"insert into contratos (cliente, datainicio, datatermino, ativo, observacao, filtroempresa) select c.autoid, '2026-01-01', '2027-12-31', true, 'FT6C', e.autoid " +
					"from clientes c, empresas e where c.codigocliente = 7616 and e.codigo = 'FT6'");
				int ajuste = Id("insert into ajustescontratuais (contrato, data, datafinal, databaseindice, tipoapuracaoservico) select c.autoid, '2026-01-01', '2026-12-31', " +
					"'2026-01-01', t.autoid from contratos c, tiposapuracoesvaloresservicos t where c.observacao = 'FT6C' and t.codigo = 'FT6' returning autoid");
				pb.ExecuteNonQuery("insert into valoresservico (ajustecontratual, valorfinal) values (@p0, 150)", ajuste);
				var ctrl = new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb);
				// The hash maps 1 to the adjustment id as text, for month "3" of "2026"; with
				// nothing contracted or done, the reply contains "Não houve".
				Assert.Contains("Não houve", ctrl.CriarPedidosContrato(new Hashtable { { 1, ajuste.ToString() } }, "3", "2026"));
				GerarPeloControle(ctrl, "FT6A", "FT6", 1000m, 0);
				// FT6A's two documents are counted after the connection closes, so they must have
				// been kept.
				pb.CloseConnection();
				Assert.Equal(2, Id("select count(*) from documentosreceber where empresadocumento = 'FT6'"));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from valoresservico where ajustecontratual in (select a.autoid from ajustescontratuais a join contratos c on c.autoid = a.contrato " +
					"where c.observacao = 'FT6C'); delete from ajustescontratuais where contrato in (select autoid from contratos where observacao = 'FT6C');" +
					"delete from contratos where observacao = 'FT6C'");
				LimparDocumentos();
			}
		}

		/// <summary>Services 'FT6S1' and 'FT6S2' and the months January to April 2026; then the schedules, contracted rows, service values
		/// and adjustments that the test's contract made, with those services and months, are removed.</summary>
		private void PrepararServicosPeriodos()
		{
			// Months are inserted as the first day of January to April 2026, four rows from
			// generate_series.
			pb.ExecuteNonQuery("insert into servicospadronizados (codigo, descricao) select v.c, v.c from (values ('FT6S1'), ('FT6S2')) v(c) " +
				"where not exists (select 1 from servicospadronizados where codigo = v.c);" +
				"insert into periodos (data) select d from generate_series(timestamp '2026-01-01', '2026-04-01', interval '1 month') d " +
				"where not exists (select 1 from periodos where data = d)");
		}

		private void LimparServicosPeriodos(string contrato)
		{
			// Adjustments of the given contract; only those dated after 1 January are deleted,
			// which keeps FT6A's adjustment from the constructor.
			string ajustes = "(select a.autoid from ajustescontratuais a join contratos c on c.autoid = a.contrato where c.observacao = '" + contrato + "')";
			// In LIKE, 'FT6S_' matches one character after FT6S, so FT6S1 and FT6S2.
			pb.ExecuteNonQuery("delete from cronogramasdocumentos where ajustecronograma in " + ajustes + "; delete from contratados where ajuste in " + ajustes + ";" +
				"delete from valoresservico where ajustecontratual in " + ajustes + "; delete from ajustescontratuais where autoid in " + ajustes + " and data > '2026-01-01';" +
				"delete from periodos where data between '2026-01-01' and '2026-04-01'; delete from servicospadronizados where codigo like 'FT6S_'");
		}

		/// <summary>Reajusting on an adjustment of February 2026 whose first service has no schedule in an earlier adjustment: the second
		/// service's document, scheduled in the January adjustment, is still renegotiated.</summary>
		[Fact]
		public void ReajustingFindsTheSchedulesOfAServiceAfterOneWithNone()
		{
			PrepararRenegociacao();
			PrepararServicosPeriodos();
			try
			{
				GerarPeloControle(new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb), "FT6A", "FT6U", 1000m, 0);
				// A second FT6A adjustment dated 1 February 2026.
				int ajuste = Id("insert into ajustescontratuais (contrato, data, databaseindice) select autoid, '2026-02-01', '2026-02-01' from contratos " +
					"where observacao = 'FT6A' returning autoid");
				// Both services get 1100 in the new adjustment; only FT6S2 has a schedule, in the
				// contract's other adjustments, pointing at FT6's document for March; FT6S1 has
				// none.
				pb.ExecuteNonQuery("insert into valoresservico (ajustecontratual, servico, valorfinal) select @p0, autoid, 1100 from servicospadronizados " +
					"where codigo in ('FT6S1', 'FT6S2') order by codigo;" +
					"insert into cronogramasdocumentos (ajustecronograma, servico, documentoreceber, mesanogeracao) select a.autoid, s.autoid, d.autoid, '2026-03-01' " +
					"from ajustescontratuais a, servicospadronizados s, documentosreceber d where a.contrato = (select contrato from ajustescontratuais where autoid = @p0) " +
					"and a.autoid <> @p0 and s.codigo = 'FT6S2' and d.empresadocumento = 'FT6';" +
					"insert into contratados (ajuste, periodo, servicocontratado, quantidade, valorfinal) select @p0, p.autoid, s.autoid, 1, 1100 " +
					"from periodos p, servicospadronizados s where p.data = '2026-03-01' and s.codigo = 'FT6S2'", ajuste);
				var ac = new PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AjusteContratual(pb);
				ac.Load(ajuste);
				DataTable ret = new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb).ReajustarDocumentosReceber(ac,
					Id("select autoid from tiposcdcomplementar where codigo = 'FT6R'"));
				// One row comes back, the FT6S2 document renegotiated.
				Assert.Equal(1, ret.Rows.Count);
				Assert.Contains("renegociado com sucesso", Convert.ToString(ret.Rows[0]["Mensagem"]));
			}
			finally
			{
				LimparServicosPeriodos("FT6A");
				LimparDocumentos();
			}
		}

		/// <summary>A contract 'FT6E' of January to April 2026 whose adjustment has services FT6S1 and FT6S2 with the quantities (a month's
		/// number) that a select of service codes and period dates picks, adjusted from March; gives the new adjustment's service code, month
		/// and quantity. Then all of it is removed.</summary>
		private DataTable AjustarDeMarco(string contratados)
		{
			PrepararServicosPeriodos();
			try
			{
				// A services configuration is added only when the table is empty and removed in
				// the finally when it is FT6's.
				pb.ExecuteNonQuery("insert into configuracoesservicos (padraoestrutura) select 'FT6' where not exists (select 1 from configuracoesservicos);" +
					"insert into contratos (cliente, datainicio, datatermino, ativo, observacao, filtroempresa) select c.autoid, '2026-01-01', '2026-05-01', true, 'FT6E', " +
					"e.autoid from clientes c, empresas e where c.codigocliente = 7616 and e.codigo = 'FT6'");
				int contrato = Id("select autoid from contratos where observacao = 'FT6E'");
				// The old adjustment covers January to May with 0 accumulated readjustment.
				int antigo = Id("insert into ajustescontratuais (contrato, data, datafinal, databaseindice, percreajusteacumulado) " +
					"values (" + contrato + ", '2026-01-01', '2026-05-01', '2026-01-01', 0) returning autoid");
				// Each chosen service and month gets quantity equal to the month number and value
				// 100 times it, so March is 3 and April 4.
				pb.ExecuteNonQuery("insert into valoresservico (ajustecontratual, servico, valorfinal) select @p0, autoid, 100 from servicospadronizados " +
					"where codigo like 'FT6S_' order by codigo;" +
					"insert into contratados (ajuste, periodo, servicocontratado, quantidade, valorfinal) select @p0, p.autoid, s.autoid, extract(month from p.data), " +
					"100 * extract(month from p.data) from periodos p, servicospadronizados s where (s.codigo, p.data) in (" + contratados + ")", antigo);
				// The contract id is stored under key 1 and passed as the hash table's text.
				Brabevex.Collections.BrabevexHashTable lista = new Brabevex.Collections.BrabevexHashTable(1);
				lista.Add(1, contrato);
				// Adjusts from 1 March 2026 with 0.05 and 1 as the last two arguments.
				new PelsaZa.SGE.Servicos.CtrlServicos.ControleSv.ControleFaturamento(pb).AjustarContratos(lista.ToString(), new DateTime(2026, 3, 1), 0.05m, 1);
				// Returns code, month and quantity of the contracted rows in adjustments other
				// than the old one, ordered by code and month.
				return pb.ExecuteQuery("select s.codigo, extract(month from p.data), c.quantidade from contratados c join periodos p on p.autoid = c.periodo " +
					"join servicospadronizados s on s.autoid = c.servicocontratado join ajustescontratuais a on a.autoid = c.ajuste " +
					"where a.contrato = @p0 and a.autoid <> @p1 order by s.codigo, p.data", contrato, antigo);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from configuracoesservicos where padraoestrutura = 'FT6'");
				LimparServicosPeriodos("FT6E");
				// Adjustments and the contract go last, after schedules, contracted rows and
				// service values.
				pb.ExecuteNonQuery("delete from ajustescontratuais where contrato in (select autoid from contratos where observacao = 'FT6E'); " +
					"delete from contratos where observacao = 'FT6E'");
			}
		}

		/// <summary>With quantities 1 to 4 of FT6S1 from January to April, the adjustment from March takes March's 3 and April's 4 in their
		/// own months.</summary>
		[Fact]
		public void AnAdjustmentCopiesTheOverlappingMonthsInTheirOrder()
		{
			DataTable novos = AjustarDeMarco("select 'FT6S1', d from generate_series(timestamp '2026-01-01', '2026-04-01', interval '1 month') d");
			Assert.Equal(2, novos.Rows.Count);
			// January and February are not copied, so the two rows are March's 3 and April's 4.
			Assert.Equal(3m, Convert.ToDecimal(novos.Rows[0][2]));
			Assert.Equal(4m, Convert.ToDecimal(novos.Rows[1][2]));
		}

		/// <summary>FT6S1 has nothing in April, so only FT6S2 (3 in March, 4 in April) goes on to the adjustment from March, with its own
		/// quantities.</summary>
		[Fact]
		public void AnAdjustmentCopiesEachServicesOwnMonths()
		{
			DataTable novos = AjustarDeMarco("values ('FT6S1', timestamp '2026-03-01'), ('FT6S2', '2026-03-01'), ('FT6S2', '2026-04-01')");
			Assert.Equal(2, novos.Rows.Count);
			// The first row by code is FT6S2, so FT6S1's March row was not carried over.
			Assert.Equal("FT6S2", Convert.ToString(novos.Rows[0][0]));
			Assert.Equal(3m, Convert.ToDecimal(novos.Rows[0][2]));
			Assert.Equal(4m, Convert.ToDecimal(novos.Rows[1][2]));
		}
	}
}
