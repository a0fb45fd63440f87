/*
 * Imports sales-invoice pre-postings in two independent passes that share the same note filters
 * and posting routine. The first pass takes only tax-on-revenue entries of notes whose payment
 * document type generates apuration. The second takes all entries of notes whose operation type
 * generates apuration and has ContasReceber "N". Each entry is posted by competence using the
 * note's emission date and id, which are read from joined columns.
 */
using System;

using Brabevex.Server.Persistence;

using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public class ImportadorApuracaoFaturamentoSaida : ImportadorApuracao
    {
        protected override string NamespaceObjetoOrigem { get { return "PelsaZa.SGE.NotasFiscais.Fronteira"; } }

        protected override string NomeFormularioOrigem { get { return "FrmNotaFiscalSaida"; } }

        public ImportadorApuracaoFaturamentoSaida(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }

        public override void Importar()
        {
            // Each pass loads and posts its own set; the second query replaces the first set only
            // after it has been fully posted.
            var preLctos = ObterPreLancamentosApuracaoImpostoSobreReceita();
            Importar(preLctos);

            preLctos = ObterPreLancamentosApuracaoNotasFiscaisPorContaOrdem();
            Importar(preLctos);
        }

        private PreLancsNFSApuracao ObterPreLancamentosApuracaoImpostoSobreReceita()
        {
            var tipoDocCobranca = new TiposDocumentos(this.brabevexPb);
            tipoDocCobranca.FilterByGerarApuracao(true);

            var notas = new NotasFiscaisSaida(this.brabevexPb);
            notas.FilterByMeioPagamentoNota(tipoDocCobranca);
            FilterByDataStatusEmpresa(notas);

            var preLctos = new PreLancsNFSApuracao(this.brabevexPb);
            preLctos.FilterByDocumentoApuracao(notas);
            preLctos.FilterByApuracaoImpostoSobreReceita(true);

            // The note id is aliased as "IdDocumento" so Importar can read it from each
            // pre-posting.
            notas.SelectAutoId("IdDocumento");
            notas.SelectDataEmissao();
            preLctos.SelectAll();
            // Results are ordered by note id first and pre-posting id second.
            notas.SortByAutoId(false, 1);
            preLctos.SortByAutoId(false, 2);
            preLctos.LoadSet();
            return preLctos;
        }

        private PreLancsNFSApuracao ObterPreLancamentosApuracaoNotasFiscaisPorContaOrdem()
        {
            var tipoDocCobranca = new TiposOperacoesNF(this.brabevexPb);
            tipoDocCobranca.FilterByGeraApuracao("S");
            // This pass differs from the first by filtering on operation type instead of payment
            // document type, with no tax-on-revenue restriction on the entries.
            tipoDocCobranca.FilterByContasReceber("N");

            var notas = new NotasFiscaisSaida(this.brabevexPb);
            notas.FilterByTipoOperacaoNota(tipoDocCobranca);
            FilterByDataStatusEmpresa(notas);

            var preLctos = new PreLancsNFSApuracao(this.brabevexPb);
            preLctos.FilterByDocumentoApuracao(notas);

            notas.SelectAutoId("IdDocumento");
            notas.SelectDataEmissao();
            preLctos.SelectAll();
            notas.SortByAutoId(false, 1);
            preLctos.SortByAutoId(false, 2);
            preLctos.LoadSet();
            return preLctos;
        }

        /// <summary>
        /// Filters shared by both passes: the note is not cancelled, its emission date is within
        /// the inclusive range, and its company is in FiltroEmpresas. Unlike the other importers,
        /// the company join matches on AutoId rather than Codigo.
        /// </summary>
        private void FilterByDataStatusEmpresa(NotasFiscaisSaida notas)
        {
            notas.FilterByCancelada(false);
            notas.FilterByDataEmissao(">=", DataInicial);
            notas.FilterByDataEmissao("<=", DataFinal);
            notas.BrabevexFilterBy((short)0, "", 0, NotaFiscalSaida.EmpresaNota_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, FiltroEmpresas, Empresa.AutoId_Name);
        }

        private void Importar(PreLancsNFSApuracao preLctos)
        {
            foreach (PreLancNFSApuracao item in preLctos)
            {
                // The date and document id come from the joined note columns selected in the two
                // queries, so both must keep selecting DataEmissao and the "IdDocumento" alias.
                this.EfetuarLancamentoCompetencia(
                    UtilidadesSv.LerDateTime(item, NotaFiscalSaida.DataEmissao_Name),
                    UtilidadesSv.LerInt(item, PreLancNFSApuracao.CentroApuracao_Name),
                    UtilidadesSv.LerInt(item, PreLancNFSApuracao.ContaApuracao_Name),
                    UtilidadesSv.LerInt(item, PreLancNFSApuracao.Projeto_Name),
                    UtilidadesSv.LerInt(item, "IdDocumento"),
                    item.Valor, item.Historico, 1, string.Empty, item.FiltroEmpresa);
            }
        }
    }
}
