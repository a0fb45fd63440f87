/*
 * Computes maintenance work-order costs for a period. Process checks the dates and calls Apurar,
 * which builds one parameterised SQL statement and returns its rows as table Result. The parameter
 * list starts with the two period bounds, and each optional filter that Filtro appends adds one
 * value and a matching @pN placeholder. The analytic form joins each order to a union of its cost
 * lines, while the summary form sums per order in subqueries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.RelatorioSv
{
	/// <summary>
	/// Server side of RptRelatorioApuracaoCustos: the costs of the maintenance work orders of the period (their expected date,
	/// as the screen labels it) from what the orders record: labour (maosobrautilizadas), third-party services and materials (the order's
	/// totals and creditor) and consumed parts (quantities; the build keeps no material price). "A" (analytic) lists each cost line,
	/// otherwise one line per order with its totals. Table "Result".
	/// </summary>
	public class RptRelatorioApuracaoCustosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptRelatorioApuracaoCustos.rpt";
		/// <summary>A labour row's hours worked (kept as the time typed, HH:mm) in hours.</summary>
		private const string HORAS = "extract(epoch from cast(m.horastrabalhadas as interval)) / 3600";

		public RptRelatorioApuracaoCustosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			if (pars["DataInicial"] == null || pars["DataFinal"] == null)
				throw new ArgumentException("Informe o período.");
			// Only an exact "A" selects the analytic form; any other value, including a missing
			// one (Convert.ToString gives ""), gives the summary.
			return Apurar(Convert.ToDateTime(pars["DataInicial"]), Convert.ToDateTime(pars["DataFinal"]), pars, Convert.ToString(pars["TipoRelatorio"]) == "A");
		}

		public DataSet Apurar(DateTime inicio, DateTime fim, Hashtable pars, bool analitico)
		{
			List<object> valores = new List<object>();
			valores.Add(inicio.Date);
			valores.Add(fim.Date.AddDays(1));
			string filtro = "o.dataprevista >= @p0 and o.dataprevista < @p1";
			// Placeholders are numbered from the list size, so the two bounds must be added first.
			// Example: with only Credor=7 and Material=12 set, the filter ends "... and o.credoros
			// = @p2 and exists (... c.material = @p3)" and the values are [inicio, fim+1, 7, 12].
			filtro += Filtro(pars, "Situacao", "o.situacaoos = @p", valores);
			filtro += Filtro(pars, "Os", "o.autoid = @p", valores);
			filtro += Filtro(pars, "AplicacaoPatrimonial", "o.aplicacao = @p", valores);
			filtro += Filtro(pars, "TipoAplicacao", "a.tipoaplicacao = @p", valores);
			filtro += Filtro(pars, "TipoManutencao", "o.tipomanutencaoos = @p", valores);
			filtro += Filtro(pars, "Credor", "o.credoros = @p", valores);
			// These two filters keep whole orders that have at least one matching row, so in the
			// analytic form the order's other cost lines still appear.
			filtro += Filtro(pars, "Funcionario", "exists (select 1 from maosobrautilizadas f where f.ordemservico = o.autoid and f.funcionariomaoobra = @p)", valores);
			filtro += Filtro(pars, "Material", "exists (select 1 from consumosordemservicomanutencao c where c.ordemservico = o.autoid and c.material = @p)", valores);
			// Every branch yields os, origem, item, quantidade, valor. Consumption lines carry a
			// quantity and a zero value. Third-party lines carry a value with a null quantity and
			// appear only when that total is non-zero.
			string linhas =
				"select m.ordemservico as os, 'Mão-de-obra' as origem, coalesce(fu.nome, '') as item, " + HORAS + " as quantidade, coalesce(m.valortotal, 0) as valor " +
				"from maosobrautilizadas m left join funcionarios fu on fu.autoid = m.funcionariomaoobra " +
				"union all select c.ordemservico, 'Consumo', coalesce(mt.codigo || ' - ' || mt.descricao, ''), c.quantidade, 0 " +
				"from consumosordemservicomanutencao c left join materiais mt on mt.autoid = c.material " +
				"union all select o2.autoid, 'Serviço de terceiros', coalesce(cr.codigo::text, ''), null, o2.valortotalservicoterceiro " +
				"from ordensservicomanutencao o2 left join credores cr on cr.autoid = o2.credoros where coalesce(o2.valortotalservicoterceiro, 0) <> 0 " +
				"union all select o3.autoid, 'Material de terceiros', '', null, o3.valortotalmaterialterceiro from ordensservicomanutencao o3 " +
				"where coalesce(o3.valortotalmaterialterceiro, 0) <> 0";
			string os = "from ordensservicomanutencao o left join aplicacoespatrimoniais a on a.autoid = o.aplicacao " +
				"left join situacoesosmanutencao s on s.autoid = o.situacaoos ";
			// The analytic inner join drops orders that have no cost line. The summary lists every
			// matching order, and its Total adds labour and both third-party totals, each
			// coalesced to 0. Rows sort by date and then order number, with origin as a third key
			// in the analytic form.
			string sql = analitico
				? "select o.numero as \"OS\", o.dataprevista as \"Data\", coalesce(a.codigo || ' - ' || a.descricao, '') as \"Aplicacao\", " +
					"s.situacao as \"Situacao\", l.origem as \"Origem\", l.item as \"Item\", l.quantidade as \"Quantidade\", l.valor as \"Valor\" " +
					os + "join (" + linhas + ") l on l.os = o.autoid where " + filtro + " order by 2, 1, 5"
				: "select o.numero as \"OS\", o.dataprevista as \"Data\", coalesce(a.codigo || ' - ' || a.descricao, '') as \"Aplicacao\", " +
					"s.situacao as \"Situacao\", " +
					"coalesce((select sum(m.valortotal) from maosobrautilizadas m where m.ordemservico = o.autoid), 0) as \"MaoObra\", " +
					"coalesce((select sum(" + HORAS + ") from maosobrautilizadas m where m.ordemservico = o.autoid), 0) as \"Horas\", " +
					"coalesce(o.valortotalservicoterceiro, 0) as \"ServicosTerceiros\", coalesce(o.valortotalmaterialterceiro, 0) as \"MateriaisTerceiros\", " +
					"coalesce((select sum(m.valortotal) from maosobrautilizadas m where m.ordemservico = o.autoid), 0) + coalesce(o.valortotalservicoterceiro, 0) + " +
					"coalesce(o.valortotalmaterialterceiro, 0) as \"Total\" " + os + "where " + filtro + " order by 2, 1";
			DataTable result = brabevexPb.ExecuteQuery(sql, valores.ToArray());
			result.TableName = "Result";
			DataSet set = new DataSet();
			set.Tables.Add(result);
			return set;
		}

		/// <summary>
		/// Adds an integer filter only when the parameter has a value; null, DBNull or an empty
		/// string returns "" and adds no value. A non-integer value makes Convert.ToInt32 throw.
		/// </summary>
		private static string Filtro(Hashtable pars, string campo, string condicao, List<object> valores)
		{
			object valor = pars[campo];
			if (valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0)
				return "";
			valores.Add(Convert.ToInt32(valor));
			return " and " + condicao.Replace("@p", "@p" + (valores.Count - 1));
		}
	}
}
