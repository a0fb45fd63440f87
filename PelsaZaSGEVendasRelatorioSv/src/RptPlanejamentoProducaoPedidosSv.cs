/*
 * Builds the production-planning report: the quantity still to produce on the product items of
 * orders dated in the period. Process reads the main filter values, and also the situation and
 * group ids from the rows outside the BrabevexMain group, using the Id and Data helpers of
 * RptContribuicaoSocialSv. Gerar validates the period and appends a where clause only for each
 * filter that was given. It then runs a single PostgreSQL query with all nine positional
 * parameters, whether or not the text uses them.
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
using PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv;

namespace PelsaZa.SGE.Vendas.RelatorioSv
{
	/// <summary>
	/// Server side of RptPlanejamentoProducaoPedidos: what is left to produce of the product items of the orders dated in the period
	/// (ordered QtdFaturada less invoiced QuantidadeFaturadaNF, items with nothing left out), filtered by client, agent, competence
	/// month, the item's delivery term, the orders' sales situations and the materials' groups (grids; none = all).
	/// View "A": one row an item; "S": one row a material. Table "Result".
	/// </summary>
	public class RptPlanejamentoProducaoPedidosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptPlanejamentoProducaoPedidos.rpt";

		public RptPlanejamentoProducaoPedidosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// Grid rows with an id not greater than 0 are skipped. Empty lists add no clause, so
			// all situations or all groups are kept.
			List<int> situacoes = new List<int>(), grupos = new List<int>();
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, row) != "BrabevexMain")
				{
					Hashtable linha = BrabevexFilter.GetFieldsValues(filterSet, row);
					if (RptContribuicaoSocialSv.Id(linha["SituacaoVenda"]) > 0) situacoes.Add(RptContribuicaoSocialSv.Id(linha["SituacaoVenda"]));
					if (RptContribuicaoSocialSv.Id(linha["Grupo"]) > 0) grupos.Add(RptContribuicaoSocialSv.Id(linha["Grupo"]));
				}
			return Gerar(RptContribuicaoSocialSv.Data(p["DataInicial"]), RptContribuicaoSocialSv.Data(p["DataFinal"]), RptContribuicaoSocialSv.Id(p["Cliente"]),
				RptContribuicaoSocialSv.Id(p["Agente"]), RptContribuicaoSocialSv.Data(p["Competencia"]), RptContribuicaoSocialSv.Id(p["PrazoEntrega"]),
				Convert.ToString(p["Visao"]), situacoes, grupos);
		}

		public DataSet Gerar(DateTime inicio, DateTime fim, int cliente, int agente, DateTime competencia, int prazo, string visao,
			List<int> situacoes, List<int> grupos)
		{
			// Both dates are required, unlike the other filters.
			if (inicio == DateTime.MinValue || fim == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (fim < inicio)
				throw new ArgumentException("Data final anterior à data inicial.");
			// Ordered minus invoiced, with nulls counted as 0. Ordered 100 with 60 invoiced leaves
			// 40; items at 0 or below are excluded.
			string saldo = "(coalesce(i.qtdfaturada, 0) - coalesce(i.quantidadefaturadanf, 0))";
			// The upper bound is fim plus one day and exclusive, so orders on the last day are
			// included.
			StringBuilder onde = new StringBuilder(" where pe.data >= @p0 and pe.data < @p1 and " + saldo + " > 0");
			if (cliente > 0) onde.Append(" and pe.clientepedido = @p2");
			if (agente > 0) onde.Append(" and pe.agentecomercialpedido = @p3");
			// The competence filter covers one calendar month. A competence of 15/03 becomes the
			// range from 01/03 up to, but not including, 01/04.
			if (competencia != DateTime.MinValue) onde.Append(" and pe.mesanocompetencia >= @p4 and pe.mesanocompetencia < @p5");
			if (prazo > 0) onde.Append(" and i.prazoentregaitem = @p6");
			// The situation and group ids travel as arrays and are matched with PostgreSQL's
			// any().
			if (situacoes.Count > 0) onde.Append(" and pe.situacaovendapedido = any(@p7)");
			if (grupos.Count > 0) onde.Append(" and m.grupo = any(@p8)");
			// Left joins keep items that have no material, client or delivery term; their text
			// columns come out as "".
			string de = " from pedidos pe join itenspedidoproduto i on i.pedidoitem = pe.autoid left join materiais m on m.autoid = i.produtoitem " +
				"left join clientes c on c.autoid = pe.clientepedido left join pessoas p on p.autoid = c.pessoacliente " +
				"left join prazosentrega pz on pz.autoid = i.prazoentregaitem";
			// Only "A" gives one row per item, ordered by material code, date and order. Any other
			// view sums the balance per material and counts distinct orders.
			string sql = visao == "A"
				? "select coalesce(pe.numerostring, pe.numero::text, '') as \"Pedido\", pe.data as \"Data\", coalesce(p.nome, '') as \"Cliente\", " +
				  "coalesce(m.codigo, '') as \"Material\", coalesce(m.descricao, '') as \"Descricao\", coalesce(pz.descricao, '') as \"Prazo\", " +
				  "coalesce(i.qtdfaturada, 0) as \"Pedida\", coalesce(i.quantidadefaturadanf, 0) as \"Faturada\", " + saldo + " as \"AProduzir\"" +
				  de + onde + " order by 4, 2, 1"
				: "select coalesce(m.codigo, '') as \"Material\", coalesce(m.descricao, '') as \"Descricao\", count(distinct pe.autoid) as \"Pedidos\", " +
				  "sum(" + saldo + ") as \"AProduzir\"" + de + onde + " group by 1, 2 order by 1";
			DateTime mes = competencia == DateTime.MinValue ? DateTime.MinValue : new DateTime(competencia.Year, competencia.Month, 1);
			// Arguments map by position to @p0 through @p8. Unused ones are still passed, so mes
			// is left at MinValue when there is no competence.
			DataTable tabela = brabevexPb.ExecuteQuery(sql, inicio, fim.AddDays(1), cliente, agente, mes, mes.AddMonths(1), prazo, situacoes.ToArray(), grupos.ToArray());
			tabela.TableName = "Result";
			// The period caption uses the dd/MM/yyyy format for both dates.
			tabela.ExtendedProperties["Periodo"] = inicio.ToString("dd/MM/yyyy") + " a " + fim.ToString("dd/MM/yyyy");
			DataSet retorno = new DataSet();
			retorno.Tables.Add(tabela);
			return retorno;
		}
	}
}
