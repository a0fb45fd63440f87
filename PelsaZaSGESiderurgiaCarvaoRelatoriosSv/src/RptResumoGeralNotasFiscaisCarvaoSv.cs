/*
 * Produces the general summary of charcoal entry invoices. Process refuses the three options this
 * version doesn't record, calls Gerar with the typed filters and, when asked, e-mails the rendered
 * report. Gerar builds one SQL text whose where clause grows with each filter given. It returns
 * either one row per invoice or one row per supplier and state, with the pending amount measured
 * against the reference date. ProcessOperation answers two remote calls from the screen: a
 * ticket's entry date and supplier e-mail, and a supplier's e-mail.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv
{
	/// <summary>
	/// Server side of RptResumoGeralNotasFiscaisCarvao: the entry invoices of charcoal suppliers (suppliers of tickets) issued in
	/// the period, one row a note or, grouped, a supplier (table "NotasFiscaisCarvao"); a note not received by the reference date
	/// is pending. Cheque data, base-note grouping and own-farm treatment are not recorded here and are refused; "Enviar por E-mail"
	/// sends the report's document to the recipient typed through the e-mail configuration (ControleEmail).
	/// </summary>
	public class RptResumoGeralNotasFiscaisCarvaoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptResumoGeralNotasFiscaisCarvao.rpt";

		public RptResumoGeralNotasFiscaisCarvaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			// Any of these three options ticked stops the report with an ArgumentException naming
			// the option, before the layout is set or a query is run.
			foreach (string opcao in new string[] { "InfoCheque", "AgruparNotaFiscalBase", "TratamentoEspecialFazendasProprias" })
				if (RptContribuicaoSocialSv.Marcado(p[opcao]))
					throw new ArgumentException("Opção não disponível nesta versão (cheques, nota base e fazendas próprias não são registrados): " + opcao + ".");
			layoutName = LAYOUT;
			DataSet resultado = new DataSet("RptResumoGeralNotasFiscaisCarvao");
			// The table is built before any e-mail step, so a failing filter check never sends a
			// message.
			resultado.Tables.Add(Gerar(RptContribuicaoSocialSv.Data(p["DataInicial"]), RptContribuicaoSocialSv.Data(p["DataFinal"]),
				RptContribuicaoSocialSv.Data(p["DataReferencia"]), RptContribuicaoSocialSv.Id(p["Fornecedor"]), Convert.ToString(p["TipoPessoaFornecedor"]),
				RptContribuicaoSocialSv.Id(p["Cotista"]), RptContribuicaoSocialSv.Id(p["Estado"]), RptContribuicaoSocialSv.Id(p["Veiculo"]),
				RptContribuicaoSocialSv.Id(p["ProprioTerceiros"]), RptContribuicaoSocialSv.Id(p["Ticket"]), RptContribuicaoSocialSv.Marcado(p["ApenasPendencias"]),
				RptContribuicaoSocialSv.Marcado(p["AgruparFornecedor"])));
			// The e-mail is sent only after the DataSet is complete, since the attachment is
			// rendered from it.
			if (RptContribuicaoSocialSv.Marcado(p["EnviarPorEmail"]))
				EnviarPorEmail(resultado, Convert.ToString(p["EmailDestinatario"]));
			return resultado;
		}

		public DataTable Gerar(DateTime inicio, DateTime fim, DateTime referencia, int fornecedor, string tipoPessoa, int cotista, int estado, int veiculo,
			int tipoProducao, int ticket, bool apenasPendencias, bool agruparFornecedor)
		{
			// All three dates are required; a date left empty reaches here as DateTime.MinValue.
			if (inicio == DateTime.MinValue || fim == DateTime.MinValue || referencia == DateTime.MinValue)
				throw new ArgumentException("Informe as datas inicial, final e de referência.");
			if (inicio > fim)
				throw new ArgumentException("Data final anterior à data inicial.");
			// An invoice counts as received only when it has a receipt date before the day after
			// the reference date. With reference 10/04, a note received on 10/04 is received; one
			// received on 11/04, or never, is pending.
			string recebida = "(n.datarecebimento is not null and n.datarecebimento < @p2)";
			// Only invoices of suppliers that appear as charcoal supplier on at least one ticket
			// are kept. The ticket must also match the vehicle plate or ticket id when those
			// filters are given. This subquery puts no date limit on the tickets.
			StringBuilder onde = new StringBuilder(" where n.dataemissao >= @p0 and n.dataemissao < @p1 and exists (select 1 from tickets t where t.fornecedorcarvao = n.fornecedor" +
				(veiculo > 0 ? " and t.placaveiculo = @p7" : "") + (ticket > 0 ? " and t.autoid = @p9" : "") + ")");
			// Each filter adds its condition only when given (id above zero or a non-empty text).
			// The parameter numbers stay fixed, so @p3 is always the supplier and @p9 always the
			// ticket.
			if (fornecedor > 0) onde.Append(" and n.fornecedor = @p3");
			if (!string.IsNullOrEmpty(tipoPessoa)) onde.Append(" and p.tipo = @p4");
			if (cotista > 0) onde.Append(" and c.cotistacarvao = @p5");
			if (estado > 0) onde.Append(" and e.estadoendereco = @p6");
			// The filter id is turned into its production code by the subquery, because the
			// creditor stores the code and not the id.
			if (tipoProducao > 0) onde.Append(" and c.producaocarvao = (select codigo from tiposproducaocarvao where autoid = @p8)");
			// Uses the same received test negated, so the pending-only filter and the Pendente and
			// ValorPendente columns always agree.
			if (apenasPendencias) onde.Append(" and not " + recebida);
			// The address is the one on the invoice when present, otherwise the supplier person's
			// address. The state filter and the Estado column both come from it.
			string de = " from notasfiscaisentrada n join credores c on c.autoid = n.fornecedor left join pessoas p on p.autoid = c.pessoacredor " +
				"left join enderecos e on e.autoid = coalesce(n.enderecofornecedor, p.enderecopessoa) left join estados es on es.autoid = e.estadoendereco";
			// When grouped, rows are per supplier name and state, with the invoice count, the
			// total value and the part of it still pending. When not grouped, each invoice is one
			// row, and Pendente reads 'Sim' or 'Não'.
			string sql = agruparFornecedor
				? "select coalesce(p.nome, '') as \"Fornecedor\", coalesce(es.sigla, '') as \"Estado\", count(*) as \"Notas\", coalesce(sum(n.valortotal), 0) as \"Valor\", " +
				  "coalesce(sum(case when " + recebida + " then 0 else n.valortotal end), 0) as \"ValorPendente\"" + de + onde + " group by 1, 2 order by 1, 2"
				: "select coalesce(p.nome, '') as \"Fornecedor\", coalesce(es.sigla, '') as \"Estado\", n.numero as \"Numero\", coalesce(n.serie, '') as \"Serie\", " +
				  "n.dataemissao as \"DataEmissao\", n.datarecebimento as \"DataRecebimento\", coalesce(n.valortotal, 0) as \"Valor\", " +
				  "case when " + recebida + " then 'Não' else 'Sim' end as \"Pendente\"" + de + onde + " order by 1, n.dataemissao, n.numero";
			// All ten values are always passed, in the order @p0 to @p9, whether or not the SQL
			// uses them. The end date is moved one day on, so with fim 31/03 every invoice issued
			// on 31/03 is included.
			DataTable tabela = brabevexPb.ExecuteQuery(sql, inicio, fim.AddDays(1), referencia.AddDays(1), fornecedor, tipoPessoa, cotista, estado, veiculo, tipoProducao, ticket);
			tabela.TableName = "NotasFiscaisCarvao";
			// The period text the layout shows uses the dates as typed, not the one-day-extended
			// end.
			tabela.ExtendedProperties["Periodo"] = inicio.ToString("dd/MM/yyyy") + " a " + fim.ToString("dd/MM/yyyy");
			return tabela;
		}

		/// <summary>Sends the report's document (as the preview renders it) to the recipient with the first e-mail configuration.</summary>
		private void EnviarPorEmail(DataSet resultado, string destinatario)
		{
			// LoadSet reads the stored e-mail configurations; the current one is used if any
			// exist, otherwise null is passed on.
			ConfiguracoesEmail configuracoes = new ConfiguracoesEmail(brabevexPb);
			configuracoes.LoadSet();
			string pasta = brabevexThread.Session.Application.FullOnlineRptExpPath;
			ArrayList anexos = new ArrayList();
			// The report is rendered with the same layout into the application's online export
			// folder. The file name returned is joined to that folder to give the attachment path.
			anexos.Add(Path.Combine(pasta, BrabevexReportRenderer.Render(resultado, LAYOUT, pasta, "")));
			// A false result from EnviarEmail is turned into an ArgumentException with the
			// no-configuration message, so the caller sees a failure rather than a silent skip.
			if (!new ControleEmail(brabevexPb).EnviarEmail(configuracoes.HasObjects ? configuracoes.CurrentObject : null, null, destinatario,
				"Resumo Geral Notas Fiscais Carvão", "Resumo geral das notas fiscais de carvão em anexo.", anexos))
				throw new ArgumentException("Não há configuração de e-mail para o envio.");
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			BrabevexHashTable dados = new BrabevexHashTable();
			// Loads the ticket by idTicket and returns only the keys it can fill: the entry date
			// without its time when set, and the supplier person's trimmed e-mail when not empty.
			if (methodName == "ObterDadosTicket2192")
			{
				Ticket ticket = new Ticket(brabevexPb);
				ticket.Load(Convert.ToInt32(pars["idTicket"]));
				if (ticket.DataEntrada != DateTime.MinValue)
					dados["DataRecebimento"] = ticket.DataEntrada.Date;
				// A ticket with no charcoal supplier gives an empty e-mail, so no Email key is
				// returned.
				string email = ticket.FornecedorCarvao == null ? "" : ticket.FornecedorCarvao.PessoaCredor.Email.Trim();
				if (email.Length > 0)
					dados["Email"] = email;
				// The hash table is returned as its string form inside the framework's reply set.
				return BrabevexRemoteMethod.MountReturnedSet(dados.ToString(), brabevexThread);
			}
			// Returns the supplier's trimmed e-mail, or an empty string when the creditor has no
			// person.
			if (methodName == "ObterEmailFornecedor2196")
			{
				PelsaZa.SGE.Entidade.Credor credor = new PelsaZa.SGE.Entidade.Credor(brabevexPb);
				credor.Load(Convert.ToInt32(pars["idFornecedor"]));
				return BrabevexRemoteMethod.MountReturnedSet(credor.PessoaCredor == null ? "" : credor.PessoaCredor.Email.Trim(), brabevexThread);
			}
			// Any other method name goes to the data-entry base class.
			return base.ProcessOperation(methodName, parameters);
		}
	}
}
