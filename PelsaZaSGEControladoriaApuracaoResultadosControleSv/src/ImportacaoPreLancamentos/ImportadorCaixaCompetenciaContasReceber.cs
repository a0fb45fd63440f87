/*
 * Posts competence-basis result entries for receivables from two sources: pre-launches tied to
 * received documents issued in the period, and pre-launches tied to sales proposals or carteira
 * service contracts dated in the period. Importar runs the document pass first and then the
 * carteira pass. The carteira pass queries proposals and service contracts separately and feeds
 * both result sets through one loop. Each query joins pre-launch rows to their source and selects
 * source columns under fixed aliases, which the posting code reads back from the pre-launch
 * objects with GetSProperty. Document pre-launches whose linked service invoice has simples
 * faturamento set to "S" are skipped.
 */
namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    using System;
    using System.Collections;
    using PelsaZa.OfficeManager.ControleSv;
    using PelsaZa.SGE.Entidade;
    using Brabevex.Server.EventHandlers;
    using Brabevex.Server.Persistence;
    using Brabevex.Server.Persistence.Sql;

    public class ImportadorCaixaCompetenciaContasReceber : ImportadorApuracaoContasReceber
    {
        /// <summary>
        /// Filled by JaFoi and cleared at the start of each Importar run, so a second run on the
        /// same instance posts its documents again.
        /// </summary>
        private ArrayList listaIdJaForam = new ArrayList();

        public ImportadorCaixaCompetenciaContasReceber(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }

        public override void Importar()
        {
            this.listaIdJaForam.Clear();
            this.ImportarPartindoDocumentos();
            this.ImportarPartindoCarteira();
        }

        private void ImportarPartindoCarteira()
        {
            this.ImportarPartindoCarteira(this.ObterPreLancamentosPropostas());
            this.ImportarPartindoCarteira(this.ObterPreLancamentosServicosCarteira());
        }

        /// <summary>
        /// Both carteira queries select their source columns under the same aliases (DataApuracao,
        /// IdPropostaContratada, ValorTotalApuracao), which is what lets this one loop serve both;
        /// a new source must select those aliases or the casts below fail.
        /// </summary>
        private void ImportarPartindoCarteira(PreLancsCCApuracao preLctos)
        {
            if (preLctos.HasObjects)
            {
                preLctos.MoveFirst();
                foreach (PreLancCCApuracao item in preLctos)
                {
                    // The share is taken against the source's total value read through LerDecimal,
                    // so a missing or DBNull total arrives here as 0 rather than throwing.
                    decimal porcentagem = this.ObterPorcentagem(item.Valor, LerDecimal(item, "ValorTotalApuracao"));
                    // Unlike the document pass, the origin id is the proposal id selected as
                    // IdPropostaContratada, the date is the contract or order date selected as
                    // DataApuracao, and the proposal form is named explicitly in the call.
                    this.EfetuarLancamentoApuracao((DateTime) item.GetSProperty("DataApuracao"), (int) item.GetSProperty(PreLancCRApuracao.CentroApuracao_Name), (int) item.GetSProperty(PreLancCRApuracao.ContaApuracao_Name), (int) item.GetSProperty("IdPropostaContratada"), item.Valor, 0M, 0M, 0M, item.Historico, porcentagem, string.Empty, item.FiltroEmpresa, "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade");
                }
            }
        }

        private void ImportarPartindoDocumentos()
        {
            StatusDocumentosRecebidos statusDocumentosRecebidos = new StatusDocumentosRecebidos(base.brabevexPb);
            // Documents whose status code is "C" are excluded; the type filters keep only types
            // that are not advances, that generate apuração and that are not budget types.
            statusDocumentosRecebidos.FilterByCodigo("<>", "C");
            TiposDocumentos tipoDocumentos = new TiposDocumentos(base.brabevexPb);
            tipoDocumentos.FilterByAdiantamentoTipoDocumento(false);
            tipoDocumentos.FilterByGerarApuracao(true);
            tipoDocumentos.FilterByOrcamentoApuracao(false);
            DocumentosRecebidos docsReceber = new DocumentosRecebidos(base.brabevexPb);
            docsReceber.BrabevexFilterBy(0, "", 0, DocumentosReceber.EmpresaDocumento_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER, this.FiltroEmpresas, Empresa.Codigo_Name, (short) 0);
            docsReceber.FilterByStatusDocumento(statusDocumentosRecebidos);
            // Both date bounds are inclusive, so a document issued on DataFinal is included.
            docsReceber.FilterByDataEmissao(">=", this.DataInicial);
            docsReceber.FilterByDataEmissao("<=", this.DataFinal);
            docsReceber.FilterByTipoDocumentoDocumento(tipoDocumentos);
            
            PreLancsCRApuracao preLanctos = new PreLancsCRApuracao(base.brabevexPb);
            // Pre-launches are limited to those whose apuração document is in the filtered set,
            // and the document columns selected below travel on each pre-launch row.
            preLanctos.FilterByDocumentoApuracao(docsReceber);
            // The id is selected under the alias IdDocumento because SimplesFaturamento and
            // EfetuarLancamentoCompetencia read it by that name; DataEmissao and
            // ValorDocumentoReceber keep their default names and are read through the entity's
            // name constants.
            docsReceber.SelectAutoId("IdDocumento");
            docsReceber.SelectDataEmissao();
            docsReceber.SelectValorDocumentoReceber();
            preLanctos.SelectAll();
            docsReceber.SortByAutoId(false, 1);
            preLanctos.SortByAutoId(false, 2);
            preLanctos.LoadSet();
            foreach (PreLancCRApuracao item in preLanctos)
            {
                // SimplesFaturamento runs its own query for each pre-launch, so a period with many
                // rows costs one service invoice lookup per row.
                if (!this.SimplesFaturamento(item))
                {
                    this.EfetuarLancamentoCompetencia(item);
                }
            }
        }

        /// <summary>
        /// Returns true only when the receivable has a linked service invoice and the loaded one's
        /// origin operation type has SimplesFaturamento exactly equal to "S"; no linked invoice, or
        /// any other value, lets the pre-launch be posted.
        /// </summary>
        private bool SimplesFaturamento(PreLancCRApuracao preLcto)
        {
            bool ret = false;
            int docId = UtilidadesSv.LerInt(preLcto, "IdDocumento");
            DocumentosReceber doc = new DocumentosReceber(base.brabevexPb);
            // Only the id is set; the object serves as the join target so the invoice filter
            // matches this document.
            doc.AutoId = docId;
            DocumentosReceberNFS docNFs = new DocumentosReceberNFS(base.brabevexPb);
            docNFs.FilterByDocReceber(doc);
            docNFs.LoadSet();
            if (docNFs.HasObjects)
            {
                ret = docNFs.CurrentObject.NFSOrigem.TipoOperacaoNota.SimplesFaturamento == "S";
            }
            return ret;
        }

        private void EfetuarLancamentoCompetencia(PreLancCRApuracao preLcto)
        {
            // The share is taken against the whole receivable value, so a document with several
            // pre-launches yields one share per pre-launch; the cast requires the value column to
            // be non-null.
            decimal porcentagem = this.ObterPorcentagem(preLcto.Valor, (decimal) preLcto.GetSProperty(DocumentosReceber.ValorDocumentoReceber_Name));
            // The emission date becomes the competence date and the receivable id becomes the
            // origin id.
            this.EfetuarLancamentoCompetencia((DateTime) preLcto.GetSProperty(DocumentosReceber.DataEmissao_Name), (int) preLcto.GetSProperty(PreLancCRApuracao.CentroApuracao_Name), (int) preLcto.GetSProperty(PreLancCRApuracao.ContaApuracao_Name), (int) preLcto.GetSProperty("IdDocumento"), preLcto.Valor, preLcto.Historico, porcentagem, string.Empty, preLcto.FiltroEmpresa);
        }

        private bool JaFoi(DocumentosReceber doc)
        {
            if (!this.listaIdJaForam.Contains(doc.AutoId))
            {
                this.listaIdJaForam.Add(doc.AutoId);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns 0 when the object is null or the aliased column is null or DBNull, so a proposal
        /// with no sale value gives 0. Any other value goes through Convert.ToDecimal, which throws
        /// for text that is not numeric.
        /// </summary>
        private decimal LerDecimal(BrabevexPersistentObject obj, string alias)
        {
            decimal ret = 0M;
            if (obj != null)
            {
                object valor = obj.GetSProperty(alias);
                if ((valor != null) && (valor != DBNull.Value))
                {
                    ret = Convert.ToDecimal(valor);
                }
            }
            return ret;
        }

        /// <summary>
        /// Applies the same document filters as ImportarPartindoDocumentos, then inner-joins
        /// documents to pre-launches by the pre-launch's apuração document, so only documents with
        /// at least one pre-launch are loaded.
        /// </summary>
        private DocumentosRecebidos ObterDocumentos()
        {
            StatusDocumentosRecebidos statusDocumentosRecebidos = new StatusDocumentosRecebidos(base.brabevexPb);
            statusDocumentosRecebidos.FilterByCodigo("<>", "C");
            TiposDocumentos tipoDocumentos = new TiposDocumentos(base.brabevexPb);
            tipoDocumentos.FilterByAdiantamentoTipoDocumento(false);
            tipoDocumentos.FilterByGerarApuracao(true);
            tipoDocumentos.FilterByOrcamentoApuracao(false);
            DocumentosRecebidos docsReceber = new DocumentosRecebidos(base.brabevexPb);
            docsReceber.BrabevexFilterBy(0, "", 0, DocumentosReceber.EmpresaDocumento_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER, this.FiltroEmpresas, Empresa.Codigo_Name, (short) 0);
            docsReceber.FilterByStatusDocumento(statusDocumentosRecebidos);
            docsReceber.FilterByDataEmissao(">=", this.DataInicial);
            docsReceber.FilterByDataEmissao("<=", this.DataFinal);
            docsReceber.FilterByTipoDocumentoDocumento(tipoDocumentos);
            CentrosResultados centrosResultados = new CentrosResultados(base.brabevexPb);
            ContasDeApuracao contasApuracao = new ContasDeApuracao(base.brabevexPb);
            PreLancsCRApuracao preLanctos = new PreLancsCRApuracao(base.brabevexPb);
            docsReceber.BrabevexFilterBy(0, "", 0, DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER, preLanctos, PreLancCRApuracao.DocumentoApuracao_Name, 0);
            docsReceber.LoadSet();
            return docsReceber;
        }

        /// <summary>
        /// Loads pre-launches whose apuração document is a proposal with a contract date in the
        /// period and that have no service-contract origin. ObterPreLancamentosServicosCarteira
        /// requires that origin, so the two sets cannot share a row.
        /// </summary>
        private PreLancsCCApuracao ObterPreLancamentosPropostas()
        {
            PropostasVendasUnidades propostas = new PropostasVendasUnidades(base.brabevexPb);
            propostas.FilterByContratoData(">=", this.DataInicial);
            propostas.FilterByContratoData("<=", this.DataFinal);
            PreLancsCCApuracao preLcto = new PreLancsCCApuracao(base.brabevexPb);
            preLcto.FilterByDocumentoApuracao(propostas);
            preLcto.FilterByContratacaoServicoOrigem("=", (ContratacaoServicoCarteira) null);
            // Keeps only pre-launches whose company is in FiltroEmpresas, matched by company code.
            preLcto.BrabevexFilterBy(0, "", 0, PreLancCCApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER, this.FiltroEmpresas, Empresa.Codigo_Name, (short) 0);
            propostas.SelectAutoId("IdPropostaContratada");
            propostas.SelectContratoData("DataApuracao");
            propostas.SelectValorVenda("ValorTotalApuracao");
            preLcto.SelectAll();
            propostas.SortByAutoId(false, 1);
            preLcto.SortByAutoId(false, 2);
            preLcto.LoadSet();
            return preLcto;
        }

        /// <summary>
        /// Loads pre-launches linked to service contracts whose order date falls in the period. The
        /// value from SelectContrato, the order date and the contract value are exposed under the
        /// same aliases as the proposal query, so IdPropostaContratada here comes from the
        /// contract's proposal field and not from the contract's own id.
        /// </summary>
        private PreLancsCCApuracao ObterPreLancamentosServicosCarteira()
        {
            ContratacoesServicosCarteira contratServicosCarteira = new ContratacoesServicosCarteira(base.brabevexPb);
            contratServicosCarteira.FilterByDataPedido(">=", this.DataInicial);
            contratServicosCarteira.FilterByDataPedido("<=", this.DataFinal);
            PreLancsCCApuracao preLcto = new PreLancsCCApuracao(base.brabevexPb);
            preLcto.FilterByContratacaoServicoOrigem(contratServicosCarteira);
            preLcto.BrabevexFilterBy(0, "", 0, PreLancCCApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER, this.FiltroEmpresas, Empresa.Codigo_Name, (short) 0);
            contratServicosCarteira.SelectContrato("IdPropostaContratada");
            contratServicosCarteira.SelectDataPedido("DataApuracao");
            contratServicosCarteira.SelectValor("ValorTotalApuracao");
            preLcto.SelectAll();
            contratServicosCarteira.SortByAutoId(false, 1);
            preLcto.SortByAutoId(false, 2);
            preLcto.LoadSet();
            return preLcto;
        }

        /// <summary>
        /// Names the receivable documents form for the document pass; the carteira pass hands its
        /// own form name straight to EfetuarLancamentoApuracao.
        /// </summary>
        protected override string NomeFormularioOrigem
        {
            get
            {
                return "FrmDocumentosReceber";
            }
        }
    }
}
