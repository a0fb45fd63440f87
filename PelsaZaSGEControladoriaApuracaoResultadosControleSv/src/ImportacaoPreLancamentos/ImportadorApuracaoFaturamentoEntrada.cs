/*
 * Imports pre-postings of entry invoices received within the range. ObterDocumentos selects notes
 * of the filtered companies that do not have status "C" and whose operation type generates
 * apuration. Importar then loads each note's pre-postings and sums their values. It posts every
 * entry with the note's receipt date and company, passing its value and the note total to
 * ObterPorcentagem for its share.
 */
using System;
using System.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public class ImportadorApuracaoFaturamentoEntrada : ImportadorApuracao
    {
        protected override string NamespaceObjetoOrigem { get { return "PelsaZa.SGE.NotasFiscais.Fronteira"; } }
        protected override string NomeFormularioOrigem { get { return "FrmNotaFiscalEntrada"; } }

        private Hashtable cacheContasPadrao = new Hashtable();

        public ImportadorApuracaoFaturamentoEntrada(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }

        private NotasFiscaisEntrada ObterDocumentos()
        {
            var tipoOperacao = new TiposOperacoesNF(brabevexPb);
            tipoOperacao.FilterByGeraApuracao("S");

            var semDocPagar = new DocumentosPagarNFE(brabevexPb);
            semDocPagar.FilterByDocPagar("=", null);

            var docs = new NotasFiscaisEntrada(brabevexPb);
            docs.FilterByDataRecebimento(">=", DataInicial);
            docs.FilterByDataRecebimento("<=", DataFinal);
            docs.FilterByEmpresaNota(FiltroEmpresas);
            // Notes with status "C" are excluded.
            docs.FilterByStatusNota("!=", "C");
            docs.FilterByTipoOperacaoNota(tipoOperacao);
            // Left join from the note's AutoID to DocumentoPagarNFE.NFEOrigem, using the set
            // restricted to records whose DocPagar is null.
            docs.BrabevexFilterBy((short)0, "", (short)0, NotaFiscalEntrada.AutoID_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, semDocPagar, DocumentoPagarNFE.NFEOrigem_Name);
            docs.SelectAll();
            docs.LoadSet();

            return docs;
        }

        private PreLancsNFEApuracao ObterPreLancamentos(NotaFiscalEntrada nfe)
        {
            var preLctos = new PreLancsNFEApuracao(brabevexPb);
            // Pre-postings are also restricted to the filtered companies by code, independently of
            // the note's company filter.
            preLctos.BrabevexFilterBy((short)0, "", (short)0, PreLancNFEApuracao.FiltroEmpresa_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, FiltroEmpresas, Empresa.Codigo_Name);
            preLctos.FilterByDocumentoApuracao(nfe);
            preLctos.SelectAll();
            preLctos.LoadSet();
            return preLctos;
        }

        public override void Importar()
        {
            var docs = ObterDocumentos();
            if (docs.HasObjects)
                docs.MoveFirst();

            foreach (NotaFiscalEntrada nfe in docs)
            {
                var preLancs = ObterPreLancamentos(nfe);
                if (preLancs.HasObjects)
                {
                    preLancs.MoveFirst();

                    // Unlike the receivable helpers, this total is not rounded before the shares
                    // are computed.
                    decimal total = 0;
                    foreach (PreLancNFEApuracao preLcto in preLancs)
                        total += preLcto.Valor;

                    // The set is rewound after the summing pass so the posting loop starts again
                    // from the first entry.
                    preLancs.MoveFirst();
                    foreach (PreLancNFEApuracao preLcto in preLancs)
                    {
                        // For entries of 30 and 70, the first call receives value 30 and total
                        // 100.
                        decimal valorPorc = ObterPorcentagem(preLcto.Valor, total);
                        // The entry value is passed in three positions, and the company comes from
                        // the note's EmpresaNota code rather than the entry's FiltroEmpresa.
                        EfetuarLancamentoApuracao(nfe.DataRecebimento, (int)preLcto.GetSProperty(PreLancNFEApuracao.CentroApuracao_Name), (int)preLcto.GetSProperty(PreLancNFEApuracao.ContaApuracao_Name), UtilidadesSv.LerInt(preLcto, PreLancNFEApuracao.Projeto_Name), nfe.AutoID, preLcto.Valor, preLcto.Valor, preLcto.Valor, 0, preLcto.Historico, valorPorc, string.Empty, nfe.EmpresaNota.Codigo);
                    }
                }
            }
        }
    }
}
