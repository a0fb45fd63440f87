/*
 * Runs the finance register screens' servers against the live database, with no client window. The
 * constructor and Dispose both run LIMPAR, so every test starts and ends without the RGF* rows.
 * Company RGF is kept, and it is created only if it is missing. Most tests build a one-row
 * SessionInfo DataSet and mount a screen's object tree through BrabevexBoundaryBroker. They add a
 * row flagged BrabevexObj_Ev = 1 and send it back with UpdateObjectTree, where a non-empty
 * Exception table means a refusal. They then read the result back through a search's
 * FillObjectTree or through the entity control classes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// The finance registers first-commit lines open and no part held: each through its search's New as a user does
	/// (RegistroTeste), the menu rows of the bank screens no screen opens, the company's accounting firm the SPED files read, and the
	/// fiscal period's rules. Codes RGF* are the test's own rows.
	/// </summary>
	public class FinanceiroCadastrosGeraisTests : IDisposable
	{
		/// <summary>
		/// The order of the deletes matters: pay-condition parcels go before their conditions, and
		/// the company's empresacontabil is nulled before the accounting firms it points to are
		/// deleted. The LIKE 'RGF%' patterns also reach the rows the facts create, such as periods
		/// RGF7 and RGF9, conditions RGF7 and RGF30, and firms RGF7 and RGF8.
		/// </summary>
		private const string LIMPAR = "delete from situacoesaplicacao where codigo = 'R7'; delete from tiposdocumentos where codigo = 'RG7';" +
			"delete from categoriascredores where codigo = 'RGF7'; delete from centrosresultados where estrutura = '9.RGF';" +
			"delete from contasdeapuracao where estrutura = '9.RGF'; delete from agentesrecebedores where codigo = 'RGF7';" +
			"delete from tiposrecebimentos where codigo = 'RGF7'; delete from carteiras where numerocarteira = 'RGF7';" +
			"delete from borderosremessas where numerobordero = 'RGF7'; delete from cronogramasmedicoes where datainicio = '2031-07-01'; delete from impostosnafonte where codigo = 'RGF7';" +
			"delete from periodosfiscais where codigo like 'RGF%'; update empresas set empresacontabil = null where codigo = 'RGF';" +
			"delete from empresascontabeis where codigo like 'RGF%'; delete from parcelascondicaopagamento where condicaoparcela in " +
			"(select autoid from condicoespagamento where codigo like 'RGF%'); delete from condicoespagamento where codigo like 'RGF%';" +
			"delete from convenios where numconvenio = 'RGF7'; delete from tiposcdcomplementar where codigo = 'RGF7'; delete from moedas where codigo = 'RGF7'";
		/// <summary>
		/// One broker per test instance; xUnit builds a new instance for each test, so each test
		/// gets its own broker and its own LIMPAR runs.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public FinanceiroCadastrosGeraisTests()
		{
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Removes leftovers of a run that stopped before its Dispose, so each code can be
			// saved as new again.
			pb.ExecuteNonQuery(LIMPAR);
			// Company RGF is never deleted; it is inserted only when absent, with currval handing
			// back the pessoas autoid that the statement before it generated in the same session.
			if (Convert.ToInt64(pb.ExecuteQuery("select count(*) from empresas where codigo = 'RGF'").Rows[0][0]) == 0)
				pb.ExecuteNonQuery("insert into pessoas (nome) values ('Empresa RGF'); insert into empresas (codigo, pessoa) values ('RGF', currval('pessoas_autoid_seq'))");
		}

		public void Dispose()
		{
			// Runs the same cleanup after the test, and only then disposes the broker it runs
			// through.
			pb.ExecuteNonQuery(LIMPAR);
			pb.Dispose();
		}

		/// <summary>
		/// Each case gives the screen's namespace, form, search and table, then "Field=value"
		/// pairs; every code used here is one that LIMPAR deletes.
		/// </summary>
		[Theory]
		[InlineData("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmSituacaoAplicacao", "SelSituacaoAplicacao", "situacoesaplicacao", "Codigo=R7", "Descricao=Resgatada RGF")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmTipoDocumento", "SelTipoDocumento", "tiposdocumentos", "Codigo=RG7", "Descricao=Tipo RGF", "Previsao=true")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmCategoriaCredor", "SelCategoriaCredor", "categoriascredores", "Codigo=RGF7", "Descricao=Categoria RGF")]
		[InlineData("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmAgenteRecebedor", "SelAgenteRecebedor", "agentesrecebedores", "Codigo=RGF7", "Descricao=Agente RGF", "EmpresaAgRecebedor=RGF", "DiasCredito=2")]
		[InlineData("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmTipoRecebimento", "SelTipoRecebimento", "tiposrecebimentos", "Codigo=RGF7", "Descricao=Recebimento RGF", "Ingresso=true")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmImpostoNaFonte", "SelImpostoNaFonte", "impostosnafonte", "Codigo=RGF7", "Identificacao=IRRF", "PercentualPadrao=1,5")]
		[InlineData("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmPeriodoFiscal", "SelPeriodoFiscal", "periodosfiscais", "Codigo=RGF7", "DataInicio=01/11/2026", "DataFim=11/11/2026")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento", "SelCondicaoPagamento", "condicoespagamento", "Codigo=RGF7", "Descricao=Condicao RGF", "Fora=M")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmEmpresaContabil", "SelEmpresaContabil", "empresascontabeis", "Codigo=RGF7", "CrcContador=MG-0001")]
		[InlineData("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmConvenio", "SelConvenio", "convenios", "NumConvenio=RGF7", "Descricao=Convenio RGF")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmTipoCDComplementar", "SelTipoCDComplementar", "tiposcdcomplementar", "Codigo=RGF7", "Descricao=Tipo CD RGF", "CreditoDebito=C")]
		[InlineData("PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "SelMoeda", "moedas", "Codigo=RGF7", "Nome=Moeda RGF", "Estrangeira=true")]
		public void ORegistroGravaUmRegistroDigitadoERecusaOPrimeiroCampoVazio(string ns, string frm, string sel, string tabela, params string[] digitados)
		{
			// The whole check, type in and save, is handed to RegistroTeste with the case's values
			// unchanged.
			RegistroTeste.Verificar(ns, frm, sel, tabela, digitados);
		}

		/// <summary>
		/// The registers whose searches filter their first field: each saved through its
		/// screen's server as Gravar sends it, then listed by its search's server by that field.
		/// </summary>
		[Theory]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmCentroResultado", "SelCentroResultado", "PelsaZa.SGE.Entidade.CentroResultado", "Estrutura", "9.RGF", "Descricao", "Centro RGF")]
		[InlineData("PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "FrmContaDeApuracao", "SelContaDeApuracao", "PelsaZa.SGE.Entidade.ContaDeApuracao", "Estrutura", "9.RGF", "Descricao", "Conta RGF")]
		[InlineData("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCarteira", "SelCarteira", "PelsaZa.SGE.Entidade.Carteira", "NumeroCarteira", "RGF7", "Especie", "DM")]
		[InlineData("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmBorderoRemessa", "SelBorderoRemessa", "PelsaZa.SGE.Entidade.BorderoRemessa", "NumeroBordero", "RGF7", "JurosDiarios", "1")]
		[InlineData("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmCronogramaMedicao", "SelCronogramaMedicao", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.CronogramaMedicao", "DataInicio", "2031-07-01", "DataFim", "2031-07-31")]
		public void ORegistroGravaPeloServidorDaTelaESuaBuscaOLista(string ns, string frm, string sel, string tipoEntidade, string campo, string valor, string outro, string outroValor)
		{
			// Takes the short entity name after the last dot, for example
			// "PelsaZa.SGE.Entidade.CentroResultado" gives "CentroResultado"; it names the tree's
			// table and the route entries.
			string entidade = tipoEntidade.Substring(tipoEntidade.LastIndexOf('.') + 1);
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			// The session columns are untyped strings; the row logs in as admin under pt-BR with
			// an empty Sufix.
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			// The seven-entry routes keep the namespace at index 2 and the class at index 3; the
			// screen route also repeats the form at index 1, and the search route leaves it empty.
			string[] tela = { "", frm, ns, frm, "", "", "" };
			string[] busca = { "", "", ns, sel, "", "", "" };
			string[] tipo = { entidade, "0", tipoEntidade };
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			{
				DataSet tree = boundary.MountObjectTree(tipo, tela, null);
				// The tree's CustomValue table is dropped before the row is added and sent, as
				// every save in this class does.
				tree.Tables.Remove("CustomValue");
				DataTable tabela = tree.Tables[entidade];
				DataRow linha = tabela.NewRow();
				// Date columns get the value parsed with the invariant culture, so "2031-07-01" is
				// 1 July 2031 whatever the session culture; other columns receive the string and
				// are left to the column's own conversion.
				linha[campo] = tabela.Columns[campo].DataType == typeof(DateTime) ? DateTime.Parse(valor, System.Globalization.CultureInfo.InvariantCulture) : valor;
				linha[outro] = tabela.Columns[outro].DataType == typeof(DateTime) ? DateTime.Parse(outroValor, System.Globalization.CultureInfo.InvariantCulture) : outroValor;
				tabela.Rows.Add(linha);
				// The flag column is added only if the tree lacks it; the new row gets 1, as the
				// other saves in this class set on the rows they insert.
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)1;
				DataSet ret = boundary.UpdateObjectTree(tree, new string[] { entidade, "0", entidade, "0" }, tela, "", null);
				// A refusal comes back as rows in an Exception table, so an absent table and an
				// empty one both count as success.
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
				DataSet filtros = Brabevex.Flow.BrabevexFilter.MountSet();
				// The filter carries the value as stored in the row, so a date field is searched
				// by DateTime and not by its text.
				Brabevex.Flow.BrabevexFilter.CreateSimpleField(Brabevex.Flow.BrabevexFilter.CreateMainRow(filtros), campo, linha[campo], filtros);
				DataSet achados = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, tipo, busca, "", null);
				// Assert.Single needs exactly one match, so a leftover row with the same first
				// field fails the test; both values are compared as strings.
				Assert.Equal(Convert.ToString(linha[campo]), Convert.ToString(((DataRow)Assert.Single(achados.Tables[entidade].Rows))[campo]));
			}
		}

		[Fact]
		public void AsTelasBancariasQueNenhumaTelaAbreTemSuaLinhaNoMenuDoModulo()
		{
			// Each entry holds a brabevex_level code, the menu id expected for it, and the class
			// that the row's namespace must contain.
			foreach (object[] linha in new object[][] { new object[] { 1187, 562, "FrmSituacaoAplicacao" }, new object[] { 1887, 614, "ActEmissaoDocumentoBancos" } })
			{
				DataTable menu = pb.ExecuteQuery("select menu, namespace, classname from brabevex_level where code = @p0", linha[0]);
				Assert.Equal(linha[1], Convert.ToInt32(((DataRow)Assert.Single(menu.Rows))["menu"]));
				// The application class must carry a handler named after the code, for example
				// mn1187_Click.
				Assert.NotNull(typeof(PelsaZa.SGE.Aplicacao.SGE).GetMethod("mn" + linha[0] + "_Click"));
				// GetType with throwOnError true throws when the class is absent, so the NotNull
				// is reached only once the type has been found.
				Assert.NotNull(typeof(PelsaZa.SGE.Aplicacao.SGE).Assembly.GetType(menu.Rows[0]["namespace"] + "." + linha[2], true));
			}
		}

		[Fact]
		public void OsPreLancamentosDaPropostaSaoListadosPelaBuscaQueAAcaoDaPropostaAbre()
		{
			// A proposal with default values only; its autoid is the value that the pre-entries
			// point at.
			int proposta = Convert.ToInt32(pb.ExecuteQuery("insert into propostasvendasunidades default values returning autoid").Rows[0][0]);
			// The second pre-entry points at proposta + 1, which the filter must leave out.
			pb.ExecuteNonQuery("insert into prelancamentoscontabeis (propostavendaorigem, historico, valor) values (@p0, 'RGF proposta', 10), (@p1, 'RGF outra', 20)", proposta, proposta + 1);
			try
			{
				DataSet session = new DataSet();
				DataTable info = session.Tables.Add("SessionInfo");
				foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
					info.Columns.Add(col);
				info.Rows.Add("t", "admin", "admin", "pt-BR", "");
				using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
				{
					DataSet filtros = Brabevex.Flow.BrabevexFilter.MountSet();
					Brabevex.Flow.BrabevexFilter.CreateSimpleField(Brabevex.Flow.BrabevexFilter.CreateMainRow(filtros), "PropostaVendaOrigem", proposta, filtros);
					// The route names the search SelPreLancamentoContabilCRx with "frm:3094" at
					// index 5; the options array is the same one used by the other searches in
					// this class.
					DataSet achados = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" },
						new string[] { "PreLancamentoContabil", "0", "PelsaZa.SGE.Entidade.PreLancamentoContabil" },
						new string[] { "", "", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "SelPreLancamentoContabilCRx", "", "frm:3094", "" }, "", null);
					// On failure, the message carries the first Exception row's fields, so the
					// server's own text shows.
					Assert.False(achados.Tables.Contains("Exception") && achados.Tables["Exception"].Rows.Count > 0,
						achados.Tables.Contains("Exception") && achados.Tables["Exception"].Rows.Count > 0 ? string.Join(" ", achados.Tables["Exception"].Rows[0].ItemArray) : "");
					Assert.Equal("RGF proposta", Convert.ToString(((DataRow)Assert.Single(achados.Tables["PreLancamentoContabil"].Rows))["Historico"]));
				}
			}
			finally
			{
				// Runs even when an assertion fails; both pre-entries match 'RGF %', including the
				// one tied to the other proposal id.
				pb.ExecuteNonQuery("delete from prelancamentoscontabeis where historico like 'RGF %'; delete from propostasvendasunidades where autoid = @p0", proposta);
			}
		}

		[Fact]
		public void AEmpresaContabilDaEmpresaDaoContadorQueOsArquivosSpedLeem()
		{
			// The firm's contador is set to the Pessoa of company RGF, whose name the constructor
			// inserted as "Empresa RGF".
			EmpresaContabil contabil = new EmpresaContabil(pb);
			contabil.CreateNew();
			contabil.Codigo = "RGF8";
			contabil.CrcContador = "MG-0002";
			contabil.Contador = new ControleEmpresa(pb).ObterEmpresa("RGF").Pessoa;
			contabil.Update(true);
			Empresa empresa = new ControleEmpresa(pb).ObterEmpresa("RGF");
			// Before the link is written, the company has no accounting firm, so the read gives
			// null.
			Assert.Null(new ControleEmpresaContabil(pb).ObterEmpresaContabil(empresa));
			pb.ExecuteNonQuery("update empresas set empresacontabil = @p0 where codigo = 'RGF'", contabil.AutoId);
			// The company is read again after the SQL update, so the lookup sees the new
			// empresacontabil and not the object read before it.
			EmpresaContabil lida = new ControleEmpresaContabil(pb).ObterEmpresaContabil(new ControleEmpresa(pb).ObterEmpresa("RGF"));
			Assert.Equal("MG-0002", lida.CrcContador);
			Assert.Equal("Empresa RGF", lida.Contador.Nome);
		}

		[Fact]
		public void ACondicaoGravadaComSuasParcelasPelaTelaDivideOValorNasDatasDasParcelas()
		{
			// Route of FrmCondicaoPagamento with "frm:257" at index 5; the dates asserted below
			// depend on Fora = "M".
			string[] tela = { "", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento", "", "frm:257", "" };
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataSet ret;
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "CondicaoPagamento", "0", "PelsaZa.SGE.Entidade.CondicaoPagamento" }, tela, null);
				tree.Tables.Remove("CustomValue");
				DataTable condicoes = tree.Tables["CondicaoPagamento"];
				// The parcels table is reached through the tree's relation
				// "CondicaoPagamento.Parcelas", not by its table name.
				DataTable parcelas = tree.Relations["CondicaoPagamento.Parcelas"].ChildTable;
				DataRow condicao = condicoes.NewRow();
				condicao["Codigo"] = "RGF30";
				condicao["Descricao"] = "30/60 RGF";
				condicao["Fora"] = "M";
				condicoes.Rows.Add(condicao);
				foreach (int dias in new int[] { 30, 60 })
				{
					DataRow parcela = parcelas.NewRow();
					// Each parcel points at the AutoId of the new condition row inside the tree,
					// which ties child to parent before anything is saved.
					parcela["CondicaoParcela"] = condicao["AutoId"];
					parcela["NumeroDias"] = dias;
					// Two parcels of 0.5 each, at 30 and 60 days, split the value in half.
					parcela["Percentual"] = 0.5m;
					parcelas.Rows.Add(parcela);
				}
				foreach (DataTable t in new DataTable[] { condicoes, parcelas })
				{
					// This Columns.Add is unconditional, so neither table may already carry the
					// flag column; every row of both tables is flagged 1.
					t.Columns.Add("BrabevexObj_Ev", typeof(short));
					foreach (DataRow r in t.Rows)
						r["BrabevexObj_Ev"] = (short)1;
				}
				ret = boundary.UpdateObjectTree(tree, new string[] { "CondicaoPagamento", "0", "CondicaoPagamento", "0" }, tela, "", null);
			}
			Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
			CondicaoPagamento salva = new CondicaoPagamento(pb);
			salva.Load(Convert.ToInt32(ret.Tables["CondicaoPagamento"].Rows[0]["AutoId"]));
			// Base date 10/01/2026 and value 100.01: the expected dates are 31/01/2026, the last
			// day of the base month, plus 30 days (02/03) and plus 60 days (01/04).
			System.Collections.Hashtable valores = new ControleCondicaoPagamento(pb).ObterDiasParcelasComValores(salva, new DateTime(2026, 1, 10), 100.01m);
			Assert.Equal(2, valores.Count);
			Assert.Equal(50.00m, valores[new DateTime(2026, 3, 2)]);
			// 100.01 split 50/50 is asserted as 50.00 and then 50.01, so the leftover cent lands
			// on the last parcel.
			Assert.Equal(50.01m, valores[new DateTime(2026, 4, 1)]);
		}

		[Fact]
		public void OPeriodoFiscalRecusaFimAntesDoInicioECodigoRepetido()
		{
			// An end of 01/11 before a start of 30/11 is refused with a message naming the start
			// date.
			Assert.Contains("anterior ao seu início", Gravar("RGF9", new DateTime(2026, 11, 30), new DateTime(2026, 11, 1)));
			// The valid save must succeed, because the duplicate check below depends on RGF9 being
			// stored.
			Assert.Null(Gravar("RGF9", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30)));
			Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from periodosfiscais where codigo = 'RGF9'").Rows[0][0]));
			// A second RGF9 is refused even with dates that do not overlap, so the code alone must
			// be unique.
			Assert.Contains("Já existe o período fiscal RGF9", Gravar("RGF9", new DateTime(2026, 12, 1), new DateTime(2026, 12, 31)));
		}

		/// <summary>Saves a new period through FrmPeriodoFiscal's server as its Gravar sends it; the refusal's text, or null.</summary>
		private string Gravar(string codigo, DateTime inicio, DateTime fim)
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			// Route of FrmPeriodoFiscal, with "frm:0" at index 5.
			string[] tela = { "", "FrmPeriodoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmPeriodoFiscal", "", "frm:0", "" };
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "PeriodoFiscal", "0", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.PeriodoFiscal" }, tela, null);
				tree.Tables.Remove("CustomValue");
				DataTable tabela = tree.Tables["PeriodoFiscal"];
				DataRow linha = tabela.NewRow();
				linha["Codigo"] = codigo;
				linha["DataInicio"] = inicio;
				linha["DataFim"] = fim;
				tabela.Rows.Add(linha);
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)1;
				DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "PeriodoFiscal", "0", "PeriodoFiscal", "0" }, tela, "", null);
				// Returns the first Exception row's fields joined by spaces, or null when the save
				// raised none.
				return ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? string.Join(" ", ret.Tables["Exception"].Rows[0].ItemArray) : null;
			}
		}
	}
}
