/*
 * Builds the payment orders report. Process reads the screen's filter values, fixes the layout and
 * passes them to Gerar. Gerar checks the period and adds one condition for each filter that is
 * given. It then picks a per-order or a per-client query, runs it and returns the table, marked
 * with the period.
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

namespace PelsaZa.SGE.Exportacao.RelatorioSv
{
	/// <summary>
	/// Server side of RptOrdensPagamentos: the export payment orders dated in the period, filtered by order, bank and client, and by
	/// their link to exchange contracts ("S" wholly linked, "N" not or partly linked, "T" all). View "A": one row an order with the
	/// part still to link; "S": one row a client. Table "Result".
	/// </summary>
	public class RptOrdensPagamentosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptOrdensPagamentos.rpt";

		public RptOrdensPagamentosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return Gerar(RptContribuicaoSocialSv.Data(p["DataInicial"]), RptContribuicaoSocialSv.Data(p["DataFinal"]), RptContribuicaoSocialSv.Id(p["OrdemPagamento"]),
				RptContribuicaoSocialSv.Id(p["Banco"]), RptContribuicaoSocialSv.Id(p["Cliente"]), Convert.ToString(p["VinculacaoContratos"]), Convert.ToString(p["Visao"]));
		}

		public DataSet Gerar(DateTime inicio, DateTime fim, int ordem, int banco, int cliente, string vinculacao, string visao)
		{
			// Both ends of the period are required, and an unset date arrives as MinValue.
			if (inicio == DateTime.MinValue || fim == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (fim < inicio)
				throw new ArgumentException("Data final anterior à data inicial.");
			// The upper bound is exclusive and is fed fim plus one day, so orders at any time on
			// the last day count: a period ending 31/03 runs to o.data < 01/04.
			StringBuilder onde = new StringBuilder(" where o.data >= @p0 and o.data < @p1");
			// An id of zero or less adds no condition. The parameters @p2 to @p4 are still always
			// passed, so the positions stay fixed.
			if (ordem > 0) onde.Append(" and o.autoid = @p2");
			if (banco > 0) onde.Append(" and o.bancoordem = @p3");
			if (cliente > 0) onde.Append(" and o.clienteordem = @p4");
			// Null amounts count as zero. An order of 100 with 100 linked is "S", and with 40
			// linked it is "N". Any other value, such as "T", adds no condition.
			if (vinculacao == "S") onde.Append(" and coalesce(o.valorvinculado, 0) >= coalesce(o.valor, 0)");
			if (vinculacao == "N") onde.Append(" and coalesce(o.valorvinculado, 0) < coalesce(o.valor, 0)");
			string de = " from ordenspagamentoexportacao o left join clientes c on c.autoid = o.clienteordem left join pessoas p on p.autoid = c.pessoacliente " +
				"left join bancos b on b.autoid = o.bancoordem";
			// Any view other than "A" gives the per-client summary. "order by 2, 1" sorts by date,
			// then by order code.
			string sql = visao == "A"
				? "select coalesce(o.codigo, '') as \"Ordem\", o.data as \"Data\", coalesce(p.nome, '') as \"Cliente\", coalesce(b.numero, '') as \"Banco\", " +
				  "coalesce(o.valor, 0) as \"Valor\", coalesce(o.valorvinculado, 0) as \"Vinculado\", coalesce(o.valor, 0) - coalesce(o.valorvinculado, 0) as \"AVincular\"" +
				  de + onde + " order by 2, 1"
				: "select coalesce(p.nome, '') as \"Cliente\", count(*) as \"Ordens\", coalesce(sum(o.valor), 0) as \"Valor\", " +
				  "coalesce(sum(o.valorvinculado), 0) as \"Vinculado\", coalesce(sum(o.valor), 0) - coalesce(sum(o.valorvinculado), 0) as \"AVincular\"" +
				  de + onde + " group by 1 order by 1";
			// The values bind by position to @p0 through @p4.
			DataTable tabela = brabevexPb.ExecuteQuery(sql, inicio, fim.AddDays(1), ordem, banco, cliente);
			tabela.TableName = "Result";
			// Carries the printed period, for example "01/03/2024 a 31/03/2024", as an extended
			// property of the table.
			tabela.ExtendedProperties["Periodo"] = inicio.ToString("dd/MM/yyyy") + " a " + fim.ToString("dd/MM/yyyy");
			DataSet retorno = new DataSet();
			retorno.Tables.Add(tabela);
			return retorno;
		}
	}
}
