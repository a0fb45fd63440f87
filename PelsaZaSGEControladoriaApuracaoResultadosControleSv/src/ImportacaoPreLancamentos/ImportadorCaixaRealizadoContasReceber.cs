/*
 * Posts realized-cash results for receivables received between DataInicial and DataFinal. Each
 * receipt's principal is spread over the pre-entries of the document it settled; when that
 * document has none, the pre-entries of its originating portfolio service or sale proposal are
 * used instead. Complementary entries linked to the receipt are then spread over the same
 * pre-entries and posted to a default account. Importar runs the receipt pass first and then a
 * separate pass for settlements of advance or deposit documents, which reach their pre-entries
 * through the document the advance paid.
 */
using System;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public class ImportadorCaixaRealizadoContasReceber : ImportadorApuracaoContasReceber
    {
        /// <summary>
        /// Alias under which ObterLancamentosComplementares selects the complementary type's
        /// description; ImportarLancamentosComplementares reads it back by this name.
        /// </summary>
        private const string ALIAS_DESCRICAOTIPOCDC = "DescricaoTipoCDC";

        protected override string NomeFormularioOrigem
        {
            get { return "FrmRecebimento"; }
        }

        public ImportadorCaixaRealizadoContasReceber(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas) { }

        public override void Importar()
        {
            // Only receipts whose receipt type is flagged as an inflow and whose settlement credit
            // date falls in the period are loaded here.
            Recebimentos recebimentos = ObterRecebimentos();
            foreach (Recebimento rec in recebimentos)
                if (TipoRecebimentoGeraCaixaRealizado(rec.DocumentoBaixaRecebimento.TipoRecebimentoBaixa))
                {
                    // The document's own pre-entries take priority, and the portfolio path runs
                    // only when the document has none, so one receipt is never posted from both
                    // sources.
                    bool jaImportadoPreLanctos = ImportarBaixasDocumentosApurados(rec);
                    if (!jaImportadoPreLanctos)
                        ImportarBaixasCarteira(rec);
                }

            // Runs after the main loop and draws on its own query, so these receipts are not
            // passed through TipoRecebimentoGeraCaixaRealizado.
            ImportarBaixasAdiantamentosSinaisCarteira();
        }

        /// <summary>
        /// Returns true as soon as the settled document has any pre-entry, and the caller then
        /// skips the portfolio path.
        /// </summary>
        private bool ImportarBaixasDocumentosApurados(Recebimento rec)
        {
            bool preenchido = false;
            decimal totalPreLctos;
            PreLancsCRApuracao preLctos = ObterPreLancamentos(rec.DocumentoReceberRecebimento, out totalPreLctos);
            if (preLctos.HasObjects)
            {
                preenchido = true;
                // Called before each distribution loop over a pre-entry collection.
                ReiniciarControleRateio(preLctos);
                foreach (PreLancCRApuracao preLcto in preLctos)
                {
                    // Each pre-entry receives a share of the principal received, computed from its
                    // own value, and is posted under the settlement's credit date and the
                    // pre-entry's own center, account and company.
                    decimal valor = ObterValorRateado(rec.ValorPrincRecebidoRecebimento, preLcto.Valor);
                    decimal porcentagem = ObterPorcentagem(preLcto.Valor, totalPreLctos);
                    EfetuarLancamentoCaixaRealizado(rec.DocumentoBaixaRecebimento.DataCredito,
                        (int)preLcto.GetSProperty(PreLancCRApuracao.CentroApuracao_Name),
                        (int)preLcto.GetSProperty(PreLancCRApuracao.ContaApuracao_Name),
                        rec.AutoId,
                        valor, preLcto.Historico, porcentagem, string.Empty, preLcto.FiltroEmpresa);
                }
                // Complementary entries are distributed over the same pre-entries and the same
                // total.
                ImportarLancamentosComplementares(rec, preLctos, totalPreLctos);
            }
            return preenchido;
        }

        /// <summary>
        /// Chooses the pre-entry source: the portfolio service when the document has one, otherwise
        /// the sale proposal found through the document's installment group.
        /// </summary>
        private void ImportarBaixasCarteira(Recebimento rec)
        {
            decimal totalPreLctos;
            PreLancsCCApuracao preLctos = null;
            if (rec.DocumentoReceberRecebimento.ServicoOrigemCarteira != null)
                preLctos = ObterPreLancamentos(rec.DocumentoReceberRecebimento.ServicoOrigemCarteira, out totalPreLctos);
            else
            {
                // ObterProposta returns null when the document has no installment-group row.
                PropostaVendaUnidade proposta = ObterProposta(rec.DocumentoReceberRecebimento);
                preLctos = ObterPreLancamentos(proposta, out totalPreLctos);
            }

            ImportarBaixasCarteira(rec, totalPreLctos, preLctos);
        }
        /// <summary>
        /// Does nothing when the collection is null or empty, and in that case no complementary
        /// entries are posted for the receipt either.
        /// </summary>
        private void ImportarBaixasCarteira(Recebimento rec, decimal totalPreLctos, PreLancsCCApuracao preLctos)
        {
            if (preLctos != null && preLctos.HasObjects)
            {
                ReiniciarControleRateio(preLctos);
                foreach (PreLancCCApuracao preLcto in preLctos)
                {
                    decimal valor = ObterValorRateado(rec.ValorPrincRecebidoRecebimento, preLcto.Valor);
                    decimal porcentagem = ObterPorcentagem(preLcto.Valor, totalPreLctos);
                    EfetuarLancamentoCaixaRealizado(rec.DocumentoBaixaRecebimento.DataCredito,
                        (int)preLcto.GetSProperty(PreLancCCApuracao.CentroApuracao_Name),
                        (int)preLcto.GetSProperty(PreLancCCApuracao.ContaApuracao_Name),
                        rec.AutoId,
                        valor, preLcto.Historico, porcentagem, string.Empty, preLcto.FiltroEmpresa);
                }
                ImportarLancamentosComplementares(rec, preLctos, totalPreLctos);
            }
        }
        private void ImportarBaixasAdiantamentosSinaisCarteira()
        {
            // Only the configuration of the first company in FiltroEmpresas is read, and the whole
            // pass is skipped when that company has none.
            ConfiguracaoCarteiraClientes c = new ConfiguracaoCarteiraClientes(brabevexPb);
            c.EmpresaConfigurada = FiltroEmpresas[0];
            if (c.Exists())
            {
                DocumentosRecebidos adiantamentos = new DocumentosRecebidos(brabevexPb);
                // Restricts the documents to the advance or deposit document type set in the
                // configuration.
                adiantamentos.FilterByTipoDocumentoDocumento(c.TipoAdiantamentoSinal);

                DocumentosBaixas baixasAdiantamentosSinais = new DocumentosBaixas(brabevexPb);
                baixasAdiantamentosSinais.FilterByDataCredito(">=", DataInicial);
                baixasAdiantamentosSinais.FilterByDataCredito("<=", DataFinal);
                // Settlements must be in the period, use the configured receipt type, and belong
                // to a company in the filter.
                baixasAdiantamentosSinais.FilterByTipoRecebimentoBaixa(c.TipoRecebtoAdiantamentoSinal);
                baixasAdiantamentosSinais.BrabevexFilterBy(0, "", 0, "EmpresaBaixa", "=", BRABEVEX_JOIN_TYPE.INNER,
                    FiltroEmpresas, Empresa.Codigo_Name, 0);

                Recebimentos recebimentos = new Recebimentos(brabevexPb);
                recebimentos.FilterByDocumentoBaixaRecebimento(baixasAdiantamentosSinais);
                recebimentos.FilterByDocumentoReceberRecebimento(adiantamentos);
                recebimentos.LoadSet();

                foreach (Recebimento recebto in recebimentos)
                {
                    // Advance documents carry no proposal of their own, so the proposal comes from
                    // the document the advance was used to settle.
                    PropostaVendaUnidade proposta = ObterPropostaDessaBaixaDeAdiantamento(recebto.DocumentoReceberRecebimento);
                    decimal totalPreLctos;
                    PreLancsCCApuracao preLctos = ObterPreLancamentos(proposta, out totalPreLctos);
                    ImportarBaixasCarteira(recebto, totalPreLctos, preLctos);
                }
            }
        }
        /// <summary>
        /// Takes the base collection type so that both document and portfolio pre-entries can be
        /// passed; fields are read by the PreLancCRApuracao column names in either case.
        /// </summary>
        private void ImportarLancamentosComplementares(Recebimento rec, BrabevexPersistentCollection preLctos, decimal totalPreLctos)
        {
            LancamentosComplementares complementares = ObterLancamentosComplementares(rec);
            if (complementares.HasObjects)
            {
                ReiniciarControleRateio(preLctos);
                foreach (LancamentoComplementar complementar in complementares)
                {
                    // The target account is the default account for the complementary entry's type
                    // and company, not the pre-entry's account.
                    int contaPadrao = ObterContaPadrao(complementar.LerInt(LancamentoComplementar.TipoCDLancamento_Name), complementar.FiltroEmpresa);
                    // Rewinds the collection, which the earlier posting loop has already walked,
                    // so each complementary entry is spread over every pre-entry.
                    if (preLctos.HasObjects) preLctos.MoveFirst();
                    foreach (BrabevexPersistentObject preLcto in preLctos)
                    {
                        // The amount and the percentage both come from this pre-entry's own
                        // value.
                        decimal valor = ObterValorRateado(complementar.ValorLancamento, preLcto.LerDecimal(PreLancCRApuracao.Valor_Name));
                        decimal porcentagem = ObterPorcentagem(preLcto.LerDecimal(PreLancCRApuracao.Valor_Name), totalPreLctos);
                        // Uses EfetuarLancamentoApuracao instead of the cash-realized call, passes
                        // the complementary type's description, and takes the center, history and
                        // company from the pre-entry.
                        EfetuarLancamentoApuracao(rec.DocumentoBaixaRecebimento.DataCredito,
                            preLcto.LerInt(PreLancCRApuracao.CentroApuracao_Name), contaPadrao, rec.AutoId,
                            valor, 0, valor, 0,
                            preLcto.LerString(PreLancCRApuracao.Historico_Name), porcentagem,
                            complementar.LerString(ALIAS_DESCRICAOTIPOCDC),
                            preLcto.LerString(PreLancCRApuracao.FiltroEmpresa_Name));
                    }
                }
            }
        }
        private LancamentosComplementares ObterLancamentosComplementares(Recebimento recebimento)
        {
            TiposCDComplementar tiposCDComplementar = new TiposCDComplementar(brabevexPb);
            LancamentosComplementares complementares = new LancamentosComplementares(brabevexPb);
            // Joining the types lets their description be selected in the same query; the filters
            // are set before SelectAll and LoadSet.
            complementares.FilterByTipoCDLancamento(tiposCDComplementar);
            complementares.FilterByRecebimentoLancamento(recebimento);
            tiposCDComplementar.SelectDescricao(ImportadorCaixaRealizadoContasReceber.ALIAS_DESCRICAOTIPOCDC);
            complementares.SelectAll();
            complementares.LoadSet();
            return complementares;
        }
        /// <summary>
        /// Follows installment group row, then receipt group, then proposal. Only the current row
        /// after loading is used when several exist, and null is returned when there are none.
        /// </summary>
        private PropostaVendaUnidade ObterProposta(DocumentosReceber doc)
        {
            ParcelasGruposRecebimentos pgrs = new ParcelasGruposRecebimentos(brabevexPb);
            pgrs.FilterByDocumentoReceberCorrespondente(doc);
            pgrs.LoadSet();

            if (pgrs.HasObjects)
            {
                ParcelaGrupoRecebimento pgr = pgrs.CurrentObject;
                PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
                object idGr = pgr.GetSProperty(ParcelaGrupoRecebimento.GrupoRecebimentoOrigem_Name);
                GrupoRecebimento gr = new GrupoRecebimento(brabevexPb);
                gr.Load(idGr);
                object idProposta = gr.GetSProperty(GrupoRecebimento.Proposta_Name);
                proposta.Load(idProposta);
                return proposta;
            }
            else
                return null;
        }
        private PropostaVendaUnidade ObterPropostaDessaBaixaDeAdiantamento(DocumentosReceber adiantamento)
        {
            DocumentosRecebidos documentos = new DocumentosRecebidos(brabevexPb);
            // The advance-settled document's AutoId is exposed under this alias so that the
            // relation row can later supply it through GetSProperty.
            documentos.SelectAutoId("IdDocumentoBaixadoComAdiantamento");
            Recebimentos recebimentosDocto = new Recebimentos(brabevexPb);
            recebimentosDocto.FilterByDocumentoReceberRecebimento(documentos);
            RelacoesRecebimentosAdiantamentos adiantamentos = new RelacoesRecebimentosAdiantamentos(brabevexPb);
            // Finds the relations in which this advance was used, along with the receipt of the
            // document it paid off.
            adiantamentos.FilterByAdiantamentoUtilizado(adiantamento);
            adiantamentos.FilterByRecebimentoUtilizado(recebimentosDocto);
            adiantamentos.LoadSet();
            if (adiantamentos.HasObjects)
            {
                DocumentosReceber docReceber = new DocumentosReceber(brabevexPb);
                // Loads the paid-off document and reuses ObterProposta, so a missing installment
                // group also gives null here.
                docReceber.Load(adiantamentos.CurrentObject.GetSProperty("IdDocumentoBaixadoComAdiantamento"));
                return ObterProposta(docReceber);
            }
            else
                return null;
        }
        private Recebimentos ObterRecebimentos()
        {
            TiposRecebimentos tipoRecebimentosIngresso = new TiposRecebimentos(brabevexPb);
            tipoRecebimentosIngresso.FilterByIngresso(true);
            DocumentosBaixas docsBaixa = new DocumentosBaixas(brabevexPb);
            // Both date bounds are inclusive, and the company filter is an inner join on the
            // settlement's company code.
            docsBaixa.FilterByDataCredito(">=", DataInicial);
            docsBaixa.FilterByDataCredito("<=", DataFinal);
            docsBaixa.BrabevexFilterBy(0, "", 0, "EmpresaBaixa", "=", BRABEVEX_JOIN_TYPE.INNER,
                    FiltroEmpresas, Empresa.Codigo_Name, 0);
            
            docsBaixa.FilterByTipoRecebimentoBaixa(tipoRecebimentosIngresso);
            Recebimentos recebimentos = new Recebimentos(brabevexPb);
            recebimentos.FilterByDocumentoBaixaRecebimento(docsBaixa);
            recebimentos.LoadSet();
            return recebimentos;
        }
        private bool TipoRecebimentoGeraCaixaRealizado(TipoRecebimento tpRec)
        {
            // A receipt counts only if its type moves the cash account, is an inflow, and has an
            // operation code other than "AD".
            return !tpRec.TipoOperacaoRecebimento.Equals("AD") && tpRec.MovContaCaixa && tpRec.Ingresso;
        }
    }
}
