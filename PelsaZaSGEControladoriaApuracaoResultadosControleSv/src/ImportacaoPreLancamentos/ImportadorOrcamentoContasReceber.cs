/*
 * Posts budget entries for receivables. It loads non-cancelled documents whose type generates
 * results and budget, whose company is in the filter and whose settlement date falls in the
 * period, keeping only those that have pre-entries. For each distinct document it posts every
 * pre-entry's full value on the document's issue date, with a percentage taken against the
 * document value.
 */
using System;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public class ImportadorOrcamentoContasReceber : ImportadorApuracaoContasReceber
    {
        protected override string NomeFormularioOrigem
        {
            get { return "FrmDocumentosReceber"; }
        }
        /// <summary>
        /// Cleared at the start of each Importar run, so a second run posts its documents again.
        /// </summary>
        private System.Collections.ArrayList listaIdJaForam = new System.Collections.ArrayList();

        public ImportadorOrcamentoContasReceber(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas) { }

        public override void Importar()
        {
            // The inner join with pre-entries in ObterDocumentos can return the same document once
            // per pre-entry, so repeated ids are skipped.
            listaIdJaForam.Clear();
            DocumentosRecebidos documentos = ObterDocumentos();
            foreach (DocumentosReceber doc in documentos)
                if (!JaFoi(doc))
                {
                    decimal totalPreLctos;
                    PreLancsCRApuracao preLctos = ObterPreLancamentos(doc, out totalPreLctos);
                    // The pre-entry value is posted as it stands, without scaling; the percentage
                    // only accompanies it. The posting date is the issue date even though
                    // documents were selected by settlement date.
                    foreach (PreLancCRApuracao preLcto in preLctos)
                    {
                        decimal porcentagem = ObterPorcentagem(preLcto.Valor, doc.ValorDocumentoReceber);
                        EfetuarLancamentoOrcamento(doc.DataEmissao,
                            (int)preLcto.GetSProperty(PreLancCRApuracao.CentroApuracao_Name),
                            (int)preLcto.GetSProperty(PreLancCRApuracao.ContaApuracao_Name),
                            doc.AutoId, preLcto.Valor, preLcto.Historico, porcentagem, string.Empty,
                            preLcto.FiltroEmpresa);
                    }
                }
        }

        /// <summary>
        /// Records the id the first time it is seen and returns false, then returns true on every
        /// later occurrence within the run.
        /// </summary>
        private bool JaFoi(DocumentosReceber doc)
        {
            if (!listaIdJaForam.Contains(doc.AutoId))
            {
                listaIdJaForam.Add(doc.AutoId);
                return false;
            }
            else
                return true;
        }
        
        private DocumentosRecebidos ObterDocumentos()
        {
            StatusDocumentosRecebidos statusDocs = new StatusDocumentosRecebidos(brabevexPb);
            // Excludes documents whose status code is "C".
            statusDocs.FilterByCodigo("<>", "C");
            ConfiguracaoApuracao config = new ConfiguracaoApuracao(brabevexPb);
            config.FiltroEmpresa = (string)((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];
            TiposDocumentos tiposDocumentos = new TiposDocumentos(brabevexPb);
            tiposDocumentos.FilterByGerarApuracao(true);
            tiposDocumentos.FilterByOrcamentoApuracao(true);

            DocumentosRecebidos documentos = new DocumentosRecebidos(brabevexPb);
            documentos.FilterByTipoDocumentoDocumento(tiposDocumentos);
            documentos.BrabevexFilterBy(0, "", 0, DocumentosReceber.EmpresaDocumento_Name, "=", BRABEVEX_JOIN_TYPE.INNER,
                FiltroEmpresas, Empresa.Codigo_Name, 0);
            documentos.FilterByStatusDocumento(statusDocs);
            // Both bounds are inclusive, and a document with no settlement date does not pass this
            // range filter.
            documentos.FilterByDataQuitacao(">=", DataInicial);
            documentos.FilterByDataQuitacao("<=", DataFinal);

            CentrosResultados centroApurRecebimento = new CentrosResultados(brabevexPb);
            ContasDeApuracao contaApurRecebimento = new ContasDeApuracao(brabevexPb);
            PreLancsCRApuracao preLctos = new PreLancsCRApuracao(brabevexPb);
            // Inner join on document AutoId = pre-entry DocumentoApuracao, which drops documents
            // with no pre-entries.
            documentos.BrabevexFilterBy(0, "", 0, DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER,
                preLctos, "DocumentoApuracao", 0);
            documentos.LoadSet();

            return documentos;
        }
    }
}
