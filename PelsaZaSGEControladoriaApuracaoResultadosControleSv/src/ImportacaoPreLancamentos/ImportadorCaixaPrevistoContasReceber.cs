/*
 * Posts expected-cash apuração entries for receivable documents that were settled between
 * DataInicial and DataFinal, belong to a company in FiltroEmpresas, and have a status code other
 * than C. Importar runs three passes in a fixed order. The first covers documents whose type
 * generates apuração. The second covers documents reached through receipt groups of contracted
 * proposals, and the third covers documents with a portfolio service origin. Each pass gets
 * pre-launches from the inherited ObterPreLancamentos, derives a percentage per pre-launch and
 * calls EfetuarLancamentoCaixaPrevisto, then adds entries for the document's complementary
 * renegotiation launches. The broker, date range and company filter are inherited state read by
 * every pass.
 */
using System;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public class ImportadorCaixaPrevistoContasReceber : ImportadorApuracaoContasReceber
    {
        /// <summary>
        /// Origin form name that this importer reports to ImportadorApuracaoContasReceber through
        /// the override.
        /// </summary>
        protected override string NomeFormularioOrigem
        {
            get { return "FrmDocumentosReceber"; }
        }

        public ImportadorCaixaPrevistoContasReceber(BrabevexPersistenceBroker brabevexPb,
            DateTime dataInicial, DateTime dataFinal,Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }

        /// <summary>
        /// The document-type pass runs first, then the proposal pass, then the service pass.
        /// </summary>
        public override void Importar()
        {
            ImportarPartindoDocumentos();
            ImportarPartindoCarteira();
        }

        private void ImportarPartindoCarteira()
        {
            ImportarPartindoCarteira_Propostas();
            ImportarPartindoCarteira_Servicos();
        }

        private void ImportarPartindoCarteira_Propostas()
        {
            //Deverao ser lancados apenas as quitacoes relativas a status diferente de Cancelado
            StatusDocumentosRecebidos filtroStatusDocs = new StatusDocumentosRecebidos(this.brabevexPb);
            filtroStatusDocs.FilterByCodigo("<>", "C");

            // Limits proposals to contracted ones. This set also feeds the IdProposta column
            // selected before the load.
            PropostasVendasUnidades filtroPropostas = new PropostasVendasUnidades(brabevexPb);
            filtroPropostas.FilterByPropostaContratada(true);

            // Keeps only receipt groups of those proposals that are not marked as substituted.
            GruposRecebimentos filtroGrupos = new GruposRecebimentos(brabevexPb);
            filtroGrupos.FilterByProposta(filtroPropostas);
            filtroGrupos.FilterBySubstituido(false);

            // Keeps the parcels whose origin group is in the filtered groups, linking documents
            // back to proposals.
            ParcelasGruposRecebimentos filtroParcelasGrupos = new ParcelasGruposRecebimentos(brabevexPb);
            filtroParcelasGrupos.FilterByGrupoRecebimentoOrigem(filtroGrupos);

            DocumentosRecebidos docs = new DocumentosRecebidos(this.brabevexPb);
            // The inner join on AutoId = DocumentoReceberCorrespondente keeps only documents that
            // some parcel points to. A document matched by several parcels comes back once per
            // parcel, and the loop collapses those repeats.
            docs.BrabevexFilterBy(0, "", 0,
                               DocumentosReceber.AutoId_Name, "=",
                               BRABEVEX_JOIN_TYPE.INNERJOIN,
                               filtroParcelasGrupos,
                               ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name, 0);

            docs.FilterByStatusDocumento(filtroStatusDocs);
            docs.FilterByDataQuitacao(">=", DataInicial);
            docs.FilterByDataQuitacao("<=", DataFinal);

            // The inner join between the document's company and Empresa.Codigo in FiltroEmpresas
            // drops documents of companies outside the filter.
            docs.BrabevexFilterBy(0, "", 0,
                               DocumentosReceber.EmpresaDocumento_Name, "=",
                               BRABEVEX_JOIN_TYPE.INNERJOIN,
                               FiltroEmpresas,
                               PelsaZa.SGE.Entidade.Empresa.Codigo_Name, 0);
            // Sorting by AutoId puts the repeated rows from the parcel join next to each other,
            // which the idDocumentoAnterior check depends on.
            docs.SortByAutoId();
            docs.SelectAll();

            // Adds the proposal AutoId to the select list under the alias IdProposta, so each
            // document row carries its proposal. It has to be set before LoadSet, and the loop
            // reads it back with GetSProperty("IdProposta").
            filtroPropostas.SelectAutoId("IdProposta");
            docs.LoadSet();

            int idDocumentoAnterior = 0;
            // A single proposal entity is reused for all documents. Clear before Load keeps fields
            // of the previous proposal from carrying over.
            PelsaZa.SGE.Entidade.PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
            foreach (DocumentosReceber docReceber in docs)
            {
                // Only a row whose AutoId repeats the one just handled is skipped. For rows with
                // AutoIds 7, 7, 9, document 7 is posted once and then 9.
                if (docReceber.AutoId == idDocumentoAnterior)
                    continue;

                idDocumentoAnterior = docReceber.AutoId;

                proposta.Clear();
                proposta.Load(docReceber.GetSProperty("IdProposta"));

                decimal valorTotal;
                // Pre-launches come from the proposal, and the proposal's total is returned
                // through valorTotal. A null result means nothing is posted for this document.
                PreLancsCCApuracao preLancamentos = ObterPreLancamentos(proposta, out valorTotal);

                if(preLancamentos != null)
                {
                    foreach (PreLancCCApuracao pre in preLancamentos)
                    {
                        // Here the percentage is taken against the proposal's valorTotal, and the
                        // amount passed is the full document value. The document and service
                        // passes instead pass pre.Valor and take the percentage against the
                        // document value.
                        decimal porcentagem = ObterPorcentagem((decimal)pre.Valor, valorTotal);

                        EfetuarLancamentoCaixaPrevisto(docReceber.DataQuitacao,
                                            (int)pre.GetSProperty(PreLancCCApuracao.CentroApuracao_Name),
                                            (int)pre.GetSProperty(PreLancCCApuracao.ContaApuracao_Name), docReceber.AutoId,
                                            docReceber.ValorDocumentoReceber, pre.Historico, porcentagem, String.Empty, pre.FiltroEmpresa);

                        // The renegotiation launches are looked up for each pre-launch. Each
                        // launch gets its own entry with the pre-launch's centre, percentage,
                        // history and company.
                        LancamentosComplRenegociacoes lcs = ObterLancamentosComplementares(docReceber);

                        if (lcs != null)
                        {
                            foreach (LancamentoComplRenegociacao lc in lcs)
                            {
                                // The account comes from ObterContaPadrao, keyed by the launch's
                                // renegotiation type and the pre-launch company, not from the
                                // pre-launch account.
                                int idConta = ObterContaPadrao( (int)lc.GetSProperty(LancamentoComplRenegociacao.TipoCDRenegociacao_Name), pre.FiltroEmpresa);

                                // The renegotiation type description is passed in the position
                                // where the main entry passes String.Empty.
                                EfetuarLancamentoCaixaPrevisto(docReceber.DataQuitacao,
                                           (int)pre.GetSProperty(PreLancCCApuracao.CentroApuracao_Name), idConta, docReceber.AutoId,
                                           lc.ValorNegociado, pre.Historico, porcentagem, lc.TipoCDRenegociacao.Descricao, pre.FiltroEmpresa);

                            }
                        }
                    }
                }
            }
        }

        private void ImportarPartindoCarteira_Servicos()
        {
            //Deverao ser lancados apenas as quitacoes relativas a status diferente de Cancelado
            StatusDocumentosRecebidos filtroStatusDocs = new StatusDocumentosRecebidos(this.brabevexPb);
            filtroStatusDocs.FilterByCodigo("<>", "C");

            ContratacoesServicosCarteira contratacao = new ContratacoesServicosCarteira(this.brabevexPb);

            DocumentosRecebidos docs = new DocumentosRecebidos(this.brabevexPb);
            docs.FilterByStatusDocumento(filtroStatusDocs);
            // The contract filter carries no conditions of its own, so this keeps documents that
            // have any portfolio service origin; the company filter is applied below.
            docs.FilterByServicoOrigemCarteira(contratacao);
            docs.FilterByDataQuitacao(">=", DataInicial);
            docs.FilterByDataQuitacao("<=", DataFinal);
            docs.BrabevexFilterBy(0, "", 0,
                               DocumentosReceber.EmpresaDocumento_Name, "=",
                               BRABEVEX_JOIN_TYPE.INNERJOIN,
                               FiltroEmpresas,
                               PelsaZa.SGE.Entidade.Empresa.Codigo_Name, 0);
            docs.LoadSet();

            foreach (DocumentosReceber docReceber in docs)
            {
                decimal valorTotal;
                // Pre-launches come from the document's portfolio service origin. valorTotal is
                // returned but not read in this pass.
                PreLancsCCApuracao preLancamentos = ObterPreLancamentos(docReceber.ServicoOrigemCarteira, out valorTotal);

                foreach (PreLancCCApuracao pre in preLancamentos)
                {
                    // The percentage here is pre.Valor against the document's own value.
                    decimal porcentagem = ObterPorcentagem((decimal)pre.Valor, docReceber.ValorDocumentoReceber);

                    EfetuarLancamentoCaixaPrevisto(docReceber.DataQuitacao,
                                        (int)pre.GetSProperty(PreLancCCApuracao.CentroApuracao_Name),
                                        (int)pre.GetSProperty(PreLancCCApuracao.ContaApuracao_Name), docReceber.AutoId,
                                        pre.Valor, pre.Historico, porcentagem, String.Empty, pre.FiltroEmpresa);

                    LancamentosComplRenegociacoes lcs = ObterLancamentosComplementares(docReceber);

                    if (lcs != null)
                    {
                        foreach (LancamentoComplRenegociacao lc in lcs)
                        {
                            int idConta = ObterContaPadrao((int)lc.GetSProperty(LancamentoComplRenegociacao.TipoCDRenegociacao_Name), pre.FiltroEmpresa);

                            EfetuarLancamentoCaixaPrevisto(docReceber.DataQuitacao,
                                       (int)pre.GetSProperty(PreLancCCApuracao.CentroApuracao_Name), idConta, docReceber.AutoId,
                                       lc.ValorNegociado, pre.Historico, porcentagem, lc.TipoCDRenegociacao.Descricao, pre.FiltroEmpresa);

                        }
                    }
                }
            }
        }

        private void ImportarPartindoDocumentos()
        {
            // Documents are already loaded with the status, date, company and document-type
            // filters applied.
            DocumentosRecebidos docs = ObterDocumentos();

            foreach (DocumentosReceber docReceber in docs)
            {
                decimal valorTotal;
                // This pass uses the receivables (CR) pre-launch type, built from the document
                // itself rather than from a proposal or service.
                PreLancsCRApuracao preLancamentos = ObterPreLancamentos(docReceber, out valorTotal);

                foreach (PreLancCRApuracao pre in preLancamentos)
                {
                    // The percentage is pre.Valor against the document value. pre.Valor is also
                    // the amount posted.
                    decimal porcentagem = ObterPorcentagem((decimal)pre.Valor, docReceber.ValorDocumentoReceber);

                    EfetuarLancamentoCaixaPrevisto(docReceber.DataQuitacao,
                                        (int)pre.GetSProperty(PreLancCRApuracao.CentroApuracao_Name),
                                        (int)pre.GetSProperty(PreLancCRApuracao.ContaApuracao_Name), docReceber.AutoId,
                                        pre.Valor, pre.Historico, porcentagem, String.Empty, pre.FiltroEmpresa);

                    // A renegotiation entry per launch follows each main entry, using the account
                    // that ObterContaPadrao resolves.
                    LancamentosComplRenegociacoes lcs = ObterLancamentosComplementares(docReceber);

                    if (lcs != null)
                    {
                        foreach (LancamentoComplRenegociacao lc in lcs)
                        {
                            int idConta = ObterContaPadrao((int)lc.GetSProperty(LancamentoComplRenegociacao.TipoCDRenegociacao_Name), pre.FiltroEmpresa);

                            EfetuarLancamentoCaixaPrevisto(docReceber.DataQuitacao,
                                       (int)pre.GetSProperty(PreLancCRApuracao.CentroApuracao_Name), idConta, docReceber.AutoId,
                                       lc.ValorNegociado, pre.Historico, porcentagem, lc.TipoCDRenegociacao.Descricao, pre.FiltroEmpresa);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the document-pass query with the same status, date and company constraints as the
        /// service pass. It also requires a document type with GerarApuracao set and
        /// OrcamentoApuracao cleared. The set is loaded before it is returned.
        /// </summary>
        private DocumentosRecebidos ObterDocumentos()
        {
            StatusDocumentosRecebidos filtroStatusDocs = new StatusDocumentosRecebidos(this.brabevexPb);
            filtroStatusDocs.FilterByCodigo("<>", "C");

            TiposDocumentos filtroTiposDocs = new TiposDocumentos(this.brabevexPb);
            filtroTiposDocs.FilterByGerarApuracao(true);
            filtroTiposDocs.FilterByOrcamentoApuracao(false);

            DocumentosRecebidos docs = new DocumentosRecebidos(this.brabevexPb);
            docs.BrabevexFilterBy(0, "", 0,
                               DocumentosReceber.EmpresaDocumento_Name, "=",
                               BRABEVEX_JOIN_TYPE.INNERJOIN,
                               FiltroEmpresas,
                               PelsaZa.SGE.Entidade.Empresa.Codigo_Name, 0);

            docs.FilterByStatusDocumento(filtroStatusDocs);
            docs.FilterByDataQuitacao(">=", DataInicial);
            docs.FilterByDataQuitacao("<=", DataFinal);

            docs.FilterByTipoDocumentoDocumento(filtroTiposDocs);
            docs.LoadSet();

            return docs;
        }

        /// <summary>
        /// Returns the complementary launches of a single renegotiation of the document: the one
        /// that is CurrentObject right after the load. Returns null when the document has no
        /// renegotiation, which is why callers test for null. The set can still be empty if that
        /// renegotiation has no launches.
        /// </summary>
        private LancamentosComplRenegociacoes ObterLancamentosComplementares(DocumentosReceber doc)
        {
            Renegociacoes renegociacoes = new Renegociacoes(brabevexPb);
            renegociacoes.FilterByDocumentoReceberRenegociacao(doc);
            // This ordering decides which renegotiation is CurrentObject. Changing the sort
            // changes whose launches get posted.
            renegociacoes.SortByNovoVencimento(true);
            renegociacoes.LoadSet();

            if (renegociacoes.HasObjects)
            {
                Renegociacao renegociacao = renegociacoes.CurrentObject;

                LancamentosComplRenegociacoes lcs = new LancamentosComplRenegociacoes(this.brabevexPb);
                lcs.FilterByRenegociacaoLancamento(renegociacao);
                lcs.LoadSet();

                return lcs;
            }
            else
            {
                return null;
            }
        }

    }
}
