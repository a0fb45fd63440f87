/*
 * Builds the payments-by-result-centre report in two steps. Process turns the filter screen into
 * typed arguments with the Id, Data and Marcado parsers of RptSaldoAdiantamentosSv, and gathers
 * the document types listed in the grid. Gerar checks the period and the session company and
 * expands the consolidation option into company codes. It then grows one parameterized SQL
 * statement clause by clause, each optional clause adding its value to the parameter list at the
 * same moment. Each instalment is split by its document's apportionment, and the "S" view folds
 * the detailed rows into totals through Sintetizar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv
{
	/// <summary>
	/// Server side of RptPagamentosCentroResultado: the instalments of the payables documents of the companies in scope, each split over
	/// the result centres by the document's apportionment (PreLancsCPApuracao values; none = one row without centre), with what was paid.
	/// Compromissos PG = paid ones, PD = nothing paid, TD = all; the base date (R receipt, E issue, P payment, PR forecast) falls in the
	/// period. The grid's document types are kept ("I", or none chosen) or left out ("E"). Table "Result"; view S sums by centre
	/// (and creditor when QuebraCentroResultadoCredor).
	/// </summary>
	public class RptPagamentosCentroResultadoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptPagamentosCentroResultado.rpt";

		public RptPagamentosCentroResultadoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			List<int> tipos = new List<int>();
			// The "BrabevexRow" table holds the main group's row as well as the grid's rows. Only
			// rows of other groups are grid lines, and each one contributes its TipoDocumento.
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, row) != "BrabevexMain")
				{
					int id = RptSaldoAdiantamentosSv.Id(BrabevexFilter.GetFieldsValues(filterSet, row)["TipoDocumento"]);
					// A blank or non-numeric type parses to 0 and is skipped, and a type repeated
					// in the grid is added once, so the array passed to the query has no
					// duplicates.
					if (id > 0 && !tipos.Contains(id))
						tipos.Add(id);
				}
			return Gerar(RptSaldoAdiantamentosSv.Data(pars["DataInicial"]), RptSaldoAdiantamentosSv.Data(pars["DataFinal"]),
				RptSaldoAdiantamentosSv.Id(pars["CentroResultado"]), RptSaldoAdiantamentosSv.Id(pars["Credor"]), Convert.ToString(pars["Compromissos"]),
				Convert.ToString(pars["DataBase"]), Convert.ToString(pars["Consolidacao"]), Convert.ToString(pars["Visao"]),
				Convert.ToString(pars["InclusaoExclusaoTiposDocumentos"]), tipos, RptSaldoAdiantamentosSv.Marcado(pars["MostrarObs"]),
				RptSaldoAdiantamentosSv.Marcado(pars["DocumentosEgresso"]), RptSaldoAdiantamentosSv.Marcado(pars["QuebraCentroResultadoCredor"]));
		}

		public DataSet Gerar(DateTime dataInicial, DateTime dataFinal, int idCentro, int idCredor, string compromissos, string dataBase,
			string consolidacao, string visao, string inclusaoExclusao, List<int> tipos, bool mostrarObs, bool soEgresso, bool quebraCredor)
		{
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			ControleEmpresa ctrlEmpresa = new ControleEmpresa(brabevexPb);
			if (ctrlEmpresa.EmpresaCorrente == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			List<string> empresas = new List<string>();
			Empresas escopo = ctrlEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao.Length == 0 ? "C" : consolidacao);
			escopo.LoadSet();
			foreach (Empresa empresa in escopo)
				empresas.Add(empresa.Codigo);

			// pago is a correlated subquery on alias c: the sum of original values of the
			// instalment's non-cancelled payments, or 0 when there are none. With soEgresso,
			// payments whose receipt type is marked as ingress are left out. A payment with no
			// receipt type still counts, because the left join gives null and coalesce turns it
			// into false.
			string pago = "(select coalesce(sum(p.valororiginal), 0) from pagamentos p left join tiposrecebimentos tr on tr.autoid = p.tipo"
				+ " where p.compromissopagamento = c.autoid and coalesce(p.cancelado, false) = false"
				+ (soEgresso ? " and coalesce(tr.ingresso, false) = false" : "") + ")";
			// The payment date reuses the same subquery with the sum replaced by max(p.data), so
			// it follows the same cancellation and egress rules and is null when no payment
			// matches. Replace needs the exact sum text written above, so the two must change
			// together.
			string dataPagamento = pago.Replace("coalesce(sum(p.valororiginal), 0)", "max(p.data)");
			// Any dataBase other than "E", "R" or "PR", including "P" and "", filters on the last
			// payment date. Instalments with no payment then never fall in the period, because
			// comparing null is never true.
			string dataFiltro = dataBase == "E" ? "d.dataemissao" : dataBase == "R" ? "d.datarecebimentodocto" : dataBase == "PR" ? "c.dataprevisao" : dataPagamento;
			// The apportionment factor is the centre's value over the document's apportionment
			// total. For example, a 1000.00 instalment on a document apportioned 300.00 and 700.00
			// gives two rows of 300.00 and 700.00. Without apportionment rows the factor falls
			// back to 1, giving one row with an empty centre; a zero total also falls back to 1
			// through nullif. The amount prefers totalpagar, then valor.
			string sql = "select coalesce(cr.estrutura, '') as centroresultado, coalesce(cr.descricao, '') as descricaocentro, cd.codigo as credor,"
				+ " coalesce(pe.nome, '') as nomecredor, td.codigo as tipodocumento, d.numerodocumento, c.parcela, d.dataemissao, c.dataprevisao,"
				+ " " + dataPagamento + " as datapagamento, round(coalesce(c.totalpagar, c.valor, 0) * coalesce(pl.valor / nullif(t.total, 0), 1), 2) as valor,"
				+ " round(" + pago + " * coalesce(pl.valor / nullif(t.total, 0), 1), 2) as valorpago, " + (mostrarObs ? "coalesce(d.obscomplementar, '')" : "''") + " as observacao"
				+ " from compromissos c join documentos d on d.autoid = c.documentocompromisso join credores cd on cd.autoid = d.credordocumento"
				+ " left join pessoas pe on pe.autoid = cd.pessoacredor join tiposdocumentos td on td.autoid = d.tipodocdocumento"
				+ " left join prelancscpapuracao pl on pl.documentoapuracao = d.autoid"
				+ " left join (select documentoapuracao, sum(valor) as total from prelancscpapuracao group by documentoapuracao) t on t.documentoapuracao = d.autoid"
				+ " left join centrosresultados cr on cr.autoid = pl.centroapuracao"
				+ " where coalesce(d.cancelado, false) = false and d.filtroempresa = any(@p0) and " + dataFiltro + " >= @p1 and " + dataFiltro + " < @p2";
			// @p0 holds the companies, @p1 the start and @p2 the day after the end, so the "<"
			// bound still covers the whole final day. For example, 01/03 to 31/03 gives ">= 01/03"
			// and "< 01/04".
			List<object> valores = new List<object> { empresas.ToArray(), dataInicial.Date, dataFinal.Date.AddDays(1) };
			if (idCredor > 0)
			{
				valores.Add(idCredor);
				// Each optional filter appends its value first and then names it by the list's
				// last index, which keeps the @p numbers in step with the array order.
				sql += " and cd.autoid = @p" + (valores.Count - 1);
			}
			if (idCentro > 0)
			{
				CentroResultado centro = new CentroResultado(brabevexPb);
				centro.Load(idCentro);
				// The centre filter matches by structure prefix, so a chosen centre also brings
				// its sub-centres. For example, "1.2%" matches "1.2", "1.2.5" and also "1.20".
				// Rows without a centre have no structure and drop out.
				valores.Add(centro.Estrutura + "%");
				sql += " and cr.estrutura like @p" + (valores.Count - 1);
			}
			if (tipos.Count > 0)
			{
				valores.Add(tipos.ToArray());
				// "E" leaves the grid's types out and any other value keeps only them. With no
				// grid types no clause is added, so every type is reported.
				sql += (inclusaoExclusao == "E" ? " and not" : " and") + " td.autoid = any(@p" + (valores.Count - 1) + ")";
			}
			// Any other value, such as "TD", adds no paid-amount condition.
			if (compromissos == "PG")
				sql += " and " + pago + " > 0";
			else if (compromissos == "PD")
				sql += " and " + pago + " = 0";
			sql += " order by 1, 3, 6, 7";

			DataTable resultado = brabevexPb.ExecuteQuery(sql, valores.ToArray());
			if (visao == "S")
				resultado = Sintetizar(resultado, quebraCredor);
			resultado.TableName = "Result";
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}

		/// <summary>
		/// Groups the rows by centre structure, plus creditor code when quebraCredor is set. Groups
		/// keep the order in which they first appear, which follows the query's ordering by centre.
		/// Without the creditor split, the creditor columns stay DBNull. The four text columns copy
		/// the detailed table's types, and both sums are decimal.
		/// </summary>
		private static DataTable Sintetizar(DataTable analitico, bool quebraCredor)
		{
			DataTable sintetico = new DataTable();
			foreach (string coluna in new string[] { "centroresultado", "descricaocentro", "credor", "nomecredor" })
				sintetico.Columns.Add(coluna, analitico.Columns[coluna].DataType);
			sintetico.Columns.Add("valor", typeof(decimal));
			sintetico.Columns.Add("valorpago", typeof(decimal));
			Dictionary<string, DataRow> grupos = new Dictionary<string, DataRow>();
			foreach (DataRow linha in analitico.Rows)
			{
				// For example, the key is "1.2|" without the creditor split and "1.2|" plus the
				// creditor code with it. Rows with no centre share the empty structure that
				// coalesce gives them.
				string chave = linha["centroresultado"] + "|" + (quebraCredor ? Convert.ToString(linha["credor"]) : "");
				DataRow grupo;
				if (!grupos.TryGetValue(chave, out grupo))
				{
					grupo = sintetico.NewRow();
					grupo["centroresultado"] = linha["centroresultado"];
					grupo["descricaocentro"] = linha["descricaocentro"];
					if (quebraCredor)
					{
						grupo["credor"] = linha["credor"];
						grupo["nomecredor"] = linha["nomecredor"];
					}
					grupo["valor"] = 0m;
					grupo["valorpago"] = 0m;
					sintetico.Rows.Add(grupo);
					grupos.Add(chave, grupo);
				}
				grupo["valor"] = (decimal)grupo["valor"] + Convert.ToDecimal(linha["valor"]);
				grupo["valorpago"] = (decimal)grupo["valorpago"] + Convert.ToDecimal(linha["valorpago"]);
			}
			return sintetico;
		}
	}
}
