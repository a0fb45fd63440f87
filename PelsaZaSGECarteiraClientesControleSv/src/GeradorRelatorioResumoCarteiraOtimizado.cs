/*
 * Builds a customer-portfolio summary report as a DataSet by running raw SQL through the
 * persistence broker and then adjusting the returned tables in memory. Gerar always fills a
 * monthly "Result" table of receivables. Depending on inherited flags, it adds a "Concentracao"
 * table, which groups clients by number of units, and a "Perfil" table, which groups contracts by
 * number of installments. When the history flag is also set, each of those two queries runs again
 * over an unbounded date range, and its rows are appended to the same table, tagged by a
 * DentroPeriodo value of 1 or 0. Percentages and the optional swap to corrected values are then
 * applied separately to each DentroPeriodo group.
 */
using System;
using System.Data;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv {
    /// <summary>
    /// Reads the period dates, series type, date basis and the Corrigido and Gerar* flags from the
    /// base class. It also keeps the current company configuration, which every query here uses for
    /// its company filter.
    /// </summary>
    public class GeradorRelatorioResumoCarteiraOtimizado : GeradorRelatorioResumoCarteira {

        /// <summary>
        /// Dates go into the SQL as yyyy-MM-dd literals. The minimum and maximum below are the
        /// ContratoData bounds for the run that is not limited to the report period.
        /// </summary>
        private const string MASCARA_DATA_SQL = "yyyy-MM-dd";
        private const string DATA_MINIMA_SQL = "1800-01-01";
        private const string DATA_MAXIMA_SQL = "3000-12-31";

        /// <summary>
        /// Loaded once in the constructor and read by all three queries, so it must be non-null
        /// before Gerar runs.
        /// </summary>
        private ConfiguracaoCarteiraClientes config = null;

        /// <summary>
        /// The same broker is passed to the base class and used here to load the configuration of
        /// the current company.
        /// </summary>
        public GeradorRelatorioResumoCarteiraOtimizado(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) {
            config = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
        }

        /// <summary>
        /// The order matters. Each Popular* call with true creates its table and adds the
        /// percentage columns, and the following call with false appends its rows to that table.
        /// History rows are produced only inside their own section, because the history check is
        /// nested under each section's flag.
        /// </summary>
        public override DataSet Gerar() {
            DataSet ds = new DataSet();

            Popular(ds);
            if (GerarDadosConcentracao) {
                PopularConcentracao(ds, true);
                if (GerarDadosHistorico) {
                    PopularConcentracao(ds, false);
                }
            }

            if (GerarDadosPerfil) {
                PopularPerfil(ds, true);
                if (GerarDadosHistorico) {
                    PopularPerfil(ds, false);
                }
            }

            return ds;
        }

        /// <summary>
        /// Fills "Result" with one row per year and month of the chosen document date. Each row
        /// combines what was due, settled and received late or early for documents of that month
        /// with all receipts dated in that calendar month.
        /// </summary>
        private void Popular(DataSet ds) {
            // Cancelled documents are excluded by status id, so the status with code "C" is loaded
            // first to supply placeholder {1}.
            StatusDocumentosReceber stDocCancelado = new StatusDocumentosReceber(brabevexPb);
            stDocCancelado.Codigo = "C";
            stDocCancelado.Load();

            // dadosParte1 groups documents by the month of column {6} and joins each document to
            // all of its receipts, whatever their dates. Delay buckets use the day difference
            // between that column and each receipt date. For example, a document dated 10 July and
            // received 25 July gives 15 and lands in 11 to 20, while a negative difference counts
            // as early. Overdue-open totals take documents dated before {3} with no principal
            // received. recebimentoNoMes is left-joined, so a month with receipts but no documents
            // does not appear.
            string sql = @"
select dadosParte1.Ano, dadosParte1.Mes,  --TODO
	dadosParte1.ValorPrevisto,
	dadosParte1.ValorPrevisto_Corrigido,
	dadosParte1.QuantidadePrevista, 
	dadosParte1.ValorQuitadoBaixado ValorQuitado, 
	dadosParte1.ValorQuitadoBaixado_Corrigido ValorQuitado_Corrigido, 
	dadosParte1.QuantidadeQuitadoBaixado QuantidadeQuitada,
	recAntes QuantidadeRecebidoAntecipado, 
	recDia QuantidadeRecebidoNoDia,
	rec110 QuantidadeRecebidoAtrasoAte10dias, 
	rec1120 QuantidadeRecebidoAtrasoAte20dias, 
	rec2130 QuantidadeRecebidoAtrasoAte30dias, 
	rec31mais QuantidadeRecebidoAtrasoMais30dias, 
	isnull(ValorRecebidoNoMes, 0) ValorRecebido,
	isnull(ValorRecebidoNoMes_Corrigido, 0) ValorRecebido_Corrigido,
	(ValorPrevisto - ValorQuitadoBaixado) ValorAberto,
	(ValorPrevisto_Corrigido - ValorQuitadoBaixado_Corrigido) ValorAberto_Corrigido, 
	(QuantidadePrevista - QuantidadeQuitadoBaixado) QuantidadeAberta,  --TODO
	vrecAntes ValorRecebidoAntecipado, 
	vrecDia ValorRecebidoNoDia, 
	vrec110 ValorRecebidoAtrasoAte10dias, 
	vrec1120 ValorRecebidoAtrasoAte20dias, 
	vrec2130 ValorRecebidoAtrasoAte30dias, 
	vrec31mais ValorRecebidoAtrasoMais30dias,
	vrecAntes_Corrigido ValorRecebidoAntecipado_Corrigido, 
	vrecDia_Corrigido ValorRecebidoNoDia_Corrigido, 
	vrec110_Corrigido ValorRecebidoAtrasoAte10dias_Corrigido, 
	vrec1120_Corrigido ValorRecebidoAtrasoAte20dias_Corrigido, 
	vrec2130_Corrigido ValorRecebidoAtrasoAte30dias_Corrigido, 
	vrec31mais_Corrigido ValorRecebidoAtrasoMais30dias_Corrigido,
	dadosParte1.ValorAbertoAtrasado, dadosParte1.ValorAbertoAtrasado_Corrigido, dadosParte1.QuantidadeAbertoAtrasado
from (
	select year(d.{6}) Ano, month(d.{6}) Mes, 
		sum(d.totalareceber) ValorPrevisto, 
		sum(d.totalareceber + isnull(d.TotalaReceberRenegociado, 0) + isnull(d.TotalRecebido, 0) - isnull(d.TotalPrincipalRecebido, 0)) ValorPrevisto_Corrigido, 
		count(d.autoid) QuantidadePrevista, 
		sum(isnull(recebimentoPerfilAtraso.ValorQuitadoBaixado, 0)) ValorQuitadoBaixado, 
		sum(isnull(recebimentoPerfilAtraso.ValorQuitadoBaixado_Corrigido, 0)) ValorQuitadoBaixado_Corrigido, 
		sum(isnull(recebimentoPerfilAtraso.QuantidadeQuitadoBaixado, 0)) QuantidadeQuitadoBaixado,
		sum(isnull(recAntes,0)) recAntes, 
		sum(isnull(recDia,0)) recDia, 
		sum(isnull(rec110,0)) rec110, 
		sum(isnull(rec1120,0)) rec1120, 
		sum(isnull(rec2130,0)) rec2130, 
		sum(isnull(rec31mais,0)) rec31mais,
		sum(isnull(vrecAntes, 0)) vrecAntes, 
		sum(isnull(vrecDia, 0)) vrecDia, 
		sum(isnull(vrec110, 0)) vrec110,
		sum(isnull(vrec1120, 0)) vrec1120, 
		sum(isnull(vrec2130, 0)) vrec2130, 
		sum(isnull(vrec31mais, 0)) vrec31mais,
		sum(isnull(vrecAntes_Corrigido, 0)) vrecAntes_Corrigido, 
		sum(isnull(vrecDia_Corrigido, 0)) vrecDia_Corrigido, 
		sum(isnull(vrec110_Corrigido, 0)) vrec110_Corrigido,
		sum(isnull(vrec1120_Corrigido, 0)) vrec1120_Corrigido, 
		sum(isnull(vrec2130_Corrigido, 0)) vrec2130_Corrigido, 
		sum(isnull(vrec31mais_Corrigido, 0)) vrec31mais_Corrigido,
		sum(case when d.{6} < '{3}' and isnull(d.TotalPrincipalRecebido, 0) = 0 then d.totalareceber else 0 end) ValorAbertoAtrasado, 
		sum(case when d.{6} < '{3}' and isnull(d.TotalPrincipalRecebido, 0) = 0 then d.totalareceber + isnull(d.TotalaReceberRenegociado, 0) + isnull(d.TotalRecebido, 0) - isnull(d.TotalPrincipalRecebido, 0)  else 0 end) ValorAbertoAtrasado_Corrigido, 
		count(distinct (case when d.{6} < '{3}' and isnull(d.TotalPrincipalRecebido, 0) = 0 then d.autoid else null end)) QuantidadeAbertoAtrasado
	from documentosreceber d
	left outer join (
		select r.documentoreceberrecebimento, 
			sum(r.valorprincrecebidorecebimento-isnull(e.ValorEstorno,0)) ValorQuitadoBaixado, 
			sum(r.valorrecebidorecebimento-isnull(e.ValorEstorno,0)) ValorQuitadoBaixado_Corrigido, 
			count(distinct r.documentoreceberrecebimento) QuantidadeQuitadoBaixado, --teoricamente vai dar sempre 1 por causa do distinct
			count(distinct case when datediff(day, d.{6}, r.datarecebimento) < 0 then r.documentoreceberrecebimento else null end) recAntes,
			count(distinct case when datediff(day, d.{6}, r.datarecebimento) = 0 then r.documentoreceberrecebimento else null end) recDia,
			count(distinct case when datediff(day, d.{6}, r.datarecebimento) between 1 and 10 then r.documentoreceberrecebimento else null end) rec110,
			count(distinct case when datediff(day, d.{6}, r.datarecebimento) between 11 and 20 then r.documentoreceberrecebimento else null end) rec1120,
			count(distinct case when datediff(day, d.{6}, r.datarecebimento) between 21 and 30 then r.documentoreceberrecebimento else null end) rec2130,
			count(distinct case when datediff(day, d.{6}, r.datarecebimento) > 30 then r.documentoreceberrecebimento else null end) rec31mais,
			sum(case when datediff(day, d.{6}, r.datarecebimento) < 0 then r.ValorPrincRecebidoRecebimento else 0 end) vrecAntes,
			sum(case when datediff(day, d.{6}, r.datarecebimento) = 0 then r.ValorPrincRecebidoRecebimento else 0 end) vrecDia,
			sum(case when datediff(day, d.{6}, r.datarecebimento) between 1 and 10 then r.ValorPrincRecebidoRecebimento else 0 end) vrec110,
			sum(case when datediff(day, d.{6}, r.datarecebimento) between 11 and 20 then r.ValorPrincRecebidoRecebimento else 0 end) vrec1120,
			sum(case when datediff(day, d.{6}, r.datarecebimento) between 21 and 30 then r.ValorPrincRecebidoRecebimento else 0 end) vrec2130,
			sum(case when datediff(day, d.{6}, r.datarecebimento) > 30 then r.ValorPrincRecebidoRecebimento else 0 end) vrec31mais,
			sum(case when datediff(day, d.{6}, r.datarecebimento) < 0 then r.ValorRecebidoRecebimento else 0 end) vrecAntes_Corrigido,
			sum(case when datediff(day, d.{6}, r.datarecebimento) = 0 then r.ValorRecebidoRecebimento else 0 end) vrecDia_Corrigido,
			sum(case when datediff(day, d.{6}, r.datarecebimento) between 1 and 10 then r.ValorRecebidoRecebimento else 0 end) vrec110_Corrigido,
			sum(case when datediff(day, d.{6}, r.datarecebimento) between 11 and 20 then r.ValorRecebidoRecebimento else 0 end) vrec1120_Corrigido,
			sum(case when datediff(day, d.{6}, r.datarecebimento) between 21 and 30 then r.ValorRecebidoRecebimento else 0 end) vrec2130_Corrigido,
			sum(case when datediff(day, d.{6}, r.datarecebimento) > 30 then r.ValorRecebidoRecebimento else 0 end) vrec31mais_Corrigido
		from recebimento r
		inner join documentosreceber d on d.autoid = r.documentoreceberrecebimento
		left outer join estornorecebimento e on e.recebimentoestorno = r.autoid
		where empresadocumento='{0}' and d.statusdocumento <> {1} and tipodocumentodocumento={2}
		group by r.documentoreceberrecebimento
	) recebimentoPerfilAtraso on recebimentoPerfilAtraso.documentoreceberrecebimento = d.autoid --tudo o que foi recebido do documento, independente da data do recebimento
	where empresadocumento='{0}' and d.statusdocumento <> {1} and tipodocumentodocumento={2}
{4} and d.AutoId in (
{4} 	select p.DocumentoReceberCorrespondente
{4} 	from ParcelaGrupoRecebimento p
{4} 	inner join GrupoRecebimento g on g.AutoId = p.GrupoRecebimentoOrigem
{4} 	inner join PropostaVendaUnidade pv on pv.AutoId = g.Proposta
{4} 	where g.TipoSerie = {5} and pv.EmpresaProponente={7}
{4} )
	group by year(d.{6}), month(d.{6})
) dadosParte1
left outer join (
	select year(r.datarecebimento) Ano, month(r.datarecebimento) Mes, 
		sum(r.valorprincrecebidorecebimento-isnull(e.ValorEstorno,0)) ValorRecebidoNoMes,
		sum(r.valorrecebidorecebimento-isnull(e.ValorEstorno,0)) ValorRecebidoNoMes_Corrigido
	from recebimento r
	inner join documentosreceber d on d.autoid = r.documentoreceberrecebimento
	left outer join estornorecebimento e on e.recebimentoestorno = r.autoid
	where empresadocumento='{0}' and d.statusdocumento <> {1} and tipodocumentodocumento={2}
	group by year(r.datarecebimento), month(r.datarecebimento)
) recebimentoNoMes on recebimentoNoMes.Ano=dadosParte1.Ano and recebimentoNoMes.Mes=dadosParte1.Mes -- todos os recebimentos no mês/ano, independente de qual documento
order by dadosParte1.Ano, dadosParte1.Mes";
            // {0} is the company code with single quotes doubled to fit the quoted literal; {1}
            // the cancelled status id; {2} the installment document type; {3} today's date for the
            // overdue test; {6} the date column; {7} the company AutoId. When TipoSerie is null,
            // {4} becomes "--", which turns every line of the series subquery into an SQL line
            // comment. {5} then holds a 0 that sits inside that comment.
            sql = string.Format(sql,
                (Convert.ToString(config.EmpresaConfigurada.Codigo) ?? "").Replace("'", "''"),
                stDocCancelado.AutoId,
                config.TipoDocumentoParcelas.AutoId,
                DateTime.Today.ToString(MASCARA_DATA_SQL),
                TipoSerie == null ? "--" : "", //o char '{' não poderá ser usado neste caso pois já é usado como separador de posição (string.Format)
                TipoSerie == null ? 0 : TipoSerie.AutoId,
                ObterNomeCampoParaEfeitoFiltroDataDocumento(),
                config.EmpresaConfigurada.AutoId);

            // Run is called once for "Result", so the table is created here rather than appended
            // to.
            Run(ds, sql, "Result");

            //complementando as informações retornadas pelo sql para permitir joins/compute
            ds.Tables["Result"].Columns.Add("MesAno", typeof(DateTime));
            foreach (DataRow dr in ds.Tables["Result"].Rows) {
                // Ano and Mes come from SQL year() and month() as int, or null when the date
                // column is empty, which leaves MesAno null. Day 1 gives a month key; for
                // example, 2023 and 7 become 2023-07-01.
                if (dr["Ano"] != DBNull.Value && dr["Mes"] != DBNull.Value)
                    dr["MesAno"] = new DateTime((int)dr["Ano"], (int)dr["Mes"], 1);

                // With Corrigido set, the corrected amounts are copied over the plain value
                // columns, so readers use the same column names either way. Counts have no
                // corrected version and stay unchanged, and the _Corrigido columns remain in the
                // table.
                if (Corrigido) {
                    dr["ValorPrevisto"] = dr["ValorPrevisto_Corrigido"];
                    dr["ValorQuitado"] = dr["ValorQuitado_Corrigido"];
                    dr["ValorRecebido"] = dr["ValorRecebido_Corrigido"];
                    dr["ValorAberto"] = dr["ValorAberto_Corrigido"];
                    dr["ValorRecebidoAntecipado"] = dr["ValorRecebidoAntecipado_Corrigido"];
                    dr["ValorRecebidoNoDia"] = dr["ValorRecebidoNoDia_Corrigido"];
                    dr["ValorRecebidoAtrasoAte10dias"] = dr["ValorRecebidoAtrasoAte10dias_Corrigido"];
                    dr["ValorRecebidoAtrasoAte20dias"] = dr["ValorRecebidoAtrasoAte20dias_Corrigido"];
                    dr["ValorRecebidoAtrasoAte30dias"] = dr["ValorRecebidoAtrasoAte30dias_Corrigido"];
                    dr["ValorRecebidoAtrasoMais30dias"] = dr["ValorRecebidoAtrasoMais30dias_Corrigido"];
                    dr["ValorAbertoAtrasado"] = dr["ValorAbertoAtrasado_Corrigido"];
                }
            }
        }

        /// <summary>
        /// Fills or extends "Concentracao". Contracted proposals without ContratoDataDistrato are
        /// grouped by client, and clients are then grouped by how many units they hold. Each group
        /// gets its client count, total contract value and statistics over installment values. With
        /// dentroPeriodo false, the 1800 and 3000 bounds give the all-time rows.
        /// </summary>
        private void PopularConcentracao(DataSet ds, bool dentroPeriodo) {
            // The total value is summed in a separate subquery without the installment join,
            // because that join repeats each client once per installment and would multiply
            // ValorVenda. The two halves meet on QuantidadeUnidades. A client with no installment
            // in groups with Unica = 0 and substituido = 0 gets null from the left join, and
            // isnull turns that into a zero that enters min, avg and stdev. For example, two
            // clients with 2 units and one client with 1 unit give two rows, one for 1 unit and
            // one for 2.
            string sql = @"
select 
	FaltaSoValorTotalContratos.QuantidadeUnidades,
	FaltaSoValorTotalContratos.QuantidadeClientes,
	CompletandoComValorTotalContratos.ValorTotalContratos,
	FaltaSoValorTotalContratos.MenorParcela,
	FaltaSoValorTotalContratos.MaiorParcela,
	FaltaSoValorTotalContratos.Media,
	FaltaSoValorTotalContratos.DesvioPadrao,
	FaltaSoValorTotalContratos.MenorParcela_Corrigido,
	FaltaSoValorTotalContratos.MaiorParcela_Corrigido,
	FaltaSoValorTotalContratos.Media_Corrigido,
	FaltaSoValorTotalContratos.DesvioPadrao_Corrigido,
	{3} DentroPeriodo
from (
	select
		UnidadesPorCliente.QuantidadeUnidades,
		count(distinct UnidadesPorCliente.ClienteProposta) QuantidadeClientes,
		min(isnull(Parcelas.ValorPrincipal, 0)) MenorParcela, 
		max(isnull(Parcelas.ValorPrincipal, 0)) MaiorParcela, 
		avg(isnull(Parcelas.ValorPrincipal, 0)) Media,
		stdev(isnull(Parcelas.ValorPrincipal, 0)) DesvioPadrao,
		min(isnull(Parcelas.ValorParcela, 0)) MenorParcela_Corrigido, 
		max(isnull(Parcelas.ValorParcela, 0)) MaiorParcela_Corrigido, 
		avg(isnull(Parcelas.ValorParcela, 0)) Media_Corrigido,
		stdev(isnull(Parcelas.ValorParcela, 0)) DesvioPadrao_Corrigido
	from (
		select 
			pv.ClienteProposta, 
			count(pv.UnidadeVendida) QuantidadeUnidades,
			sum(pv.ValorVenda) ValorTotalContratos
		from PropostaVendaUnidade pv
		where pv.EmpresaProponente = {0} and pv.PropostaContratada = 1 and pv.ContratoDataDistrato is null
		and pv.ContratoData >= '{1}' and pv.ContratoData <= '{2}'
		group by pv.ClienteProposta
	) UnidadesPorCliente
	left outer join (
		select pvy.ClienteProposta, py.ValorPrincipal, py.ValorParcela, py.NumeroParcelaGrupo
		from PropostaVendaUnidade pvy
		inner join GrupoRecebimento gy on gy.Proposta = pvy.AutoId
		inner join ParcelaGrupoRecebimento py on py.GrupoRecebimentoOrigem = gy.AutoId
		inner join TipoSerieRecebimento ty on ty.AutoId = gy.TipoSerie
		where pvy.EmpresaProponente = {0} and pvy.PropostaContratada = 1 and pvy.ContratoDataDistrato is null
		and pvy.ContratoData >= '{1}' and pvy.ContratoData <= '{2}'
		and ty.Unica = 0 and gy.substituido=0
	) Parcelas on Parcelas.ClienteProposta = UnidadesPorCliente.ClienteProposta
	group by UnidadesPorCliente.QuantidadeUnidades
) FaltaSoValorTotalContratos
inner join (
	select
		UnidadesPorCliente.QuantidadeUnidades,
		count(UnidadesPorCliente.ClienteProposta) QuantidadeClientes,
		sum(UnidadesPorCliente.ValorTotalContratos) ValorTotalContratos
	from (
		select 
			pv.ClienteProposta, 
			count(pv.UnidadeVendida) QuantidadeUnidades,
			sum(pv.ValorVenda) ValorTotalContratos
		from PropostaVendaUnidade pv
		where pv.EmpresaProponente = {0} and pv.PropostaContratada = 1 and pv.ContratoDataDistrato is null
		and pv.ContratoData >= '{1}' and pv.ContratoData <= '{2}'
		group by pv.ClienteProposta
	) UnidadesPorCliente
	group by UnidadesPorCliente.QuantidadeUnidades
) CompletandoComValorTotalContratos on CompletandoComValorTotalContratos.QuantidadeUnidades = FaltaSoValorTotalContratos.QuantidadeUnidades
order by FaltaSoValorTotalContratos.QuantidadeUnidades
";

            // {0} is the company id and {1} and {2} are inclusive ContratoData bounds. {3} is the
            // literal 1 or 0 returned as DentroPeriodo, so in-period and all-time rows can be told
            // apart in the shared table.
            sql = string.Format(sql, config.EmpresaConfigurada.AutoId,
                dentroPeriodo ? DataInicial.ToString(MASCARA_DATA_SQL) : DATA_MINIMA_SQL,
                dentroPeriodo ? DataFinal.ToString(MASCARA_DATA_SQL) : DATA_MAXIMA_SQL,
                dentroPeriodo ? 1 : 0);
            // On the second call the rows are appended by position to the existing table, which
            // works because both runs use the same select list.
            Run(ds, sql, "Concentracao");

            // Client counts are the basis for the quantity share.
            CompletarPerfilOuConcentracao(ds, "Concentracao", "QuantidadeClientes", dentroPeriodo);
        }

        /// <summary>
        /// Fills or extends "Perfil". Contracted proposals without ContratoDataDistrato are grouped
        /// by their total installment count over groups with Unica = 0 and substituido = 0, with 0
        /// for proposals that have none. Each group gets its contract count, sale value and
        /// installment statistics.
        /// </summary>
        private void PopularPerfil(DataSet ds, bool dentroPeriodo) {
            // Both sides compute a proposal's count as the sum of quantidadeparcelas under the
            // same group filter, so the join keys match. For example, a proposal with groups of 12
            // and 24 installments falls in the 36 row. The left join keeps the 0 group with zero
            // statistics, and the outer isnull falls back to the contract side's count.
            string sql = @"
select 
	isnull(DadosParcelas.QuantidadeParcelas, DadosContratos.QuantidadeParcelas) QuantidadeParcelas,
	isnull(DadosContratos.QuantidadeContratos, 0) QuantidadeContratos,
	isnull(DadosContratos.ValorVenda, 0) ValorTotalContratos,
	isnull(DadosParcelas.MenorParcela, 0) MenorParcela,
	isnull(DadosParcelas.MaiorParcela, 0) MaiorParcela,
	isnull(DadosParcelas.Media, 0) Media,
	isnull(DadosParcelas.DesvioPadrao, 0) DesvioPadrao,
	isnull(DadosParcelas.MenorParcela_Corrigido, 0) MenorParcela_Corrigido,
	isnull(DadosParcelas.MaiorParcela_Corrigido, 0) MaiorParcela_Corrigido,
	isnull(DadosParcelas.Media_Corrigido, 0) Media_Corrigido,
	isnull(DadosParcelas.DesvioPadrao_Corrigido, 0) DesvioPadrao_Corrigido,
	{3} DentroPeriodo
from (
	--subquery para contar as propostas contratadas conforme a quantidade de parcelas
	select 
		pv.QuantidadeParcelas,
		count(distinct pv.AutoId) QuantidadeContratos,
		sum(pv.ValorVenda) ValorVenda
	from (
		--subquery para incluir o valor de venda das propostas (sem repetição): a partir de todas as propostas contratadas da empresa
		select pvy.AutoId, pvy.ValorVenda, 
			isnull(gruposSerieNaoUnica.QuantidadeParcelas, 0) QuantidadeParcelas
		from PropostaVendaUnidade pvy
		left outer join (
			--subquery para contar as parcelas de cada proposta: a partir de todas as propostas que têm grupo de recebimento de série não única
			--é importante separar assim para não tirar as pospostas que só têm grupos de série única
			select Proposta, sum(QuantidadeParcelas) QuantidadeParcelas
			from gruporecebimento gy
			inner join tiposerierecebimento ty on ty.autoid = gy.tiposerie
			where ty.unica=0 and gy.substituido=0 --opcao: and gy.quantidadeparcelas > 1
			group by gy.Proposta
			--TODO filtrar por empresa, propostacontratada
		) gruposSerieNaoUnica on gruposSerieNaoUnica.proposta = pvy.autoid
		where pvy.empresaproponente={0} and pvy.propostacontratada=1 and pvy.ContratoDataDistrato is null
		and pvy.ContratoData >= '{1}' and pvy.ContratoData <= '{2}'
		group by pvy.AutoId, pvy.ValorVenda, gruposSerieNaoUnica.QuantidadeParcelas
		--esse select acima é necessário para evitar duplicidade caso um contrato tenha dois grupos de recebimentos com mesma quantidade de parcelas
	) pv
	group by QuantidadeParcelas
) DadosContratos --note que tem dados de todas as propostas contratadas da empresa corrente
left outer join (
	select
		TotalQuantidadeParcelasPorProposta.QuantidadeParcelas,
		min(isnull(pz.valorprincipal, 0)) MenorParcela, 
		max(isnull(pz.valorprincipal, 0)) MaiorParcela, 
		avg(isnull(pz.valorprincipal, 0)) Media,
		stdev(isnull(pz.valorprincipal, 0)) DesvioPadrao,
		min(isnull(pz.valorparcela, 0)) MenorParcela_Corrigido, 
		max(isnull(pz.valorparcela, 0)) MaiorParcela_Corrigido, 
		avg(isnull(pz.valorparcela, 0)) Media_Corrigido,
		stdev(isnull(pz.valorparcela, 0)) DesvioPadrao_Corrigido
	from ParcelaGrupoRecebimento pz 
	inner join GrupoRecebimento gz on gz.AutoId = pz.GrupoRecebimentoOrigem
	inner join TipoSerieRecebimento tz on tz.AutoId = gz.TipoSerie
	inner join PropostaVendaUnidade pvz on pvz.AutoId = gz.Proposta
	inner join (
		select 
			g.Proposta,
			sum(g.quantidadeparcelas) QuantidadeParcelas
		from gruporecebimento g
		inner join propostavendaunidade pvx on pvx.autoid = g.proposta
		inner join tiposerierecebimento tx on tx.autoid = g.tiposerie
		where g.substituido=0 and tx.unica=0 and pvx.empresaproponente={0} and pvx.propostacontratada=1 and pvx.ContratoDataDistrato is null
			and pvx.ContratoData >= '{1}' and pvx.ContratoData <= '{2}'
		group by g.Proposta
	) TotalQuantidadeParcelasPorProposta on TotalQuantidadeParcelasPorProposta.Proposta = gz.Proposta
	where gz.substituido=0 and tz.unica=0 and pvz.empresaproponente={0} and pvz.propostacontratada=1 and pvz.ContratoDataDistrato is null 
		and pvz.ContratoData >= '{1}' and pvz.ContratoData <= '{2}'
	group by TotalQuantidadeParcelasPorProposta.QuantidadeParcelas
) DadosParcelas --note que tem dados somente de propostas com parcelamento (e contratadas e da empresa corrente)
on DadosParcelas.QuantidadeParcelas = DadosContratos.QuantidadeParcelas
";

            // Same placeholders and period logic as the concentration query.
            sql = string.Format(sql, config.EmpresaConfigurada.AutoId,
                dentroPeriodo ? DataInicial.ToString(MASCARA_DATA_SQL) : DATA_MINIMA_SQL,
                dentroPeriodo ? DataFinal.ToString(MASCARA_DATA_SQL) : DATA_MAXIMA_SQL,
                dentroPeriodo ? 1 : 0);
            Run(ds, sql, "Perfil");

            // Contract counts are the basis for the quantity share.
            CompletarPerfilOuConcentracao(ds, "Perfil", "QuantidadeContratos", dentroPeriodo);
        }

        /// <summary>
        /// Runs one query and stores its rows in ds under tableName. The table is created on first
        /// use and appended to on later calls.
        /// </summary>
        private void Run(DataSet ds, string script, string tableName) {
            if (ds == null)
                throw new ArgumentNullException();

            // The result lands in a separate DataSet so it can be renamed and then copied or
            // merged into ds.
            DataSet tmp = new DataSet();
            brabevexPb.ExecuteQuery(script, tableName, false, tmp);
            // The first returned table is renamed so the lookups by tableName below find it.
            tmp.Tables[0].TableName = tableName;
            // Copy gives a table that is not attached to tmp, since a DataTable can belong to only
            // one DataSet.
            if (!ds.Tables.Contains(tableName)) {
                ds.Tables.Add(tmp.Tables[tableName].Copy());
            }
            else {
                // Rows are added by position from ItemArray, so the column order must match. The
                // target may already hold the two percentage columns, which these rows do not
                // carry.
                foreach (DataRow dr in tmp.Tables[tableName].Rows) {
                    ds.Tables[tableName].Rows.Add(dr.ItemArray);
                }
            }
        }

        /// <summary>
        /// Adds PercentualQuantidade and PercentualValor and fills them only for rows whose
        /// DentroPeriodo matches this run, so in-period and all-time rows each total 100 on their
        /// own. It also applies the Corrigido swap to those same rows.
        /// </summary>
        private void CompletarPerfilOuConcentracao(DataSet ds, string nomeTabela, string nomeColunaQuantidade, bool dentroPeriodo) {
            if (ds == null)
                throw new ArgumentNullException();

            // The columns are added on the first call for a table; the history call finds them
            // already present.
            if (!ds.Tables[nomeTabela].Columns.Contains("PercentualQuantidade"))
                ds.Tables[nomeTabela].Columns.Add("PercentualQuantidade", typeof(decimal));
            if (!ds.Tables[nomeTabela].Columns.Contains("PercentualValor"))
                ds.Tables[nomeTabela].Columns.Add("PercentualValor", typeof(decimal));

            // An empty table skips the step and leaves the new columns empty.
            if (ds.Tables[nomeTabela].Rows.Count > 0) {
                // Compute and Select both use this filter, so the totals and the updated rows come
                // from the same run.
                string filtro = "DentroPeriodo = " + (dentroPeriodo ? 1 : 0);
                decimal totalQuantidade = Convert.ToDecimal(ds.Tables[nomeTabela].Compute("SUM(" + nomeColunaQuantidade + ")", filtro));
                decimal totalValor = Convert.ToDecimal(ds.Tables[nomeTabela].Compute("SUM(ValorTotalContratos)", filtro));
                DataRow dr;
                foreach (DataRow drFiltrada in ds.Tables[nomeTabela].Select(filtro)) {
                    dr = drFiltrada;
                    // A zero total leaves the percentage empty instead of dividing by zero. For
                    // example, client counts of 3 and 1 give a total of 4 and shares of 75 and 25.
                    // The casts unbox, so the quantity column must hold int values and
                    // ValorTotalContratos must hold decimal values.
                    if (totalQuantidade > 0)
                        dr["PercentualQuantidade"] = 100.0m * (decimal)(int)dr[nomeColunaQuantidade] / totalQuantidade;
                    if (totalValor > 0)
                        dr["PercentualValor"] = 100.0m * Convert.ToDecimal((decimal)dr["ValorTotalContratos"] / totalValor);
                    
                    // As in Popular, the corrected installment figures replace the plain ones, but
                    // only in this run's rows.
                    if (Corrigido) {
                        dr["MenorParcela"] = dr["MenorParcela_Corrigido"];
                        dr["MaiorParcela"] = dr["MaiorParcela_Corrigido"];
                        dr["Media"] = dr["Media_Corrigido"];
                        dr["DesvioPadrao"] = dr["DesvioPadrao_Corrigido"];
                    }
                }
            }
        }

        /// <summary>
        /// Returns DataQuitacao_Name when DataBase is DataContabil and DataVencimentoDocumento_Name
        /// otherwise. The name is inserted as {6}, so both the monthly grouping and the delay
        /// buckets in Popular follow it.
        /// </summary>
        private string ObterNomeCampoParaEfeitoFiltroDataDocumento() {
            return DataBase == EnumDataBaseCarteiraClientes.DataContabil
                ? DocumentosReceber.DataQuitacao_Name : DocumentosReceber.DataVencimentoDocumento_Name;
        }
    }

}
