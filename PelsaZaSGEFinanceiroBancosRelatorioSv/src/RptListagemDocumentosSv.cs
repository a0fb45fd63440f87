/*
 * Builds the bank document listing. It reads the filter screen, resolves the companies of the
 * chosen consolidation and collects the cash-account and type ids typed in the grids. Gerar then
 * assembles one parameterized query, adding a condition and its numbered parameter only for each
 * filter that was filled. It returns a DataSet holding one table named "Result", whose value is
 * signed by the movement and can be made absolute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.RelatorioSv
{
	/// <summary>
	/// Server side of RptListagemDocumentos: the bank documents of the companies of the consolidation chosen (all without a current
	/// company) matching the typed filters (number, value, document,
	/// launch, cheque due and date ranges, situation, nature of the type, reconciliation, operation, the grids' cash accounts and types), ordered
	/// by document date (1), launch date (2), number (3) or cheque due date (4); credits positive and debits negative unless ValorAbsoluto. Table "Result".
	/// </summary>
	public class RptListagemDocumentosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptListagemDocumentos.rpt";
		/// <summary>
		/// A transfer (operacao 2) counts as a debit when it has no source document and as a credit
		/// otherwise. Any other operation takes the movement of its document type.
		/// </summary>
		private const string MOVIMENTO = "case when d.operacao = 2 then case when d.documentoorigem is null then 'D' else 'C' end else t.movimento end";

		public RptListagemDocumentosSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// An empty company list becomes an empty array, and the cardinality test in the query
			// reads that as no company filter.
			List<string> empresas = PelsaZa.SGE.Financeiro.FluxoCaixa.RelatorioSv.RptGerarFluxoCaixaSv.EmpresasDaConsolidacao(brabevexPb, Texto(pars["Consolidacao"]));
			layoutName = LAYOUT;
			return Gerar(pars, IdsDaGrade(filterSet, "ContaCaixa"), IdsDaGrade(filterSet, "TipoDocumento"), empresas);
		}

		public DataSet Gerar(Hashtable pars, List<int> contas, List<int> tipos, List<string> empresas)
		{
			StringBuilder sql = new StringBuilder("select c.codigo as contacaixa, c.descricao as descricaoconta, d.numero, d.data, d.datalancamento, " +
				"t.codigo as tipo, d.historico, d.operacao, d.situacao, d.dataconciliacao, n.descricao as natureza, " +
				"case " + MOVIMENTO + " when 'D' then -d.valor else d.valor end as valor " +
				"from documentosbancos d left join tiposdocumentobancario t on t.autoid = d.tipo left join contascaixas c on c.autoid = d.contacaixadocumento " +
				"left join naturezas n on n.autoid = t.naturezatipodocumento where (cardinality(@p0) = 0 or d.filtroempresa = any(@p0))");
			List<object> valores = new List<object>();
			// The company array is always @p0, so the first value added by Filtro becomes @p1.
			valores.Add(empresas.ToArray());
			Filtro(sql, valores, "d.numero = @p", Texto(pars["Numero"]));
			Filtro(sql, valores, "d.valor = @p", pars["ValorDocumento"]);
			Filtro(sql, valores, "d.data >= @p", Data(pars["DataInicial"]));
			// The final date becomes an exclusive bound on the next day. A final date of 10/03
			// turns into "< 11/03", which keeps documents dated any time on 10/03.
			Filtro(sql, valores, "d.data < @p", Data(pars["DataFinal"]) == null ? null : ((DateTime)Data(pars["DataFinal"])).AddDays(1));
			Filtro(sql, valores, "d.datalancamento >= @p", Data(pars["DataInicialLancamento"]));
			Filtro(sql, valores, "d.datalancamento < @p", Data(pars["DataFinalLancamento"]) == null ? null : ((DateTime)Data(pars["DataFinalLancamento"])).AddDays(1));
			Filtro(sql, valores, "d.datavencimentocheque >= @p", Data(pars["DataInicialVctoCheque"]));
			Filtro(sql, valores, "d.datavencimentocheque < @p", Data(pars["DataFinalVctoCheque"]) == null ? null : ((DateTime)Data(pars["DataFinalVctoCheque"])).AddDays(1));
			string situacao = Texto(pars["Situacao"]);
			// "C" keeps only documents with situacao C. "E" keeps all the others, including a null
			// situacao through coalesce. Any other value adds no condition.
			if (situacao == "C")
				sql.Append(" and d.situacao = 'C'");
			else if (situacao == "E")
				sql.Append(" and coalesce(d.situacao, '') <> 'C'");
			Filtro(sql, valores, "t.naturezatipodocumento = @p", pars["Natureza"]);
			string conciliacao = Texto(pars["SituacaoConciliacao"]);
			// "T" keeps documents without a reconciliation date and "C" keeps those with one. Any
			// other value adds no condition.
			if (conciliacao == "T")
				sql.Append(" and d.dataconciliacao is null");
			else if (conciliacao == "C")
				sql.Append(" and d.dataconciliacao is not null");
			// An empty Operacao passes null, so it adds no condition. Non-numeric text makes
			// Convert.ToInt16 throw.
			Filtro(sql, valores, "d.operacao = @p", Texto(pars["Operacao"]).Length == 0 ? null : Convert.ToInt16(pars["Operacao"]));
			// An empty grid list passes null instead of an empty array, so it adds no condition.
			Filtro(sql, valores, "d.contacaixadocumento = any(@p)", contas.Count == 0 ? null : contas.ToArray());
			Filtro(sql, valores, "d.tipo = any(@p)", tipos.Count == 0 ? null : tipos.ToArray());
			string ordem = Texto(pars["OpcaoOrdenacao"]);
			// d.autoid breaks ties between equal sort keys. Any option other than 2, 3 or 4, empty
			// included, orders by document date.
			sql.Append(ordem == "2" ? " order by d.datalancamento, d.autoid" : ordem == "3" ? " order by d.numero, d.autoid" :
				ordem == "4" ? " order by d.datavencimentocheque, d.autoid" : " order by d.data, d.autoid");
			DataTable tabela = brabevexPb.ExecuteQuery(sql.ToString(), valores.ToArray());
			tabela.TableName = "Result";
			// A null or DBNull flag leaves the signs from the query unchanged.
			if (pars["ValorAbsoluto"] != null && pars["ValorAbsoluto"] != DBNull.Value && Convert.ToBoolean(pars["ValorAbsoluto"]))
				foreach (DataRow row in tabela.Rows)
					if (!row.IsNull("valor"))
						row["valor"] = Math.Abs(Convert.ToDecimal(row["valor"]));
			DataSet set = new DataSet("RptListagemDocumentos");
			set.Tables.Add(tabela);
			return set;
		}

		private static void Filtro(StringBuilder sql, List<object> valores, string condicao, object valor)
		{
			// Null, DBNull and empty strings add neither a condition nor a parameter, so the
			// parameter numbers stay consecutive.
			if (valor == null || valor == DBNull.Value || (valor is string && ((string)valor).Length == 0))
				return;
			valores.Add(valor);
			// The placeholder is numbered by its position in valores. With only Numero filled, its
			// value is second, so the condition becomes "d.numero = @p1".
			sql.Append(" and ").Append(condicao.Replace("@p", "@p" + (valores.Count - 1)));
		}

		private static string Texto(object v)
		{
			return v == null || v == DBNull.Value ? "" : Convert.ToString(v);
		}

		private static object Data(object v)
		{
			// Returns the date with its time part removed, or null for an empty value.
			return Texto(v).Length == 0 ? null : Convert.ToDateTime(v).Date;
		}

		/// <summary>Keys of the field typed in the rows of the screen's grids (rows outside the main filter row).</summary>
		private static List<int> IdsDaGrade(DataSet filterSet, string campo)
		{
			List<int> ids = new List<int>();
			// Each id is kept once and empty values are skipped. A non-numeric value makes
			// Convert.ToInt32 throw.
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
