/*
 * Produces a sales report from the output invoice lines. Process converts each filter field with
 * the RptContribuicaoSocialSv helpers and passes them to Gerar. Gerar checks the options, then
 * assembles a SQL statement from shared FROM and WHERE fragments and runs it with one six-value
 * parameter array. The WHERE fragment names only the parameters of filters that were set, while
 * the array always carries all six, so each filter keeps its @p position either way. The summary
 * view reuses the same fragments and parameters in a second, per-client query.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv;

namespace PelsaZa.SGE.NotasFiscais.RelatorioSv
{
	/// <summary>
	/// Server side of RptMapaVendasFaturamento: the product lines of the output invoices issued in the period (cancelled ones left
	/// out), filtered by client, material group, material and commercial agent. Grouped by client/material ("C"), material group
	/// ("G") or CFOP ("F"); view "A" one row a line (with the access key when asked), "S" totals a group, "R" ("C" only) adds table
	/// "Resumo" with each client's totals. Quantity ("Q") or weight ("P": the note's net weight shared by the lines' quantities).
	/// Returns (an entry invoice referencing the note): "I" ignored, "S" only returned notes, "N" all, marked. Table "Result".
	/// </summary>
	public class RptMapaVendasFaturamentoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptMapaVendasFaturamento.rpt";

		public RptMapaVendasFaturamentoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return Gerar(RptContribuicaoSocialSv.Data(p["DataInicial"]), RptContribuicaoSocialSv.Data(p["DataFinal"]), RptContribuicaoSocialSv.Id(p["Cliente"]),
				RptContribuicaoSocialSv.Id(p["GrupoMateriais"]), RptContribuicaoSocialSv.Id(p["Material"]), RptContribuicaoSocialSv.Id(p["Agente"]),
				Convert.ToString(p["Agrupamento"]), Convert.ToString(p["Visao"]), Convert.ToString(p["AnaliseQuantidadePeso"]),
				Convert.ToString(p["TratamentoDevolucao"]), RptContribuicaoSocialSv.Marcado(p["ApresentarChaveAcesso"]));
		}

		public DataSet Gerar(DateTime inicio, DateTime fim, int cliente, int grupo, int material, int agente, string agrupamento, string visao,
			string quantidadePeso, string devolucao, bool chaveAcesso)
		{
			// Both dates are required and must be in order; failures throw ArgumentException
			// instead of returning an empty table.
			if (inicio == DateTime.MinValue || fim == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (fim < inicio)
				throw new ArgumentException("Data final anterior à data inicial.");
			// Grouping "A" is refused here rather than producing a report.
			if (agrupamento == "A")
				throw new ArgumentException("Agrupamento por apuração não disponível: os grupos de materiais não registram apuração.");
			// Resumo groups by client name, so it is only allowed when the client is among the
			// grouping columns.
			if (visao == "R" && agrupamento != "C")
				throw new ArgumentException("A visão com resumo é só para o agrupamento Cliente / Material.");
			string devolvida = "exists (select 1 from nfereferenciadorasnfsreferenciadas d where d.nfsreferenciada = n.autoid)";
			// For weight, a note with net weight 1000 and two lines of quantity 30 and 10 gives
			// 750 and 250: each line gets pesoliquido times its share of the note's total
			// quantity. nullif turns a zero total into null so the division cannot fail, and
			// coalesce then yields 0.
			string medida = quantidadePeso == "P"
				? "coalesce(n.pesoliquido * i.quantidade / nullif((select sum(x.quantidade) from itensnfsproduto x where x.nfsitem = n.autoid), 0), 0)"
				: "coalesce(i.quantidade, 0)";
			// Cancelled notes are always excluded, and a null flag counts as not cancelled. The
			// upper bound is exclusive and receives fim plus one day, so 01/03 to 31/03 queries
			// dataemissao >= 01/03 and < 01/04, including the whole last day.
			StringBuilder onde = new StringBuilder(" where coalesce(n.cancelada, false) = false and n.dataemissao >= @p0 and n.dataemissao < @p1");
			if (cliente > 0) onde.Append(" and n.clientenota = @p2");
			if (grupo > 0) onde.Append(" and m.grupo = @p3");
			if (material > 0) onde.Append(" and i.materialitem = @p4");
			if (agente > 0) onde.Append(" and n.agentecomercialnota = @p5");
			// With "S" only notes referenced by some entry invoice are kept. With "N" they are
			// instead marked in the analytic view, and any other value applies neither.
			if (devolucao == "S") onde.Append(" and " + devolvida);
			// The CFOP comes from the item when set, else from the note. The left joins keep lines
			// whose client, material, group or CFOP is missing, and those show as empty strings.
			string de = " from notasfiscaissaida n join itensnfsproduto i on i.nfsitem = n.autoid left join clientes c on c.autoid = n.clientenota " +
				"left join pessoas p on p.autoid = c.pessoacliente left join materiais m on m.autoid = i.materialitem " +
				"left join gruposmateriais g on g.autoid = m.grupo left join cfops f on f.autoid = coalesce(i.cfopitem, n.cfopnota)";
			string grupos = agrupamento == "G" ? "coalesce(g.descricao, '') as \"Grupo\""
				: agrupamento == "F" ? "coalesce(f.codigo, '') as \"CFOP\""
				: "coalesce(p.nome, '') as \"Cliente\", coalesce(m.codigo, '') as \"Material\", coalesce(m.descricao, '') as \"Descricao\"";
			// Number of leading grouping columns (three for client, material and description; one
			// otherwise). Lista and the ordinal GROUP BY and ORDER BY depend on it.
			int chaves = agrupamento == "C" ? 3 : 1;
			string sql;
			// Analytic view: sorted by the grouping columns, then by date and number, the two
			// columns right after them (positions 4 and 5 for "C", 2 and 3 otherwise). Any other
			// view runs the grouped query, which counts distinct notes.
			if (visao == "A")
				sql = "select " + grupos + ", n.dataemissao as \"Data\", n.numero as \"Numero\", " + medida + " as \"Quantidade\", coalesce(i.valortotal, 0) as \"Valor\"" +
					(devolucao == "N" ? ", case when " + devolvida + " then 'Sim' else 'Não' end as \"Devolucao\"" : "") +
					(chaveAcesso && agrupamento == "C" ? ", coalesce(n.chaveacessonfe, '') as \"ChaveAcesso\"" : "") +
					de + onde + " order by " + Lista(chaves) + ", " + (chaves + 1) + ", " + (chaves + 2);
			else
				sql = "select " + grupos + ", count(distinct n.autoid) as \"Notas\", sum(" + medida + ") as \"Quantidade\", coalesce(sum(i.valortotal), 0) as \"Valor\"" +
					de + onde + " group by " + Lista(chaves) + " order by " + Lista(chaves);
			// The order fixes @p0 to @p5: start, exclusive end, client, group, material and agent.
			// Unset ids stay in the array as 0 even though no clause uses them.
			object[] pars = { inicio, fim.AddDays(1), cliente, grupo, material, agente };
			DataTable tabela = brabevexPb.ExecuteQuery(sql, pars);
			tabela.TableName = "Result";
			// The heading period uses the dates as entered, not the exclusive end passed to the
			// query.
			tabela.ExtendedProperties["Periodo"] = inicio.ToString("dd/MM/yyyy") + " a " + fim.ToString("dd/MM/yyyy");
			DataSet retorno = new DataSet();
			retorno.Tables.Add(tabela);
			if (visao == "R")
			{
				// Reuses medida, de, onde and pars, so the per-client totals follow exactly the
				// same filters as the main table.
				DataTable resumo = brabevexPb.ExecuteQuery("select coalesce(p.nome, '') as \"Cliente\", count(distinct n.autoid) as \"Notas\", sum(" + medida +
					") as \"Quantidade\", coalesce(sum(i.valortotal), 0) as \"Valor\"" + de + onde + " group by 1 order by 1", pars);
				resumo.TableName = "Resumo";
				retorno.Tables.Add(resumo);
			}
			return retorno;
		}

		/// <summary>
		/// Gives the ordinal column list for GROUP BY and ORDER BY. Any count other than 3 yields
		/// only the first column.
		/// </summary>
		private static string Lista(int colunas)
		{
			return colunas == 3 ? "1, 2, 3" : "1";
		}
	}
}
