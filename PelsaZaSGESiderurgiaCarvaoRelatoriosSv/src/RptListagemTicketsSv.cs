/*
 * Lists charcoal tickets one row each, ordered by number. Process reads the screen fields through
 * the RptContribuicaoSocialSv helpers and passes them to Gerar. Gerar refuses every listing option
 * but "1", checks the ranges and appends only the filters whose values are given. A zero id or
 * number, a missing date or an empty situation adds no condition.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv
{
	/// <summary>
	/// Server side of RptListagemTickets: the charcoal tickets by supplier, number range and entry date, one row a ticket
	/// (table "Tickets"), of the situation chosen; SuprimirCredores leaves the supplier and carrier out. Only the listing of all tickets (option 1) is
	/// served: the other options select by the tickets' invoices, supplier/carrier bulletins and cancellation, which the
	/// ticket model here does not record, and are refused.
	/// </summary>
	public class RptListagemTicketsSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptListagemTickets.rpt";

		public RptListagemTicketsSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			DataSet resultado = new DataSet("RptListagemTickets");
			resultado.Tables.Add(Gerar(Convert.ToString(p["ListarTickets"]), RptContribuicaoSocialSv.Id(p["Fornecedor"]), RptContribuicaoSocialSv.Id(p["NumeroInicial"]),
				RptContribuicaoSocialSv.Id(p["NumeroFinal"]), RptContribuicaoSocialSv.Data(p["DataInicial"]), RptContribuicaoSocialSv.Data(p["DataFinal"]),
				RptContribuicaoSocialSv.Marcado(p["SuprimirCredores"]), Convert.ToString(p["Situacao"])));
			return resultado;
		}

		public DataTable Gerar(string listar, int idFornecedor, int numeroInicial, int numeroFinal, DateTime dataInicial, DateTime dataFinal, bool suprimirCredores, string situacao = "")
		{
			if (listar.Length == 0)
				throw new ArgumentException("Informe os tickets a listar.");
			if (listar != "1")
				throw new ArgumentException("Esta versão lista apenas todos os tickets: notas, boletins e cancelamentos dos tickets não são registrados.");
			// Each range is checked only when its final end is given; an open end leaves the start
			// unchecked.
			if ((numeroFinal > 0 && numeroInicial > numeroFinal) || (dataFinal > DateTime.MinValue && dataInicial > dataFinal))
				throw new ArgumentException("Valor final anterior ao inicial.");
			// Starting with "1 = 1" lets every optional filter begin with " and".
			StringBuilder onde = new StringBuilder(" where 1 = 1");
			if (idFornecedor > 0) onde.Append(" and t.fornecedorcarvao = @p0");
			if (numeroInicial > 0) onde.Append(" and t.numero >= @p1");
			if (numeroFinal > 0) onde.Append(" and t.numero <= @p2");
			if (dataInicial > DateTime.MinValue) onde.Append(" and t.dataentrada >= @p3");
			// The bound is exclusive on the day after the final date, so tickets entered on the
			// final day are kept.
			if (dataFinal > DateTime.MinValue) onde.Append(" and t.dataentrada < @p4");
			if (situacao.Length > 0) onde.Append(" and t.situacao = @p5");
			// Suppressed creditors still give empty Fornecedor and Transportador columns, so the
			// table has the same columns either way.
			string credores = suprimirCredores ? "'' as \"Fornecedor\", '' as \"Transportador\", " :
				"coalesce(pf.nome, '') as \"Fornecedor\", coalesce(pt.nome, '') as \"Transportador\", ";
			// All six values go in fixed order so @p0 to @p5 match the placeholders even when a
			// filter is left out. With no final date, the day after DateTime.MinValue is passed
			// but not used.
			DataTable tabela = brabevexPb.ExecuteQuery("select t.numero as \"Numero\", t.dataentrada as \"DataEntrada\", t.datasaida as \"DataSaida\", " + credores +
				"coalesce(v.placa, '') as \"Placa\", coalesce(cc.codigo, '') as \"Classe\", coalesce(t.metragem, 0) as \"Metragem\", coalesce(t.pesobruto, 0) as \"PesoBruto\", " +
				"coalesce(t.tara, 0) as \"Tara\", coalesce(t.pesoliquido, 0) as \"PesoLiquido\" from tickets t " +
				"left join credores f on f.autoid = t.fornecedorcarvao left join pessoas pf on pf.autoid = f.pessoacredor " +
				"left join credores tr on tr.autoid = t.transportadorcarvao left join pessoas pt on pt.autoid = tr.pessoacredor " +
				"left join veiculos v on v.autoid = t.placaveiculo left join classescarvao cc on cc.autoid = t.classecarvaorecebido" + onde + " order by t.numero",
				idFornecedor, numeroInicial, numeroFinal, dataInicial, dataFinal.AddDays(1), situacao);
			tabela.TableName = "Tickets";
			return tabela;
		}
	}
}
