/*
 * Reads the main filter fields, and from every other row group one client and/or commercial agent
 * id (only ids above zero are kept). It then checks the period and the include lists and builds
 * one SQL query whose where clause grows with each filter given. All six positional parameters are
 * always passed; the clauses reference only the ones in use. The rows come back as table "Result"
 * for the layout.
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

namespace PelsaZa.SGE.NotasFiscais.RelatorioSv
{
	/// <summary>
	/// Server side of RptAvaliacaoPrecoPraticado: the unit prices practised on the product lines of output invoices (cancelled ones
	/// and lines without quantity left out), by material or material group, in the period (either end may be open), with the
	/// clients and commercial agents of the grids included ("I") or excluded ("E"). View "A": one row a line; "SQD": one row a
	/// material a day with quantity, value and average, lowest and highest price. Table "Result".
	/// </summary>
	public class RptAvaliacaoPrecoPraticadoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptAvaliacaoPrecoPraticado.rpt";

		public RptAvaliacaoPrecoPraticadoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			List<int> clientes = new List<int>(), agentes = new List<int>();
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
				if (BrabevexFilter.GetRowGroupName(filterSet, row) != "BrabevexMain")
				{
					Hashtable linha = BrabevexFilter.GetFieldsValues(filterSet, row);
					if (RptContribuicaoSocialSv.Id(linha["Cliente"]) > 0) clientes.Add(RptContribuicaoSocialSv.Id(linha["Cliente"]));
					if (RptContribuicaoSocialSv.Id(linha["Agentecomercial"]) > 0) agentes.Add(RptContribuicaoSocialSv.Id(linha["Agentecomercial"]));
				}
			return Gerar(RptContribuicaoSocialSv.Id(p["Material"]), RptContribuicaoSocialSv.Id(p["GrupoMaterial"]), RptContribuicaoSocialSv.Data(p["DataInicial"]),
				RptContribuicaoSocialSv.Data(p["DataFinal"]), Convert.ToString(p["Visao"]), Convert.ToString(p["ClienteIncluiExcluir"]), clientes,
				Convert.ToString(p["AgenteComercialIncluirExcluir"]), agentes);
		}

		public DataSet Gerar(int material, int grupo, DateTime inicio, DateTime fim, string visao, string clientesIE, List<int> clientes,
			string agentesIE, List<int> agentes)
		{
			// DateTime.MinValue marks an open end, so the order check runs only when both ends are
			// given.
			if (inicio != DateTime.MinValue && fim != DateTime.MinValue && fim < inicio)
				throw new ArgumentException("Data final anterior à data inicial.");
			// && binds tighter than ||, so either an empty client list or an empty agent list
			// under "I" is enough to refuse.
			if (clientesIE == "I" && clientes.Count == 0 || agentesIE == "I" && agentes.Count == 0)
				throw new ArgumentException("Informe os clientes e agentes comerciais a incluir.");
			// A null cancelled flag counts as not cancelled. Dropping null or zero quantities also
			// keeps the price division below from dividing by zero.
			StringBuilder onde = new StringBuilder(" where coalesce(n.cancelada, false) = false and coalesce(i.quantidade, 0) <> 0");
			if (material > 0) onde.Append(" and i.materialitem = @p0");
			if (grupo > 0) onde.Append(" and m.grupo = @p1");
			if (inicio != DateTime.MinValue) onde.Append(" and n.dataemissao >= @p2");
			// Paired with fim.AddDays(1) at the call, so a final day D becomes "< D+1" and the
			// whole of day D is included.
			if (fim != DateTime.MinValue) onde.Append(" and n.dataemissao < @p3");
			// On exclude, an invoice with no client makes "= any" null; coalesce turns that into
			// false, so such invoices are kept rather than dropped.
			if (clientes.Count > 0) onde.Append(clientesIE == "I" ? " and n.clientenota = any(@p4)" : " and not coalesce(n.clientenota = any(@p4), false)");
			if (agentes.Count > 0) onde.Append(agentesIE == "I" ? " and n.agentecomercialnota = any(@p5)" : " and not coalesce(n.agentecomercialnota = any(@p5), false)");
			string de = " from notasfiscaissaida n join itensnfsproduto i on i.nfsitem = n.autoid left join materiais m on m.autoid = i.materialitem " +
				"left join clientes c on c.autoid = n.clientenota left join pessoas p on p.autoid = c.pessoacliente " +
				"left join agentescomerciais a on a.autoid = n.agentecomercialnota";
			string preco = "coalesce(i.valortotal, 0) / i.quantidade";
			// SQD groups by material code, description and day. The average is total value over
			// total quantity, so 10 at 5.00 and 30 at 6.00 give 230 / 40 = 5.75. Minimum and
			// maximum are taken over each line's own price.
			string sql = visao == "SQD"
				? "select coalesce(m.codigo, '') as \"Material\", coalesce(m.descricao, '') as \"Descricao\", n.dataemissao::date as \"Data\", " +
				  "sum(i.quantidade) as \"Quantidade\", coalesce(sum(i.valortotal), 0) as \"Valor\", round(coalesce(sum(i.valortotal), 0) / sum(i.quantidade), 6) as \"PrecoMedio\", " +
				  "round(min(" + preco + "), 6) as \"PrecoMinimo\", round(max(" + preco + "), 6) as \"PrecoMaximo\"" + de + onde + " group by 1, 2, 3 order by 1, 3"
				: "select coalesce(m.codigo, '') as \"Material\", coalesce(m.descricao, '') as \"Descricao\", n.dataemissao as \"Data\", n.numero as \"Numero\", " +
				  "coalesce(p.nome, '') as \"Cliente\", coalesce(a.codigo, '') as \"Agente\", i.quantidade as \"Quantidade\", round(" + preco + ", 6) as \"Preco\", " +
				  "coalesce(i.valortotal, 0) as \"Valor\"" + de + onde + " order by 1, 3, 4";
			// Parameters bind by position to @p0..@p5, so this argument order must match the
			// numbering used in the clauses.
			DataTable tabela = brabevexPb.ExecuteQuery(sql, material, grupo, inicio, fim.AddDays(1), clientes.ToArray(), agentes.ToArray());
			tabela.TableName = "Result";
			DataSet retorno = new DataSet();
			retorno.Tables.Add(tabela);
			return retorno;
		}
	}
}
