/*
 * Builds the cash-flow report's "Result" table and records the filters used in the session.
 * Process calls Fluxo, which reads the main filter row and the grids, resolves the companies and
 * hands everything to Gerar. Gerar checks the period, then fills a list of items from bank
 * documents (Realizado) or from payables and receivables (Pagar, Receber). Each of these builds
 * its SQL, with Filtros appending the parameters, and passes every row through Item, which splits
 * the value across the row's result pre-entries. Gerar then filters the items by nature and
 * centre, adds them into one line per day, group and document in key order, and carries a running
 * balance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv;
using PelsaZa.SGE.Financeiro.FluxoCaixa.PseudoEntidades;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.RelatorioSv
{
	/// <summary>
	/// Server side of RptGerarFluxoCaixa: the cash flow of the period for the companies of the chosen scope. Forecast ("P"): the open
	/// balance of the payables' commitments (PseudoCompromisso: to pay less paid — its recorded total, else its payments not cancelled — less the discount when asked) and of the receivables not cancelled
	/// (PseudoDocumentoReceber: competence less received) on their forecast date, else their due date. Realized ("R"): the bank
	/// documents not cancelled, credits in and debits out; as 052's ControleRelatorio groups them, a payment's (operation 3) paid instalments
	/// each by the nature of the document it pays, a receipt's (6) by its receivable's, the others by their type's. Each document goes to its nature (NT) or, split by its result pre-entries
	/// (PseudoPreLancamentoApuracao), to their result centres (CR). Table "Result": Data, Grupo, Documento (analytic only), Entradas,
	/// Saidas and Saldo, the running balance from SaldoInicial. Operation BuscarSaldoAtual2053: the day's closing balance of the
	/// company's active cash accounts.
	/// </summary>
	public class RptGerarFluxoCaixaSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptGerarFluxoCaixa.rpt";
		/// <summary>RptGerarFluxoCaixa's FORM_VERSION: the session key under which the flow's filters are left for its "Navegar" (ActNavegarFluxoCaixa).</summary>
		public const string CHAVE_NAVEGACAO = "ddb1be3b-9ab2-489c-a794-37ca69cf133d";

		public RptGerarFluxoCaixaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>A query row read by the pseudo-entities through GetSProperty.</summary>
		private class Registro : BrabevexPersistentObject
		{
			/// <summary>
			/// Every Registro shares this one definition, built with an empty name.
			/// </summary>
			private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("");

			/// <summary>
			/// Copies every column, DBNull included, as a property named after the column, so the
			/// SQL aliases ("IdDocumento", "Natureza", "TotalPago"…) are the names the
			/// pseudo-entities read.
			/// </summary>
			public Registro(BrabevexPersistenceBroker pb, DataRow row) : base(pb)
			{
				foreach (DataColumn col in row.Table.Columns)
					SetSProperty(col.ColumnName, row[col]);
			}

			public override BrabevexPersistentDef Def { get { return def; } }
		}

		/// <summary>
		/// The filters are stored only after Fluxo returns, so when Gerar refuses the period the
		/// session keeps the filters of the previous run.
		/// </summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			layoutName = LAYOUT;
			DataSet fluxo = Fluxo(filterSet, null);
			((IDictionary)brabevexThread.Session.CustomValue)[CHAVE_NAVEGACAO] = UtilidadesGn.DataSetParaXML(filterSet);
			return fluxo;
		}

		/// <summary>The codes of the companies the consolidation chosen takes from the current one (none without a current company).</summary>
		public static List<string> EmpresasDaConsolidacao(BrabevexPersistenceBroker pb, string consolidacao)
		{
			List<string> empresas = new List<string>();
			// With no current company the list stays empty, and Filtros then adds no company
			// condition to the queries.
			if (new ControleEmpresa(pb).EmpresaCorrente != null)
			{
				Empresas escopo = new ControleEmpresa(pb).ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao);
				// The set is loaded before the loop enumerates it.
				escopo.LoadSet();
				foreach (Empresa empresa in escopo)
					empresas.Add(empresa.Codigo);
			}
			return empresas;
		}

		/// <summary>The flow of the report's filters; analitico, when given, overrides its "Analitico" field (a line per document).</summary>
		public DataSet Fluxo(DataSet filterSet, object analitico)
		{
			// Holds the main filter row's fields; the grids' keys are read separately by
			// IdsDaGrade.
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			if (analitico != null)
				pars["Analitico"] = analitico;
			List<string> empresas = EmpresasDaConsolidacao(brabevexPb, Texto(pars["Consolidacao"]));
			// All four grids are always read, but the realized view uses only the cash-account
			// keys and the forecast view only the document types; natures and centres are applied
			// by Gerar to both views.
			return Gerar(pars, empresas, IdsDaGrade(filterSet, "TipoDocumento"), IdsDaGrade(filterSet, "ContaCaixa"),
				IdsDaGrade(filterSet, "Natureza"), IdsDaGrade(filterSet, "CentroResultado"));
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Every other operation name goes to the base class.
			if (methodName != "BuscarSaldoAtual2053")
				return base.ProcessOperation(methodName, parameters);
			DateTime dia = Convert.ToDateTime(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["pData"]);
			return BrabevexRemoteMethod.MountReturnedSet(BuscarSaldoAtual(dia), brabevexThread);
		}

		/// <summary>Sum of the closing balances on that day of the current company's active cash accounts.</summary>
		public decimal BuscarSaldoAtual(DateTime dia)
		{
			// Without a current company the balance is 0 and no account is read.
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				return 0;
			ControleContaCorrenteProprio contaCorrente = new ControleContaCorrenteProprio(brabevexPb);
			decimal saldo = 0;
			foreach (ContaCaixa conta in new ControleContaCaixa(brabevexPb).ObterContasCaixasVisiveis(empresa))
				saldo += contaCorrente.ObterSaldoFinal(dia.Date, conta);
			return saldo;
		}

		/// <summary>The flow: the grids' keys filter document types, cash accounts, natures and centres (each by its INOUT field, "E" excludes).</summary>
		public DataSet Gerar(Hashtable pars, List<string> empresas, List<int> tipos, List<int> contas, List<int> naturezas, List<int> centros)
		{
			object ini = Data(pars["DataInicial"]), fim = Data(pars["DataFinal"]);
			// Equal dates are accepted as a one-day period; a missing date or an end before the
			// start is raised on the thread and then thrown as ArgumentException.
			if (ini == null || fim == null || (DateTime)fim < (DateTime)ini)
			{
				brabevexThread.Exception.Raise("c-FluxoCaixaSv", 1, "Informe o período (data inicial até a data final).");
				throw new ArgumentException(brabevexThread.Exception.FullDescription);
			}
			// Any grouping other than "CR", empty included, groups by nature.
			bool analitico = Sim(pars["Analitico"]), porCentro = Texto(pars["Agrupamento"]) == "CR";
			List<object[]> itens = new List<object[]>();
			// Any view other than "R", empty included, is the forecast.
			if (Texto(pars["TipoVisao"]) == "R")
				Realizado(itens, (DateTime)ini, (DateTime)fim, empresas, Lista(pars["INOUT_Contas"], contas));
			else
			{
				// With neither box checked both sides run; with one checked only that side runs
				// (cp true, cr false: Pagar only).
				bool cp = Sim(pars["PevisaoCP"]), cr = Sim(pars["PrevisaoCR"]);
				KeyValuePair<bool, List<int>> filtroTipos = Lista(pars["acaotipodoc"], tipos);
				if (cp || !cr)
					Pagar(itens, (DateTime)ini, (DateTime)fim, empresas, filtroTipos, Id(pars["Credor"]), Sim(pars["Desconto"]), Sim(pars["Observacao"]));
				if (cr || !cp)
					Receber(itens, (DateTime)ini, (DateTime)fim, empresas, filtroTipos, Id(pars["Cliente"]), Sim(pars["CobrancaDuvidosa"]), Sim(pars["Observacao"]));
			}
			// Natures and centres are filtered here and not in SQL because an item's nature may
			// come through joins and its centre from its pre-entry; items without one carry id 0
			// and so fail an include list that lacks 0.
			KeyValuePair<bool, List<int>> filtroNatureza = Lista(pars["INOUT_Natureza"], naturezas), filtroCentro = Lista(pars["INOUT_CentroResult"], centros);

			DataTable result = new DataTable("Result");
			result.Columns.Add("Data", typeof(DateTime));
			result.Columns.Add("Grupo", typeof(string));
			result.Columns.Add("Documento", typeof(string));
			result.Columns.Add("Entradas", typeof(decimal));
			result.Columns.Add("Saidas", typeof(decimal));
			result.Columns.Add("Saldo", typeof(decimal));
			// Ordinal order on a key starting with yyyyMMdd puts the lines in date order, then by
			// group text, then by document, which is the order the running balance below relies
			// on.
			SortedDictionary<string, object[]> linhas = new SortedDictionary<string, object[]>(StringComparer.Ordinal);
			foreach (object[] item in itens)
			{
				// item: data, natureza (id, texto), centro (id, texto), documento, valor (+ in, - out)
				if (!Passa(filtroNatureza, (int)item[1]) || !Passa(filtroCentro, (int)item[3]))
					continue;
				DateTime data = (DateTime)item[0];
				// The group is the text, so two natures or centres with the same text share one
				// line.
				string grupo = porCentro ? (string)item[4] : (string)item[2];
				// In the synthetic view the document is "", so all the day's items of a group
				// merge into one line.
				string documento = analitico ? (string)item[5] : "";
				// Items with the same day, group and document, such as two parts of one document
				// sent to centres of the same text, add into the same line.
				string chave = data.ToString("yyyyMMdd") + "|" + grupo + "|" + documento;
				object[] linha;
				if (!linhas.TryGetValue(chave, out linha))
					linhas[chave] = linha = new object[] { data, grupo, documento, 0m, 0m };
				decimal valor = (decimal)item[6];
				// A negative value goes to Saidas as a positive amount: -150 adds 150 to Saidas. A
				// zero value adds nothing.
				if (valor >= 0)
					linha[3] = (decimal)linha[3] + valor;
				else
					linha[4] = (decimal)linha[4] - valor;
			}
			// Empty means 0; a text value is parsed with invariant culture.
			decimal saldo = Decimal(pars["SaldoInicial"]);
			foreach (object[] linha in linhas.Values)
			{
				// SaldoInicial 1000, a line of 200 in and 50 out gives 1150; a next line of 300
				// out gives 850.
				saldo += (decimal)linha[3] - (decimal)linha[4];
				result.Rows.Add(linha[0], linha[1], linha[2], linha[3], linha[4], saldo);
			}
			DataSet set = new DataSet("RptGerarFluxoCaixa");
			set.Tables.Add(result);
			return set;
		}

		/// <summary>
		/// Shared group columns: with no nature or centre the id is 0 and the text "", and the
		/// pre-entry id is null when the document has none, which Item checks. A document with n
		/// pre-entries yields n rows.
		/// </summary>
		private const string GRUPOS = "coalesce(n.autoid, 0) as idnatureza, coalesce(n.estrutura || ' ' || n.descricao, '') as \"Natureza\", " +
			"coalesce(cr.autoid, 0) as idcentro, coalesce(cr.estrutura || ' ' || cr.descricao, '') as \"Centro\", a.autoid as \"IdPreLctoApuracao\", a.valor as \"ValorPreLancamento\"";

		private void Pagar(List<object[]> itens, DateTime ini, DateTime fim, List<string> empresas, KeyValuePair<bool, List<int>> tipos, int credor,
			bool desconto, bool observacao)
		{
			// One row per commitment and pre-entry, dated by its forecast date, else its due date.
			// Cancelled documents are left out, and so are types whose gerarfluxocaixa is false; a
			// missing type or a null flag counts as true.
			StringBuilder sql = new StringBuilder("select c.autoid as \"IdCompromisso\", d.autoid as \"IdDocumento\", coalesce(t.codigo, '') as \"Tipo\", " +
				"coalesce(d.total, d.valordocumento, 0) as \"ValorCompetencia\", d.dataemissao as \"DataEmissao\", coalesce(d.numerodocumento, '') as \"Numero\", " +
				"coalesce(d.obscomplementar, '') as \"Observacao\", coalesce(d.filtroempresa, '') as \"Empresa\", coalesce(p.nome, '') as \"Credor\", " +
				"c.dataprevisao as \"DataPrevisao\", c.datavencimento as \"DataVencimento\", coalesce(c.totalpagar, c.valor, 0) as \"TotalAPagar\", " +
				"coalesce(c.totalpago, (select coalesce(sum(pg.valororiginal), 0) from pagamentos pg where pg.compromissopagamento = c.autoid and not coalesce(pg.cancelado, false))) as \"TotalPago\", coalesce(c.parcela, 0) as \"Parcela\", coalesce(c.desconto, 0) as desconto, " + GRUPOS +
				" from compromissos c join documentos d on d.autoid = c.documentocompromisso left join tiposdocumentos t on t.autoid = d.tipodocdocumento" +
				" left join credores cd on cd.autoid = d.credordocumento left join pessoas p on p.autoid = cd.pessoacredor" +
				" left join naturezas n on n.autoid = d.naturezadocumento left join prelancscpapuracao a on a.documentoapuracao = d.autoid" +
				" left join centrosresultados cr on cr.autoid = a.centroapuracao" +
				" where not coalesce(d.cancelado, false) and coalesce(t.gerarfluxocaixa, true) and coalesce(c.dataprevisao, c.datavencimento) >= @p0" +
				" and coalesce(c.dataprevisao, c.datavencimento) < @p1");
			// The end bound is the day after the final date with "<", so the whole final day is
			// included even when the dates carry a time.
			List<object> valores = new List<object> { ini, fim.AddDays(1) };
			// Filtros numbers its parameters from @p2 on, after the two dates.
			Filtros(sql, valores, "d.filtroempresa", empresas, "d.tipodocdocumento", tipos, "d.credordocumento", credor);
			Dictionary<int, PseudoDocumentoPagar> documentos = new Dictionary<int, PseudoDocumentoPagar>();
			foreach (DataRow row in brabevexPb.ExecuteQuery(sql.Append(" order by c.autoid, a.autoid").ToString(), valores.ToArray()).Rows)
			{
				Registro dados = new Registro(brabevexPb, row);
				PseudoDocumentoPagar documento = new PseudoDocumentoPagar(dados);
				PseudoCompromisso compromisso = new PseudoCompromisso(dados);
				documento.AdicionarCompromisso(compromisso);
				// With the discount asked, a commitment open 500 with discount 50 gives 450 and an
				// item of -450.
				decimal aberto = compromisso.Valor - (desconto ? Convert.ToDecimal(row["desconto"]) : 0);
				// Commitments fully paid, or whose discount covers what is open, are skipped.
				if (aberto <= 0)
					continue;
				// The name is "number/instalment creditor", with " - observation" when asked and
				// present; instalment 0 omits the "/0".
				string nome = documento.Numero + (compromisso.Parcela > 0 ? "/" + compromisso.Parcela : "") + " " + documento.Credor
					+ (observacao && documento.Observacao.Length > 0 ? " - " + documento.Observacao : "");
				// DateTime.MinValue means the commitment has no forecast date. The value is
				// negated because payables are outflows.
				Item(itens, dados, documento, compromisso.DataPrevisao != DateTime.MinValue ? compromisso.DataPrevisao : compromisso.DataVencimento,
					nome, -aberto, row);
			}
		}

		private void Receber(List<object[]> itens, DateTime ini, DateTime fim, List<string> empresas, KeyValuePair<bool, List<int>> tipos, int cliente,
			bool duvidosa, bool observacao)
		{
			StringBuilder sql = new StringBuilder("select d.autoid as \"IdDocumento\", coalesce(t.codigo, '') as \"Tipo\", " +
				"coalesce(d.totalareceber, d.valordocumentoreceber, 0) as \"ValorCompetencia\", d.dataemissao as \"DataEmissao\", " +
				"coalesce(d.numerodocumento, '') as \"Numero\", coalesce(d.obscomplementar, '') as \"Observacao\", coalesce(d.empresadocumento, '') as \"Empresa\", " +
				"coalesce(p.nome, '') as \"Cliente\", d.dataprevista as \"DataPrevisao\", d.datavencimentodocumento as \"DataVencimento\", " +
				"coalesce(d.totalrecebido, 0) as \"Recebido\", " + GRUPOS +
				" from documentosreceber d left join tiposdocumentos t on t.autoid = d.tipodocumentodocumento" +
				" left join clientes cl on cl.autoid = d.clientedocumento left join pessoas p on p.autoid = cl.pessoacliente" +
				" left join naturezas n on n.autoid = d.naturezadocumentosreceber left join prelancscrapuracao a on a.documentoapuracao = d.autoid" +
				" left join centrosresultados cr on cr.autoid = a.centroapuracao" +
				" where coalesce(t.gerarfluxocaixa, true) and coalesce(d.dataprevista, d.datavencimentodocumento) >= @p0" +
				" and coalesce(d.dataprevista, d.datavencimentodocumento) < @p1" +
				" and not exists (select 1 from statusdocumentosreceber s where s.autoid = d.statusdocumento and s.codigo = @p2)");
			// The cancelled status code is @p2, so Filtros numbers from @p3 on.
			List<object> valores = new List<object> { ini, fim.AddDays(1), "C" };
			Filtros(sql, valores, "d.empresadocumento", empresas, "d.tipodocumentodocumento", tipos, "d.clientedocumento", cliente);
			foreach (DataRow row in brabevexPb.ExecuteQuery(sql.Append(" order by d.autoid, a.autoid").ToString(), valores.ToArray()).Rows)
			{
				Registro dados = new Registro(brabevexPb, row);
				PseudoDocumentoReceber documento = new PseudoDocumentoReceber(dados);
				// Receivables with nothing left to receive are skipped, and doubtful ones are
				// skipped unless the filter asks for them.
				if (documento.Valor <= 0 || (documento.CobrancaDuvidosa && !duvidosa))
					continue;
				string nome = documento.Numero + " " + documento.Cliente + (observacao && documento.Observacao.Length > 0 ? " - " + documento.Observacao : "");
				Item(itens, dados, documento, documento.DataPrevisao != DateTime.MinValue ? documento.DataPrevisao : documento.DataVencimento,
					nome, documento.Valor, row);
			}
		}

		private void Realizado(List<object[]> itens, DateTime ini, DateTime fim, List<string> empresas, KeyValuePair<bool, List<int>> contas)
		{
			// Dated by the posting date, leaving out situation 'C'. Operation 2 is a debit without
			// an origin document and a credit with one; other operations take the type's movement,
			// credit by default. For operation 3, each paid, uncancelled payment joins as its own
			// row carrying its value to pay, and the nature comes from the paid document, else the
			// receivable, else the type.
			StringBuilder sql = new StringBuilder("select d.autoid as \"IdDocumento\", coalesce(t.codigo, '') as \"Tipo\", coalesce(d.valor, 0) as \"ValorCompetencia\", " +
				"d.datalancamento as \"DataEmissao\", coalesce(d.numero, '') as \"Numero\", coalesce(d.historico, '') as \"Observacao\", " +
				"case when d.operacao = 2 then case when d.documentoorigem is null then 'D' else 'C' end else coalesce(t.movimento, 'C') end as movimento, " +
				"coalesce(pg.valorapagar, d.valor, 0) as valorrealizado, " + GRUPOS +
				" from documentosbancos d left join tiposdocumentobancario t on t.autoid = d.tipo" +
				" left join pagamentos pg on d.operacao = 3 and pg.documentobc = d.autoid and coalesce(pg.pago, false) and not coalesce(pg.cancelado, false)" +
				" left join compromissos c on c.autoid = pg.compromissopagamento left join documentos dp on dp.autoid = c.documentocompromisso" +
				" left join recebimentos r on d.operacao = 6 and r.autoid = d.docrecebimento left join documentosreceber dr on dr.autoid = r.documentoreceberrecebimento" +
				" left join naturezas n on n.autoid = coalesce(dp.naturezadocumento, dr.naturezadocumentosreceber, t.naturezatipodocumento)" +
				" left join prelancsbcapuracao a on a.documentoapuracao = d.autoid left join centrosresultados cr on cr.autoid = a.centroapuracao" +
				" where coalesce(d.situacao, '') <> 'C' and d.datalancamento >= @p0 and d.datalancamento < @p1");
			List<object> valores = new List<object> { ini, fim.AddDays(1) };
			// Only the company and the cash-account filters apply here; there is no person filter.
			Filtros(sql, valores, "d.filtroempresa", empresas, "d.contacaixadocumento", contas, null, 0);
			foreach (DataRow row in brabevexPb.ExecuteQuery(sql.Append(" order by d.autoid, a.autoid").ToString(), valores.ToArray()).Rows)
			{
				Registro dados = new Registro(brabevexPb, row);
				// The row is read through PseudoDocumentoReceber, whose DataEmissao holds the
				// posting date aliased above.
				PseudoDocumentoReceber documento = new PseudoDocumentoReceber(dados);
				// A debit ("D") is negated into an outflow, and every other movement stays
				// positive.
				decimal valor = Convert.ToDecimal(row["valorrealizado"]) * (Convert.ToString(row["movimento"]) == "D" ? -1 : 1);
				Item(itens, dados, documento, documento.DataEmissao, documento.Numero + " " + documento.Observacao, valor, row);
			}
		}

		/// <summary>The document's value on that day, the part its result pre-entry takes when it has such entries.</summary>
		private void Item(List<object[]> itens, Registro dados, PseudoDocumentoFinanceiro documento, DateTime data, string nome, decimal valor, DataRow row)
		{
			// A value is split only for rows carrying a pre-entry, and only when the document's
			// competence value is not 0, so the split never divides by zero.
			if (!row.IsNull("IdPreLctoApuracao") && documento.ValorCompetencia != 0)
			{
				PseudoPreLancamentoApuracao pre = new PseudoPreLancamentoApuracao(dados);
				documento.AdicionarPreLancamentoApuracao(pre);
				// Competence 1000 with a pre-entry of 250 turns -400 into -100. Each part is
				// rounded on its own, so the parts can differ from the whole by cents.
				valor = decimal.Round(valor * pre.Valor / documento.ValorCompetencia, 2);
			}
			// Trim removes the trailing space left, for example, by an empty creditor or client.
			itens.Add(new object[] { data.Date, Convert.ToInt32(row["idnatureza"]), documento.Natureza, Convert.ToInt32(row["idcentro"]), documento.Centro, nome.Trim(), valor });
		}

		private static void Filtros(StringBuilder sql, List<object> valores, string colunaEmpresa, List<string> empresas, string colunaLista,
			KeyValuePair<bool, List<int>> lista, string colunaPessoa, int pessoa)
		{
			if (empresas.Count > 0)
			{
				valores.Add(empresas.ToArray());
				sql.Append(" and ").Append(colunaEmpresa).Append(" = any(@p").Append(valores.Count - 1).Append(")");
			}
			if (lista.Value.Count > 0)
			{
				valores.Add(lista.Value.ToArray());
				// An exclusion is wrapped in not coalesce(…, false), so a row whose column is null
				// counts as outside the list and is kept.
				sql.Append(lista.Key ? " and " : " and not coalesce(").Append(colunaLista).Append(" = any(@p").Append(valores.Count - 1)
					.Append(lista.Key ? ")" : "), false)");
			}
			// The person filter is added only when a column is named and the id is positive.
			if (colunaPessoa != null && pessoa > 0)
			{
				valores.Add(pessoa);
				sql.Append(" and ").Append(colunaPessoa).Append(" = @p").Append(valores.Count - 1);
			}
		}

		/// <summary>Include (true) or exclude (false, "E") the grid's keys.</summary>
		private static KeyValuePair<bool, List<int>> Lista(object inout, List<int> ids)
		{
			// Anything but "E", empty included, means include.
			return new KeyValuePair<bool, List<int>>(Texto(inout) != "E", ids);
		}

		private static bool Passa(KeyValuePair<bool, List<int>> filtro, int id)
		{
			// An empty list lets every id pass; otherwise the id must be in the list to include or
			// out of it to exclude.
			return filtro.Value.Count == 0 || filtro.Value.Contains(id) == filtro.Key;
		}

		private static string Texto(object v)
		{
			return v == null || v == DBNull.Value ? "" : Convert.ToString(v);
		}

		private static object Data(object v)
		{
			// Returns null for an empty value, otherwise the boxed date part.
			return Texto(v).Length == 0 ? null : Convert.ToDateTime(v).Date;
		}

		private static bool Sim(object v)
		{
			// Empty is false; anything else goes through Convert.ToBoolean.
			return Texto(v).Length > 0 && Convert.ToBoolean(v);
		}

		private static int Id(object v)
		{
			return Texto(v).Length == 0 ? 0 : Convert.ToInt32(v);
		}

		private static decimal Decimal(object v)
		{
			return Texto(v).Length == 0 ? 0 : Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>Keys of the field typed in the rows of the screen's grids (rows outside the main filter row).</summary>
		private static List<int> IdsDaGrade(DataSet filterSet, string campo)
		{
			List<int> ids = new List<int>();
			// Reads the field from every row not in the "BrabevexMain" group, skipping empty
			// values and repeats and keeping the order of first appearance.
			foreach (DataRow linha in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, linha) != "BrabevexMain")
				{
					object v = BrabevexFilter.GetFieldsValues(filterSet, linha)[campo];
					if (Texto(v).Length > 0 && !ids.Contains(Convert.ToInt32(v)))
						ids.Add(Convert.ToInt32(v));
				}
			return ids;
		}
	}
}
