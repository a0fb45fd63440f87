/*
 * Lists entry invoices generated from charcoal tickets. Process converts the filter fields and
 * passes them to Gerar, which builds the WHERE clause, picks one of two SELECTs by view and runs
 * it with seven positional parameters. A note qualifies only when at least one ticket points to
 * it. The ticket-supplier and quota-holder filters sit inside that EXISTS, so one matching ticket
 * is enough.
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
	/// Server side of RptNotasFiscais: the entry invoices made from charcoal tickets (tickets.nfegerada) issued in the period,
	/// filtered by the invoice's supplier and its state, the tickets' supplier, that supplier's quota holder and the operation type.
	/// View "N": one row a note (Tickets = its tickets, Volume = their invoiced volume), sorted by date ("D") or supplier/number ("F");
	/// view "F": one row a supplier of the notes. Table "Result".
	/// </summary>
	public class RptNotasFiscaisSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptNotasFiscais.rpt";

		public RptNotasFiscaisSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return Gerar(RptContribuicaoSocialSv.Data(p["DataInicial"]), RptContribuicaoSocialSv.Data(p["DataFinal"]), RptContribuicaoSocialSv.Id(p["Estado"]),
				RptContribuicaoSocialSv.Id(p["FornecedorTicket"]), RptContribuicaoSocialSv.Id(p["FornecedorNota"]), RptContribuicaoSocialSv.Id(p["Cotista"]),
				RptContribuicaoSocialSv.Id(p["TipoOperacao"]), Convert.ToString(p["TipoOrdenacao"]), Convert.ToString(p["Visao"]));
		}

		public DataSet Gerar(DateTime inicio, DateTime fim, int estado, int fornecedorTicket, int fornecedorNota, int cotista, int tipoOperacao,
			string ordenacao, string visao)
		{
			if (inicio == DateTime.MinValue || fim == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (fim < inicio)
				throw new ArgumentException("Data final anterior à data inicial.");
			// The upper bound is exclusive: Gerar passes fim plus one day as @p1, so notes issued
			// on the final date are included.
			StringBuilder onde = new StringBuilder(" where n.dataemissao >= @p0 and n.dataemissao < @p1 and exists (select 1 from tickets t " +
				"left join credores ct on ct.autoid = t.fornecedorcarvao where t.nfegerada = n.autoid" +
				(fornecedorTicket > 0 ? " and t.fornecedorcarvao = @p3" : "") + (cotista > 0 ? " and ct.cotistacarvao = @p5" : "") + ")");
			// The state comes from the joined address: the note's own supplier address when set,
			// otherwise the supplier person's address.
			if (estado > 0) onde.Append(" and e.estadoendereco = @p2");
			if (fornecedorNota > 0) onde.Append(" and n.fornecedor = @p4");
			if (tipoOperacao > 0) onde.Append(" and n.tipooperacaonota = @p6");
			string de = " from notasfiscaisentrada n left join credores c on c.autoid = n.fornecedor left join pessoas p on p.autoid = c.pessoacredor " +
				"left join enderecos e on e.autoid = coalesce(n.enderecofornecedor, p.enderecopessoa) left join estados es on es.autoid = e.estadoendereco";
			// View "F" groups by supplier name and state abbreviation, so a supplier with notes
			// under two states gives two rows. Any other view lists each note, and its Tickets and
			// Volume count all tickets of that note, not only those matching the ticket filters.
			// Ordering "F" sorts by supplier then number (columns 4 and 2); anything else sorts by
			// date then number.
			string sql = visao == "F"
				? "select coalesce(p.nome, '') as \"Fornecedor\", coalesce(es.sigla, '') as \"Estado\", count(*) as \"Notas\", " +
				  "coalesce(sum(n.valortotal), 0) as \"Valor\"" + de + onde + " group by 1, 2 order by 1, 2"
				: "select n.dataemissao as \"Data\", n.numero as \"Numero\", coalesce(n.serie, '') as \"Serie\", coalesce(p.nome, '') as \"Fornecedor\", " +
				  "coalesce(es.sigla, '') as \"Estado\", (select count(*) from tickets t where t.nfegerada = n.autoid) as \"Tickets\", " +
				  "(select coalesce(sum(t.volumenota), 0) from tickets t where t.nfegerada = n.autoid) as \"Volume\", coalesce(n.valortotal, 0) as \"Valor\"" +
				  de + onde + (ordenacao == "F" ? " order by 4, 2" : " order by 1, 2");
			// Parameters map to @p0 through @p6 in this order, and unset ids are passed as 0 even
			// when no clause refers to them.
			DataTable tabela = brabevexPb.ExecuteQuery(sql, inicio, fim.AddDays(1), estado, fornecedorTicket, fornecedorNota, cotista, tipoOperacao);
			tabela.TableName = "Result";
			// The heading period uses the dates as entered, not the exclusive end.
			tabela.ExtendedProperties["Periodo"] = inicio.ToString("dd/MM/yyyy") + " a " + fim.ToString("dd/MM/yyyy");
			DataSet retorno = new DataSet();
			retorno.Tables.Add(tabela);
			return retorno;
		}
	}
}
