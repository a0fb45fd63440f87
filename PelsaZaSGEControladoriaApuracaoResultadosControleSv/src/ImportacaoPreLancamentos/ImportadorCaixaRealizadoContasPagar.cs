/*
 * Imports accounts-payable pre-entries as realized cash entries for a date range and set of
 * companies, in two passes: first pre-entries of documents settled by a paid payment, then
 * pre-entries of documents grouped under an invoice that was paid. Each pass builds a query
 * through the persistence broker by chaining left outer joins from complementary charges through
 * payments, commitments and documents to the pre-entries, then keeps only uncanceled, paid
 * payments dated in the range. For each row, a main entry is posted once per payment and pre-entry
 * pair, scaled by a percentage from the base class, and each row may also post a scaled
 * complementary charge. A memo of pairs, shared by both passes and cleared at the start of
 * Importar, keeps a pair posted in the first pass out of the second and skips payments settled
 * with an advance.
 */
using System;

using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;

using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public class ImportadorCaixaRealizadoContasPagar : ImportadorApuracaoContasPagar
	{
        /// <summary>
        /// Aliases given to selected columns in both queries and read back by name for each row; a
        /// rename must be matched in the Select calls and in the reads in Importar,
        /// ImportarLancamentosComplementares and ObterDataPagamento.
        /// </summary>
        private const string ALIAS_DATALANCAMENTOBC = "DataLancamentoBC";
        private const string ALIAS_DESCRICAOTIPOCDC = "DescricaoTipoCDC";
        private const string ALIAS_IDCOMPROMISSO = "AutoIdComp";
        private const string ALIAS_IDPAGAMENTO = "AutoIdPag";
        private const string ALIAS_IDTIPOCDC = "AutoIdTipoCD";
        private const string ALIAS_VALORCDC = "ValorCDComplementar";
        private const string ALIAS_VALORDESCONTO = "ValorDescontoDocumento";

        protected override string NomeFormularioOrigem
        {
            get
            {
                return "FrmPagamento";
            }
        }

        /// <summary>
        /// Keys are "idPagamento+idPreLcto" strings and the values are unused. Only ParJaFoi adds
        /// to it, and it lives across both passes of one Importar call.
        /// </summary>
        private Brabevex.Collections.BrabevexHashTable memorizadorTuplaPagamentoPreLcto =
            new Brabevex.Collections.BrabevexHashTable();

		public ImportadorCaixaRealizadoContasPagar(BrabevexPersistenceBroker brabevexPb,
            DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) 
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
		{
		}

        /// <summary>
        /// Loads the whole payment from the broker, so this costs one load for each pair not seen
        /// before; any non-null advance commitment counts as a settlement with an advance.
        /// </summary>
        private bool EhBaixaComAdiantamento(int idPagamento)
        {
            Pagamento pagto = new Pagamento(brabevexPb);
            pagto.Load(idPagamento);
            return pagto.CompromissoAdiantamento != null;
        }

        /// <summary>
        /// The normal pass must run before the substitution pass, because pairs memorized in the
        /// first pass are what keep the second pass from posting them again.
        /// </summary>
        public override void Importar()
        {
            ReiniciarMemorizacao();
            PreLancsCPApuracao preLancs = ObterPreLancamentosNormais();
            Importar(preLancs);
            preLancs.Dispose(); // dispose after getting data
            preLancs = null;

            PreLancsCPApuracao preLancsSubstituicao = ObterPreLancamentosSubstituicao();
            Importar(preLancsSubstituicao);
            preLancsSubstituicao.Dispose();
            preLancsSubstituicao = null;
        }

        private void Importar(PreLancsCPApuracao preLancs)
        {
            if (preLancs.HasObjects)
            {
                // Holds only the pairs whose main entry this pass actually posted, unlike the
                // run-wide memo, which also holds skipped pairs and pairs from the earlier pass.
                Brabevex.Collections.BrabevexHashTable paresDestaPassagem =
                    new Brabevex.Collections.BrabevexHashTable();
                preLancs.MoveFirst();
                //Revisa os pré-lançamentos filtrados pelo Documento.
                foreach (PreLancCPApuracao preLanc in preLancs)
                {
                    DateTime data = ObterDataPagamento(preLanc);
                    decimal valorOrginal = Convert.ToDecimal(preLanc.GetSProperty(Pagamento.ValorOriginal_Name));
                    decimal totalApurado = CalcularValorTotalApuracao(preLanc);
                    decimal porcentagem = ObterPorcentagem(preLanc.Valor, totalApurado);

                    // The separator keeps pairs distinct: payment 1 with pre-entry 23 gives
                    // "1+23", while payment 12 with pre-entry 3 gives "12+3".
                    int idPagamento = Convert.ToInt32(preLanc.GetSProperty(ALIAS_IDPAGAMENTO));
                    // Checked before posting so each pair's main entry is posted at most once per
                    // run; the left joins to complementary charges can return the same pair on
                    // several rows, and each such row still posts its own charge. The pair is
                    // memorized even when the payment is then skipped for using an advance.
                    string chavePar = idPagamento + "+" + preLanc.AutoId;
                    // ParJaFoi memorizes the pair as a side effect, so it must be called exactly
                    // once per row, before the checks below.
                    bool parJaFoi = ParJaFoi(idPagamento, preLanc.AutoId);
                    // Cases: a pair first seen and without an advance is posted in full; the same
                    // pair later in this pass posts only its charge; a pair seen in the earlier
                    // pass, or first skipped for an advance, is skipped on every later row.
                    if ((parJaFoi && !paresDestaPassagem.ContainsKey(chavePar)) || (!parJaFoi && EhBaixaComAdiantamento(idPagamento)))
                        continue;
                    if (parJaFoi)
                    {
                        ImportarLancamentosComplementares(preLanc, porcentagem);
                        continue;
                    }
                    paresDestaPassagem.Add(chavePar, 0);
                    
                    // The amount uses the default Math.Round, which rounds halves to even: 40.50
                    // with porcentagem 0.25 gives 10.125, which becomes 10.12.
                    EfetuarLancamentoCaixaRealizado(
                        data,
                        (int)preLanc.GetSProperty(PreLancCPApuracao.CentroApuracao_Name),
                        (int)preLanc.GetSProperty(PreLancCPApuracao.ContaApuracao_Name),
                        preLanc.LerInt(PreLancCPApuracao.Projeto_Name),
                        idPagamento,
                        Math.Round(valorOrginal * porcentagem, 2),
                        preLanc.Historico,
                        porcentagem,
                        String.Empty, preLanc.FiltroEmpresa);

                    ImportarLancamentosComplementares(preLanc, porcentagem);
                }
            }
        }

        /// <summary>
        /// Posts the charge joined to this row under the default account of its charge type, scaled
        /// by the same percentage as the main entry, with the charge type description passed as the
        /// last text argument.
        /// </summary>
        private void ImportarLancamentosComplementares(PreLancCPApuracao preLanc,
            decimal porcentagem)
        {
            int idPagto = preLanc.LerInt(ALIAS_IDPAGAMENTO);
            int idTipoCD = preLanc.LerInt(ALIAS_IDTIPOCDC);
            // Rows with no positive charge type id post nothing here.
            if (idTipoCD <= 0)
                return;

            int novaConta = ObterContaPadrao(idTipoCD, preLanc.FiltroEmpresa);
            decimal valor = preLanc.LerDecimal(ALIAS_VALORCDC);
            // Example: a charge of 30.00 with porcentagem 0.5 posts 15.00.
            decimal valorRateado = Math.Round(valor * porcentagem, 2);

            EfetuarLancamentoApuracao(
                preLanc.LerDateTime(Pagamento.Data_Name),
                preLanc.LerInt(PreLancCPApuracao.CentroApuracao_Name),
                novaConta, idPagto,
                valorRateado, 0, valorRateado, 0,
                preLanc.Historico, porcentagem, preLanc.LerString(ALIAS_DESCRICAOTIPOCDC),
                preLanc.FiltroEmpresa);
        }

        /// <summary>
        /// The bank date alias comes from the left-joined DocumentosBancos, so it is null when the
        /// payment has no bank document, and then the payment date is used.
        /// </summary>
        private DateTime ObterDataPagamento(PreLancCPApuracao preLanc)
        {
            // para considerar preLcto de baixa parcial como caixa realizado, deve
            // utilizar a data da baixa (DocumentoBancos.DataLancamento), para manter o mês deste lançamento.
            return preLanc.GetSProperty(ALIAS_DATALANCAMENTOBC) == null ?
                Convert.ToDateTime(preLanc.GetSProperty(Pagamento.Data_Name)) :
                Convert.ToDateTime(preLanc.GetSProperty(ALIAS_DATALANCAMENTOBC));
        }

        /// <summary>
        /// Builds the query for pre-entries of documents paid directly;
        /// ObterPreLancamentosSubstituicao builds the same chain inline and adds the invoice link.
        /// </summary>
        private PreLancsCPApuracao ObterPreLancamentosNormais()
        {
            TiposPagamento tiposPg = new TiposPagamento(brabevexPb);
            TiposCDComplementar tiposCD = new TiposCDComplementar(brabevexPb);
            CDComplementares cdCompl = new CDComplementares(brabevexPb);
            
            LeftOuterJoin(cdCompl, tiposCD);
            DocumentosBancos docsBc = new DocumentosBancos(brabevexPb);
            Pagamentos pagtos = new Pagamentos(brabevexPb);
            pagtos.FilterByDocumentoBC(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN, docsBc);

            LeftOuterJoin(cdCompl, pagtos);
            // The null type test, the Egresso test and the join to TiposPagamento are chained with
            // "or"; both queries add them in the same order with the same connectors, so change
            // both together.
            pagtos.FilterByTipo(0, "", 1, "=", null, 0);
            tiposPg.FilterByEgresso(0, "or", 0, "=", true, 1);
            LeftOuterJoin(pagtos, tiposPg);
            Compromissos comps = new Compromissos(brabevexPb);
            LeftOuterJoin(comps, pagtos);
            Documentos docs = new Documentos(brabevexPb);
            LeftOuterJoin(docs, comps);
            PreLancsCPApuracao preLancs = new PreLancsCPApuracao(brabevexPb);
            // Pre-entries are tied to documents here; everything selected above reaches them only
            // through this link and the left joins before it.
            preLancs.FilterByDocumentoApuracao(docs);
            
            cdCompl.SelectValor(ALIAS_VALORCDC);
            comps.SelectAutoId(ALIAS_IDCOMPROMISSO);
            docs.SelectDesconto(ALIAS_VALORDESCONTO);
            docs.SelectTotalLancadoApuracao();

            docsBc.SelectDataLancamento(ALIAS_DATALANCAMENTOBC);
            pagtos.SelectAutoID(ALIAS_IDPAGAMENTO);
            pagtos.SelectData();
            pagtos.SelectValorOriginal();
            preLancs.SelectAll();
            tiposCD.SelectAutoID(ALIAS_IDTIPOCDC);
            tiposCD.SelectDescricao(ALIAS_DESCRICAOTIPOCDC);

            // The raw SQL expression names the DocumentoBancos and Pagamento tables directly, so
            // it relies on both tables being part of this query.
            preLancs.BrabevexFilterBy(0, "", 0,
                MontarExpressaoFiltroData(), 0);
            // Only payments marked as paid pass here, as in the replacement query.
            docs.FilterByCancelado(false);
            pagtos.FilterByCancelado(false);
            pagtos.FilterByPago(true);
            
            // An inner join, so pre-entries whose company code is not in FiltroEmpresas are
            // dropped.
            FilterByEmpresas(preLancs);
            preLancs.LoadSet();

            return preLancs;
        }

        /// <summary>
        /// Each LeftOuterJoin overload links two collections on a key with a left outer join, so
        /// rows are kept when there is no matching charge, type, payment or commitment.
        /// </summary>
        private void LeftOuterJoin(CDComplementares complementos, TiposCDComplementar tipos)
        {
            complementos.BrabevexFilterBy(0, "",
                0, CDComplementar.Tipo_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                tipos, TipoCDComplementar.AutoID_Name, 0);
        }

        private void LeftOuterJoin(CDComplementares complementos, Pagamentos pagamentos)
        {
            pagamentos.BrabevexFilterBy(0, "",
                0, Pagamento.AutoID_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                complementos, CDComplementar.PagamentoLancamento_Name, 0);
        }

        /// <summary>
        /// Uses "or" as its connector, so it is joined to the payment type filters that come before
        /// it in the chain.
        /// </summary>
        private void LeftOuterJoin(Pagamentos pagamentos, TiposPagamento tipos)
        {
            pagamentos.BrabevexFilterBy(0, "or",
                0, Pagamento.Tipo_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                tipos, TipoPagamento.AutoID_Name, 0);
        }

        private void LeftOuterJoin(Compromissos compromissos, Pagamentos pagamentos)
        {
            compromissos.BrabevexFilterBy(0, "",
                0, Compromisso.AutoId_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                pagamentos, Pagamento.CompromissoPagamento_Name, 0);
        }

        private void LeftOuterJoin(Documentos documentos, Compromissos compromissos)
        {
            documentos.BrabevexFilterBy(0, "",
                0, Documento.AutoId_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                compromissos, Compromisso.DocumentoCompromisso_Name, 0);
        }

        private void FilterByEmpresas(PreLancsCPApuracao preLancs)
        {
            preLancs.BrabevexFilterBy(0, "",
                0, PreLancCPApuracao.FiltroEmpresa_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNER_JOIN,
                FiltroEmpresas,
                Empresa.Codigo_Name,
                0);
        }

        /// <summary>
        /// Pre-entries here belong to documents grouped into an invoice: the payment settles the
        /// invoice document, DocumentosFaturaCP links that invoice to the documents it groups, and
        /// those grouped documents give the pre-entries.
        /// </summary>
        private PreLancsCPApuracao ObterPreLancamentosSubstituicao()
        {
            TiposPagamento tiposPg = new TiposPagamento(brabevexPb);
            TiposCDComplementar tiposCD = new TiposCDComplementar(brabevexPb);
            CDComplementares cdCompl = new CDComplementares(brabevexPb);

            cdCompl.BrabevexFilterBy(0, "",
                0, CDComplementar.Tipo_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                tiposCD, TipoCDComplementar.AutoID_Name, 0);

            DocumentosBancos docsBc = new DocumentosBancos(brabevexPb);
            Pagamentos pagtos = new Pagamentos(brabevexPb);
            pagtos.FilterByDocumentoBC(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN, docsBc);
            pagtos.BrabevexFilterBy(0, "",
                0, Pagamento.AutoID_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                cdCompl, CDComplementar.PagamentoLancamento_Name, 0);
            pagtos.FilterByTipo(0, "", 1, "=", null, 0);
            tiposPg.FilterByEgresso(0, "or", 0, "=", true, 1);
            pagtos.BrabevexFilterBy(0, "or",
                0, Pagamento.Tipo_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                tiposPg, TipoPagamento.AutoID_Name, 0);

            Compromissos comps = new Compromissos(brabevexPb);
            comps.BrabevexFilterBy(0, "",
                0, Compromisso.AutoId_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                pagtos, Pagamento.CompromissoPagamento_Name, 0);

            Documentos docs = new Documentos(brabevexPb);
            docs.BrabevexFilterBy(0, "",
                0, Documento.AutoId_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_OUTER_JOIN,
                comps, Compromisso.DocumentoCompromisso_Name, 0);

            DocumentosFaturaCP docsFatr = new DocumentosFaturaCP(brabevexPb);
            docsFatr.FilterByDocumentoFatura(docs);
            Documentos docsSubs = new Documentos(brabevexPb);
            // An inner join, so invoices with no grouped documents add no rows.
            docsSubs.BrabevexFilterBy(0, "",
                0, Documento.AutoId_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNER_JOIN,
                docsFatr, DocumentoFaturaCP.DocumentoFaturado_Name, 0);

            PreLancsCPApuracao preLancs = new PreLancsCPApuracao(brabevexPb);
            preLancs.FilterByDocumentoApuracao(docsSubs);
            cdCompl.SelectValor(ALIAS_VALORCDC);
            docsSubs.SelectDesconto(ALIAS_VALORDESCONTO);
            // The aliases move here: AutoIdComp carries the grouped document's id, and the invoice
            // document's id is selected as IdSubstituto.
            docsSubs.SelectAutoId(ALIAS_IDCOMPROMISSO);
            docs.SelectAutoId("IdSubstituto");
            docs.SelectTotalLancadoApuracao();
            docsBc.SelectDataLancamento(ALIAS_DATALANCAMENTOBC);
            pagtos.SelectAutoID(ALIAS_IDPAGAMENTO);
            pagtos.SelectData();
            pagtos.SelectValorOriginal();
            preLancs.SelectAll();
            tiposCD.SelectAutoID(ALIAS_IDTIPOCDC);
            tiposCD.SelectDescricao(ALIAS_DESCRICAOTIPOCDC);

            preLancs.BrabevexFilterBy(0, "", 0,
                MontarExpressaoFiltroData(), 0);
            docs.FilterByCancelado(false);
            pagtos.FilterByCancelado(false);
            pagtos.FilterByPago(true);

            preLancs.BrabevexFilterBy(0, "",
                0, PreLancCPApuracao.FiltroEmpresa_Name,
                "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNER_JOIN,
                FiltroEmpresas, Empresa.Codigo_Name, 0);

            preLancs.LoadSet();

            return preLancs;
        }

        private string MontarExpressaoFiltroData()
        {
            // Placeholders 0 and 1 are the bank table and its posting date, 2 and 3 the payment
            // table and its date, and 4 and 5 the range bounds. The bank date is tested when
            // present and the payment date otherwise, with both bounds inclusive.
            string filter = "(({0}.{1} is null and {2}.{3} >= '{4}' and {2}.{3} <= '{5}') OR ({0}.{1} >= '{4}' and {0}.{1} <= '{5}'))";
            return String.Format(filter, 
                DocumentoBancos.MetaDef(Thread).TableName,
                DocumentoBancos.DataLancamento_Name,
                Pagamento.MetaDef(Thread).TableName,
                Pagamento.Data_Name,
                FormatarDataParaSql(DataInicial),
                FormatarDataParaSql(DataFinal));
        }

        /// <summary>
        /// Only the date part is written, so the time of day of DataInicial and DataFinal is
        /// dropped.
        /// </summary>
        private string FormatarDataParaSql(DateTime data)
        {
            return data.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Returns true if the pair was already memorized; if not, it memorizes the pair and
        /// returns false, so a second call with the same pair returns true.
        /// </summary>
        private bool ParJaFoi(int idPagamento, int idPreLcto)
        {
            string key = idPagamento + "+" + idPreLcto;
            if (memorizadorTuplaPagamentoPreLcto.ContainsKey(key))
            {
                return true;
            }
            memorizadorTuplaPagamentoPreLcto.Add(key, 0);
            return false;
        }

        /// <summary>
        /// Called at the start of each Importar run, so pairs from an earlier run never suppress
        /// entries in a new one.
        /// </summary>
        private void ReiniciarMemorizacao()
        {
            memorizadorTuplaPagamentoPreLcto.Clear();
        }
	}
}
