/*
 * Answers the movement report's Obter queries by running SQL through the persistence broker and
 * copying each row into a model object. Natures and cash accounts are read once per instance into
 * two dictionaries and shared by every later row that refers to them, so one instance reflects
 * those tables as they were at first use. Date windows are half-open, ending at midnight after the
 * final day. Empty company or id lists mean no filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.RelatorioSv
{
	/// <summary>
	/// The movement report's data (part 055's Repositorio) read from the database: bank documents, receivables with their
	/// receipts, payments, cash accounts with their balances, export receivables and the foreign currency quote.
	/// </summary>
	public class RepositorioMovimentoFinanceiro : Repositorio
	{
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Nature cache keyed by autoid, filled on first use by Natureza and never refreshed.
		/// </summary>
		private Dictionary<int, Natureza> naturezas;
		/// <summary>
		/// Cash account cache keyed by autoid, filled on first use by Conta with every account,
		/// active or not.
		/// </summary>
		private Dictionary<int, ContaCaixa> contas;

		/// <summary>Direction of a bank document: a transfer (operacao 2) debits its account, its counterpart credits; else the type's Movimento.</summary>
		private const string MOVIMENTO = "case when d.operacao = 2 then case when d.documentoorigem is null then 'D' else 'C' end else t.movimento end";

		public RepositorioMovimentoFinanceiro(BrabevexPersistenceBroker pb)
		{
			this.pb = pb;
		}

		/// <summary>
		/// Null-tolerant readers: a null column becomes "", 0, false or DateTime.MinValue, so the
		/// model objects never receive DBNull.
		/// </summary>
		private static string Texto(DataRow r, string c) { return r.IsNull(c) ? "" : Convert.ToString(r[c]); }
		private static decimal Valor(DataRow r, string c) { return r.IsNull(c) ? 0m : Convert.ToDecimal(r[c]); }
		private static bool Sim(DataRow r, string c) { return !r.IsNull(c) && Convert.ToBoolean(r[c]); }
		private static DateTime Data(DataRow r, string c) { return r.IsNull(c) ? DateTime.MinValue : Convert.ToDateTime(r[c]); }

		/// <summary>
		/// A null list becomes an empty array, which the queries' cardinality(...) = 0 test reads
		/// as all companies; Ids below does the same for id lists.
		/// </summary>
		private static string[] Empresas(List<string> codigos)
		{
			return codigos == null ? new string[0] : codigos.ToArray();
		}

		private static int[] Ids(List<int> ids)
		{
			return ids == null ? new int[0] : ids.ToArray();
		}

		/// <summary>"and" clause keeping (INCLUIR) or dropping (EXCLUIR) the ids of the list; none when the list is empty.</summary>
		private static string FiltroIds(string coluna, OpcoesInclusaoExclusao opcao, List<int> ids, string parametro)
		{
			if (ids == null || ids.Count == 0)
				return "";
			// Any option other than INCLUIR takes the exclusion form, which also keeps rows whose
			// column is null; for example, EXCLUIR with [5] on d.naturezadocumento yields " and
			// (d.naturezadocumento is null or not d.naturezadocumento = any(@p3))".
			return opcao == OpcoesInclusaoExclusao.INCLUIR ? " and " + coluna + " = any(" + parametro + ")"
				: " and (" + coluna + " is null or not " + coluna + " = any(" + parametro + "))";
		}

		private Natureza Natureza(DataRow r, string c)
		{
			if (naturezas == null)
			{
				naturezas = new Dictionary<int, Natureza>();
				Dictionary<string, Natureza> porEstrutura = new Dictionary<string, Natureza>();
				// The first pass loads every nature and indexes it both by autoid and by its
				// dotted structure; when two natures share a structure, the later one replaces the
				// earlier one in porEstrutura.
				foreach (DataRow n in pb.ExecuteQuery("select autoid, estrutura, descricao from naturezas").Rows)
				{
					Natureza natureza = new Natureza();
					natureza.AutoId = Convert.ToInt32(n["autoid"]);
					natureza.Estrutura = Texto(n, "estrutura");
					natureza.Descricao = Texto(n, "descricao");
					naturezas[natureza.AutoId] = natureza;
					porEstrutura[natureza.Estrutura] = natureza;
				}
				foreach (Natureza natureza in naturezas.Values)
				{
					// The second pass links each nature to the one whose structure is its prefix
					// up to the last dot: "1.02.003" gets "1.02" as NaturezaSuperior if that
					// nature exists. A structure with no dot, or one starting with a dot, gets no
					// parent.
					int ponto = natureza.Estrutura.LastIndexOf('.');
					Natureza superior;
					if (ponto > 0 && porEstrutura.TryGetValue(natureza.Estrutura.Substring(0, ponto), out superior))
						natureza.NaturezaSuperior = superior;
				}
			}
			Natureza achada;
			return !r.IsNull(c) && naturezas.TryGetValue(Convert.ToInt32(r[c]), out achada) ? achada : null;
		}

		private ContaCaixa Conta(DataRow r, string c)
		{
			if (contas == null)
			{
				contas = new Dictionary<int, ContaCaixa>();
				// The empty filter appends nothing after "where true", so every account is cached
				// regardless of company or deactivation.
				foreach (ContaCaixa conta in LerContas("", new object[0]))
					contas[conta.AutoId] = conta;
			}
			ContaCaixa achada;
			return !r.IsNull(c) && contas.TryGetValue(Convert.ToInt32(r[c]), out achada) ? achada : null;
		}

		private List<ContaCaixa> LerContas(string filtro, object[] valores)
		{
			List<ContaCaixa> lista = new List<ContaCaixa>();
			// The caller's filter is appended to "where true", so it must start with " and", and
			// its values fill @p0, @p1 in order; accounts come back sorted by codigo.
			DataTable tabela = pb.ExecuteQuery("select c.autoid, c.codigo, c.tipo, c.desativada, coalesce(t.aplicacao, false) as aplicacao, " +
				"coalesce(t.gerarfluxo, false) as gerarfluxo, b.numero as banconumero, b.descricao as banco from contascaixas c " +
				"left join tiposconta t on t.autoid = c.tipoct left join agencias a on a.autoid = c.agenciaconta " +
				"left join bancos b on b.autoid = a.bancoagencia where true" + filtro + " order by c.codigo", valores);
			foreach (DataRow r in tabela.Rows)
			{
				ContaCaixa conta = new ContaCaixa();
				conta.AutoId = Convert.ToInt32(r["autoid"]);
				conta.Codigo = Texto(r, "codigo");
				// Any tipo other than "CX", including a missing one, counts as a bank account, and
				// a null desativada counts as active.
				conta.EhConta = Texto(r, "tipo") != "CX";
				conta.Ativa = !Sim(r, "desativada");
				conta.Aplicacao = Sim(r, "aplicacao");
				conta.GeraFluxoCaixa = Sim(r, "gerarfluxo");
				conta.BancoNumero = Texto(r, "banconumero");
				conta.Banco = Texto(r, "banco");
				lista.Add(conta);
			}
			return lista;
		}

		public List<DocumentoBancario> ObterDocumentosBancariosExcetoRecebimentosPagamentos(DateTime dataInicial, DateTime dataFinal, List<string> filtroCodigosEmpresas)
		{
			// Half-open window: for 01/03 to 31/03 it keeps launches from 01/03 00:00 up to just
			// before 01/04 00:00, so the whole last day counts. It leaves out cancelled documents,
			// those tied to a write-off through docbaixa, and those referenced by a payment.
			DataTable tabela = pb.ExecuteQuery("select d.autoid, d.operacao, d.numero, d.datalancamento, d.valor, d.filtroempresa, d.contacaixadocumento, " +
				"d.tipo, t.codigo as tipocodigo, t.documento, t.naturezatipodocumento, " + MOVIMENTO + " as movimento, d.documentoorigem, " +
				"exists (select 1 from documentosbancos o where o.documentoorigem = d.autoid) as temcontrapartida " +
				"from documentosbancos d left join tiposdocumentobancario t on t.autoid = d.tipo " +
				"where coalesce(d.situacao, '') <> 'C' and d.datalancamento >= @p0 and d.datalancamento < @p1 and d.docbaixa is null " +
				"and not exists (select 1 from pagamentos p where p.documentobc = d.autoid) " +
				"and (cardinality(@p2::varchar[]) = 0 or d.filtroempresa = any(@p2)) order by d.datalancamento, d.autoid",
				dataInicial.Date, dataFinal.Date.AddDays(1), Empresas(filtroCodigosEmpresas));
			List<DocumentoBancario> lista = new List<DocumentoBancario>();
			foreach (DataRow r in tabela.Rows)
			{
				DocumentoBancario doc = new DocumentoBancario();
				doc.AutoId = Convert.ToInt32(r["autoid"]);
				doc.Operacao = r.IsNull("operacao") ? (short)0 : Convert.ToInt16(r["operacao"]);
				// TemContrapartida means another document names this one as its origin, and
				// EhContrapartida means this one has an origin. EhCredito comes from MOVIMENTO, so
				// a transfer's origin reads as a debit and its counterpart as a credit.
				doc.TemContrapartida = Sim(r, "temcontrapartida");
				doc.EhContrapartida = !r.IsNull("documentoorigem");
				doc.EhAplicacao = Texto(r, "documento") == "AP";
				doc.EhCredito = Texto(r, "movimento") == "C";
				doc.ContaCaixaDocumento = Conta(r, "contacaixadocumento");
				doc.IdTipoDocumentoBancario = r.IsNull("tipo") ? 0 : Convert.ToInt32(r["tipo"]);
				doc.FiltroEmpresa = Texto(r, "filtroempresa");
				doc.Tipo = Texto(r, "tipocodigo");
				doc.Numero = Texto(r, "numero");
				doc.Data = Data(r, "datalancamento");
				doc.Valor = Valor(r, "valor");
				doc.NaturezaMovimento = Natureza(r, "naturezatipodocumento");
				lista.Add(doc);
			}
			return lista;
		}

		/// <summary>Receivables issued up to dataEmissaoFinal, less those wholly received before naoLiquidadosAntesDe (DataQuitacao is a due date)
		/// and those cancelled (status C).</summary>
		public List<DocumentoReceber> ObterDocumentosReceber(DateTime dataEmissaoFinal, OpcoesInclusaoExclusao incluirOuExcluirNaturezas, List<int> filtroIdNaturezas,
			List<string> filtroCodigosEmpresas, DateTime naoLiquidadosAntesDe)
		{
			// Keeps documents issued before the day after dataEmissaoFinal if no principal was
			// received, if received principal is still below the amount plus any renegotiated
			// amount, or if a receipt is dated on or after naoLiquidadosAntesDe. The id array is
			// bound as @p3 even when FiltroIds adds no clause, so the cancelled code "C" stays at
			// @p4.
			DataTable tabela = pb.ExecuteQuery("select d.autoid, d.numerodocumento, d.dataemissao, d.totalareceber, d.empresadocumento, d.naturezadocumentosreceber, " +
				"t.codigo as tipocodigo, coalesce(t.adiantamentotipodocumento, false) as adiantamento, coalesce(t.gerarfluxocaixa, false) as gerarfluxo, " +
				"coalesce(p.razaosocial, p.nome) as cliente from documentosreceber d left join tiposdocumentos t on t.autoid = d.tipodocumentodocumento " +
				"left join clientes c on c.autoid = d.clientedocumento left join pessoas p on p.autoid = c.pessoacliente " +
				"where d.dataemissao < @p0 and (coalesce(d.totalprincipalrecebido, 0) = 0 or coalesce(d.totalprincipalrecebido, 0) < coalesce(d.totalareceber, 0) + " +
				"coalesce(d.totalareceberrenegociado, 0) or exists (select 1 from recebimentos r join documentosbaixas b on b.autoid = r.documentobaixarecebimento " +
				"where r.documentoreceberrecebimento = d.autoid and b.datarecebimento >= @p1)) " +
				"and (cardinality(@p2::varchar[]) = 0 or d.empresadocumento = any(@p2))" +
				" and not exists (select 1 from statusdocumentosreceber s where s.autoid = d.statusdocumento and s.codigo = @p4)" +
				FiltroIds("d.naturezadocumentosreceber", incluirOuExcluirNaturezas, filtroIdNaturezas, "@p3") + " order by d.dataemissao, d.autoid",
				dataEmissaoFinal.Date.AddDays(1), naoLiquidadosAntesDe.Date, Empresas(filtroCodigosEmpresas), Ids(filtroIdNaturezas), "C");
			Dictionary<int, DocumentoReceber> documentos = new Dictionary<int, DocumentoReceber>();
			List<DocumentoReceber> lista = new List<DocumentoReceber>();
			foreach (DataRow r in tabela.Rows)
			{
				DocumentoReceber doc = new DocumentoReceber();
				doc.AutoId = Convert.ToInt32(r["autoid"]);
				doc.DataEmissao = Data(r, "dataemissao");
				doc.TotalAReceber = Valor(r, "totalareceber");
				doc.EhAdiantamento = Sim(r, "adiantamento");
				doc.GeraFluxoCaixa = Sim(r, "gerarfluxo");
				doc.DescricaoCliente = Texto(r, "cliente");
				doc.FiltroEmpresa = Texto(r, "empresadocumento");
				doc.Tipo = Texto(r, "tipocodigo");
				doc.Numero = Texto(r, "numerodocumento");
				doc.NaturezaMovimento = Natureza(r, "naturezadocumentosreceber");
				documentos[doc.AutoId] = doc;
				lista.Add(doc);
			}
			// With no documents the receipts query is skipped; otherwise the receipts of all
			// listed ids are fetched in one query.
			if (documentos.Count == 0)
				return lista;
			// Each receipt's account is the lowest contacaixadocumento among the bank documents of
			// its write-off, or null when there are none. Rows come ordered by receipt date, so
			// each document's Recebimentos are added in date order.
			DataTable recebimentos = pb.ExecuteQuery("select r.autoid, r.documentoreceberrecebimento, r.valorprincrecebidorecebimento, r.valorrecebidorecebimento, " +
				"b.datarecebimento, b.numerodocumento, tr.codigo as tipocodigo, coalesce(tr.tipooperacaorecebimento, '') as operacao, " +
				"(select min(db.contacaixadocumento) from documentosbancos db where db.docbaixa = b.autoid) as contacaixa " +
				"from recebimentos r join documentosbaixas b on b.autoid = r.documentobaixarecebimento " +
				"left join tiposrecebimentos tr on tr.autoid = b.tiporecebimentobaixa where r.documentoreceberrecebimento = any(@p0) order by b.datarecebimento, r.autoid",
				new List<int>(documentos.Keys).ToArray());
			foreach (DataRow r in recebimentos.Rows)
			{
				DocumentoReceber doc = documentos[Convert.ToInt32(r["documentoreceberrecebimento"])];
				Recebimento rec = new Recebimento();
				rec.AutoId = Convert.ToInt32(r["autoid"]);
				rec.DocumentoRecebido = doc;
				rec.ValorPrincRecebidoRecebimento = Valor(r, "valorprincrecebidorecebimento");
				rec.ContaCaixa = Conta(r, "contacaixa");
				// Operation "AD" marks an advance and "EC" an encontro de contas; any other code
				// sets neither flag.
				rec.ComAdiantamento = Texto(r, "operacao") == "AD";
				rec.EhEncontroContas = Texto(r, "operacao") == "EC";
				rec.DescricaoCliente = doc.DescricaoCliente;
				rec.Tipo = Texto(r, "tipocodigo");
				rec.Numero = Texto(r, "numerodocumento");
				rec.Data = Data(r, "datarecebimento");
				rec.Valor = Valor(r, "valorrecebidorecebimento");
				doc.Recebimentos.Add(rec);
			}
			return lista;
		}

		public List<Pagamento> ObterPagamentos(DateTime dataInicial, DateTime dataFinal, OpcoesInclusaoExclusao incluirOuExcluirNaturezas, List<int> filtroIdNaturezas,
			List<string> filtroCodigosEmpresas)
		{
			// Uses the same half-open window as the bank documents, and a null cancelado counts as
			// not cancelled. The account comes from the payment's bank document, falling back to
			// the compromisso's account. The nature filter applies to the linked documento's
			// nature.
			DataTable tabela = pb.ExecuteQuery("select p.autoid, p.numero, p.data, p.valorapagar, p.filtroempresa, p.compromissoadiantamento, p.clienteencontrocontas, " +
				"p.credordevolucao, tr.codigo as tipocodigo, d.naturezadocumento, coalesce(td.gerarfluxocaixa, false) as gerarfluxo, " +
				"coalesce(db.contacaixadocumento, c.contacaixapagamento) as contacaixa, coalesce(pe.razaosocial, pe.nome) as credor " +
				"from pagamentos p left join tiposrecebimentos tr on tr.autoid = p.tipo left join compromissos c on c.autoid = p.compromissopagamento " +
				"left join documentos d on d.autoid = c.documentocompromisso left join tiposdocumentos td on td.autoid = d.tipodocdocumento " +
				"left join documentosbancos db on db.autoid = p.documentobc left join credores cr on cr.autoid = d.credordocumento " +
				"left join pessoas pe on pe.autoid = cr.pessoacredor " +
				"where not coalesce(p.cancelado, false) and p.data >= @p0 and p.data < @p1 and (cardinality(@p2::varchar[]) = 0 or p.filtroempresa = any(@p2))" +
				FiltroIds("d.naturezadocumento", incluirOuExcluirNaturezas, filtroIdNaturezas, "@p3") + " order by p.data, p.autoid",
				dataInicial.Date, dataFinal.Date.AddDays(1), Empresas(filtroCodigosEmpresas), Ids(filtroIdNaturezas));
			List<Pagamento> lista = new List<Pagamento>();
			foreach (DataRow r in tabela.Rows)
			{
				Pagamento pag = new Pagamento();
				pag.AutoId = Convert.ToInt32(r["autoid"]);
				// The flags come from which optional links are set: an advance compromisso, a
				// client for encontro de contas, or a creditor for a devolucao. A devolucao also
				// counts as encontro de contas.
				pag.ComAdiantamento = !r.IsNull("compromissoadiantamento");
				pag.ContaCaixa = Conta(r, "contacaixa");
				pag.TipoDocumentoGeraFluxoCaixa = Sim(r, "gerarfluxo");
				pag.EhEncontroContas = !r.IsNull("clienteencontrocontas") || !r.IsNull("credordevolucao");
				pag.EhEncontroContasDevolucao = !r.IsNull("credordevolucao");
				pag.DescricaoCredor = Texto(r, "credor");
				pag.FiltroEmpresa = Texto(r, "filtroempresa");
				pag.Tipo = Texto(r, "tipocodigo");
				pag.Numero = Texto(r, "numero");
				pag.Data = Data(r, "data");
				pag.Valor = Valor(r, "valorapagar");
				pag.NaturezaMovimento = Natureza(r, "naturezadocumento");
				lista.Add(pag);
			}
			return lista;
		}

		public List<ContaCaixa> ObterContasCaixas(List<string> filtroCodigosEmpresas, OpcoesInclusaoExclusao incluirOuExcluirContasCaixas, List<int> filtroIdContasCaixas)
		{
			// The company filter on empresacontacaixa is @p0 and the account id filter is @p1;
			// both are bound even when empty.
			return LerContas(" and (cardinality(@p0::varchar[]) = 0 or c.empresacontacaixa = any(@p0))" +
				FiltroIds("c.autoid", incluirOuExcluirContasCaixas, filtroIdContasCaixas, "@p1"),
				new object[] { Empresas(filtroCodigosEmpresas), Ids(filtroIdContasCaixas) });
		}

		/// <summary>Credits less debits of the account's bank documents launched up to the end of that day (cancelled ones left out).</summary>
		public decimal ObterSaldo(ContaCaixa contaCaixa, DateTime data)
		{
			// Uses MOVIMENTO, so transfers count against the origin and for the counterpart; for
			// example, credits of 100 and 50 with a debit of 30 up to that day give 120, and an
			// account with no documents gives 0. Unlike the documents listing, it keeps write-off
			// and payment documents.
			DataTable tabela = pb.ExecuteQuery("select coalesce(sum(case " + MOVIMENTO + " when 'C' then d.valor when 'D' then -d.valor else 0 end), 0) as saldo " +
				"from documentosbancos d left join tiposdocumentobancario t on t.autoid = d.tipo " +
				"where coalesce(d.situacao, '') <> 'C' and d.contacaixadocumento = @p0 and d.datalancamento < @p1",
				contaCaixa.AutoId, data.Date.AddDays(1));
			return Valor(tabela.Rows[0], "saldo");
		}

		/// <summary>Export receivables still open at that date (receipt types flagged Exportacao); ACC, order and contract balances have no table.</summary>
		public ResumoExportacao ObterDadosExportacao(DateTime dataReferencia)
		{
			// For each export receivable issued up to that day, takes the amount less the
			// principal received up to that day, and sums these over all such documents; 1000 with
			// 400 received gives 600, and no documents give 0.
			DataTable tabela = pb.ExecuteQuery("select coalesce(sum(d.totalareceber - coalesce((select sum(r.valorprincrecebidorecebimento) from recebimentos r " +
				"join documentosbaixas b on b.autoid = r.documentobaixarecebimento where r.documentoreceberrecebimento = d.autoid and b.datarecebimento < @p0), 0)), 0) as valor " +
				"from documentosreceber d join tiposrecebimentos tr on tr.autoid = d.filtrotiporecebimento where tr.exportacao and d.dataemissao < @p0",
				dataReferencia.Date.AddDays(1));
			ResumoExportacao resumo = new ResumoExportacao();
			resumo.Data = dataReferencia;
			resumo.ValorReceber = Valor(tabela.Rows[0], "valor");
			return resumo;
		}

		/// <summary>Latest quote (up to that day) of the foreign currency; 0 when there is none.</summary>
		public decimal ObterValorVendaMoedaEstrangeira(DateTime dataCotacao)
		{
			// Looks across every currency flagged estrangeira and takes the newest quote dated up
			// to that day; on a tie it takes the highest autoid.
			DataTable tabela = pb.ExecuteQuery("select c.valor from cotacoes c join moedas m on m.autoid = c.codigo where m.estrangeira and c.datacotacao < @p0 " +
				"order by c.datacotacao desc, c.autoid desc limit 1", dataCotacao.Date.AddDays(1));
			return tabela.Rows.Count == 0 ? 0m : Valor(tabela.Rows[0], "valor");
		}
	}
}
