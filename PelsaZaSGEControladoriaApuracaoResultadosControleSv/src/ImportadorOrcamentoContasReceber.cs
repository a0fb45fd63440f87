/*
 * Turns receivable documents of budget types into budget entries. ObterDocumentos loads the
 * filtered companies' documents that are not in status "C", whose type generates result
 * calculation and is flagged as budget, that were settled in the period and that have receivable
 * pre-entries. Importar clears the list of handled AutoIds and skips any that repeat. For each
 * remaining document it posts every pre-entry through EfetuarLancamentoOrcamento, weighted by its
 * share of the document value.
 */
using System;
using System.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
    public class ImportadorOrcamentoContasReceber : ImportadorApuracaoContasReceber
    {
        private ArrayList listaIdJaForam = new ArrayList();
        protected override string NomeFormularioOrigem
        {
            get
            {
                return "FrmDocumentosReceber";
            }
        }

        public ImportadorOrcamentoContasReceber(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, System.DateTime dataInicial, System.DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }

        public override void Importar()
        {
            // Clearing at the start means a second call on the same instance imports the documents
            // again instead of skipping them all.
            this.listaIdJaForam.Clear();
            DocumentosRecebidos docs = this.ObterDocumentos();
            foreach (DocumentosReceber doc in docs)
            {
                if (this.JaFoi(doc))
                {
                    continue;
                }

                decimal valorTotalRateado;
                PreLancsCRApuracao prereceber = this.ObterPreLancamentos(doc, out valorTotalRateado);
                foreach (PreLancCRApuracao prelancamento in prereceber)
                {
                    // The weight is the pre-entry value over the document value. A pre-entry of
                    // 250 on a 1000 document gives a weight of one quarter, as computed by
                    // ObterPorcentagem.
                    decimal porcPreLancamento = this.ObterPorcentagem(prelancamento.Valor, doc.ValorDocumentoReceber);
                    // Posts on the emission date, although the documents were selected by
                    // settlement date.
                    this.EfetuarLancamentoOrcamento(doc.DataEmissao, (int)prelancamento.GetSProperty(PreLancCRApuracao.CentroApuracao_Name), (int)prelancamento.GetSProperty(PreLancCRApuracao.ContaApuracao_Name), doc.AutoId, prelancamento.Valor, prelancamento.Historico, porcPreLancamento, string.Empty, prelancamento.FiltroEmpresa);
                }
            }
        }

        /// <summary>
        /// Returns false and records the AutoId the first time it is seen, and returns true on
        /// every later occurrence during the run.
        /// </summary>
        private bool JaFoi(DocumentosReceber doc)
        {
            if (!listaIdJaForam.Contains(doc.AutoId))
            {
                listaIdJaForam.Add(doc.AutoId);
                return false;
            }

            return true;
        }

        private DocumentosRecebidos ObterDocumentos()
        {
            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(brabevexPb);
            status.FilterByCodigo("<>", "C");

            ConfiguracaoApuracao cnfApuracao = new ConfiguracaoApuracao(brabevexPb);
            // Reads the current company from the session's custom value under the key
            // "EmpresaCorrente". The casts require that value to be a Hashtable holding a string.
            cnfApuracao.FiltroEmpresa = (string)((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];

            TiposDocumentos tipos = new TiposDocumentos(brabevexPb);
            tipos.FilterByGerarApuracao(true);
            // OrcamentoApuracao must be true here, whereas the accrual importer requires false, so
            // the two importers never pick the same document type.
            tipos.FilterByOrcamentoApuracao(true);

            DocumentosRecebidos documentos = new DocumentosRecebidos(brabevexPb);
            documentos.FilterByTipoDocumentoDocumento(tipos);
            documentos.BrabevexFilterBy(DocumentosReceber.EmpresaDocumento_Name, "=", this.FiltroEmpresas, Empresa.Codigo_Name);
            documentos.FilterByStatusDocumento(status);
            // Unlike the accrual importer, the period is applied to the settlement date.
            documentos.FilterByDataQuitacao(">=", DataInicial);
            documentos.FilterByDataQuitacao("<=", DataFinal);

            CentrosResultados centros = new CentrosResultados(brabevexPb);
            ContasDeApuracao contas = new ContasDeApuracao(brabevexPb);
            PreLancsCRApuracao preapuracao = new PreLancsCRApuracao(brabevexPb);

            // Keeps only documents referenced by at least one pre-entry. The pre-entry set has no
            // filter, so any pre-entry counts.
            documentos.BrabevexFilterBy(DocumentosReceber.AutoId_Name, "=", preapuracao, PreLancCRApuracao.DocumentoApuracao_Name);
            documentos.LoadSet();

            return documentos;
        }
    }
}
