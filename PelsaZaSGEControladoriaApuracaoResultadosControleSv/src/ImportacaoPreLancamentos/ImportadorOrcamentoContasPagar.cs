/*
 * Posts budget entries for payables. It takes pre-entries of documents whose type generates
 * results and budget, joined to every commitment of that document whose expected date falls in the
 * period. Each posting is dated on the commitment's expected date and is worth the commitment's
 * total to pay scaled by the pre-entry's share of the document's net value. A per-run memo of
 * commitment and pre-entry pairs stops the same pair from being posted twice.
 */
using System;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    public class ImportadorOrcamentoContasPagar : ImportadorApuracaoContasPagar
    {
        /// <summary>
        /// Alias for the commitment AutoId selected in the pre-entry query and read back in
        /// Importar.
        /// </summary>
        private const string ALIAS_IDCOMPROMISSO = "AutoIdComp";

        protected override string NomeFormularioOrigem
        {
            get { return _nomeFormularioOrigem; }
        }
        private string _nomeFormularioOrigem = "FrmCompromisso";

        /// <summary>
        /// Keys have the form "commitment+preentry"; the value stored is unused, and only the
        /// presence of the key matters.
        /// </summary>
        private Brabevex.Collections.BrabevexHashTable memorizadorTuplaCompromissoPreLcto =
            new Brabevex.Collections.BrabevexHashTable();
        
        public ImportadorOrcamentoContasPagar(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas) { }

        public override void Importar()
        {
            // Clearing first means a second call to Importar posts again, instead of treating the
            // pairs from the earlier run as already done.
            ReiniciarMemorizacao();
            PreLancsCPApuracao preLctos = ObterPreLancamentos();
            foreach (PreLancCPApuracao preLcto in preLctos)
            {
                decimal valorDoc = Convert.ToDecimal(preLcto.GetSProperty(Compromisso.TotalPagar_Name));
                // The document's net value is ValorDocumento minus Desconto, and the pre-entry's
                // share is taken against it rather than against the commitment total.
                decimal valorOrigDoc = Convert.ToDecimal(preLcto.GetSProperty(PelsaZa.SGE.Entidade.Documento.ValorDocumento_Name)) -
                    Convert.ToDecimal(preLcto.GetSProperty(PelsaZa.SGE.Entidade.Documento.Desconto_Name));
                decimal porcentagem = ObterPorcentagem(preLcto.Valor, valorOrigDoc);
                int idComp = Convert.ToInt32(preLcto.GetSProperty(ALIAS_IDCOMPROMISSO));
                // Example: with TotalPagar 500 and porcentagem 0.25, the posting is
                // Math.Round(125, 2) = 125.00, dated on the commitment's DataPrevisao. A repeated
                // pair skips the posting but still computes the values.
                if (!ParJaFoi(idComp, preLcto.AutoId))
                    EfetuarLancamentoOrcamento(Convert.ToDateTime(preLcto.GetSProperty(Compromisso.DataPrevisao_Name)),
                        (int)preLcto.GetSProperty(PreLancCPApuracao.CentroApuracao_Name),
                        (int)preLcto.GetSProperty(PreLancCPApuracao.ContaApuracao_Name),
                        preLcto.LerInt(PreLancCPApuracao.Projeto_Name), idComp,
                        Math.Round(valorDoc * porcentagem, 2), preLcto.Historico, porcentagem, string.Empty, preLcto.FiltroEmpresa);
            }
        }

        private PreLancsCPApuracao ObterPreLancamentos()
        {
            Compromissos compromissos = new Compromissos(brabevexPb);
            TiposDocumentos tiposDocumentos = new TiposDocumentos(brabevexPb);
            Documentos documentos = new Documentos(brabevexPb);
            documentos.FilterByTipoDocDocumento(tiposDocumentos);
            // Inner join on document AutoId = DocumentoCompromisso, so a document with several
            // commitments yields one pre-entry row per commitment.
            documentos.BrabevexFilterBy(0, "", 0, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER,
                compromissos, Compromisso.DocumentoCompromisso_Name, 0);
            PreLancsCPApuracao preLctos = new PreLancsCPApuracao(brabevexPb);
            preLctos.FilterByDocumentoApuracao(documentos);
            compromissos.SelectAutoId(ALIAS_IDCOMPROMISSO);
            compromissos.SelectDataPrevisao();
            compromissos.SelectTotalPagar();
            documentos.SelectDesconto();
            documentos.SelectValorDocumento();
            preLctos.SelectAll();
            // Filters on commitments, documents and types are all attached before LoadSet, so the
            // order of these calls relative to the Select calls does not matter as long as
            // everything comes before loading.
            compromissos.FilterByDataPrevisao(">=", DataInicial);
            compromissos.FilterByDataPrevisao("<=", DataFinal);
            documentos.FilterByCancelado(false);
            // Restricts by the pre-entry's own company code rather than by the document's company.
            preLctos.BrabevexFilterBy(0, "", 0, "FiltroEmpresa", "=", BRABEVEX_JOIN_TYPE.INNER,
                    FiltroEmpresas, Empresa.Codigo_Name, 0);

            tiposDocumentos.FilterByGerarApuracao(true);
            tiposDocumentos.FilterByOrcamentoApuracao(true);
            preLctos.LoadSet();
            return preLctos;
        }

        private bool ParJaFoi(int idCompromisso, int idPreLcto)
        {
            // The "+" separator keeps pairs such as 1 and 23 apart from 12 and 3.
            string idTupla = idCompromisso + "+" + idPreLcto;
            if (memorizadorTuplaCompromissoPreLcto.ContainsKey(idTupla))
                return true;
            else
            {
                memorizadorTuplaCompromissoPreLcto.Add(idTupla, 0);
                return false;
            }
        }
        private void ReiniciarMemorizacao()
        {
            memorizadorTuplaCompromissoPreLcto.Clear();
        }
    }
}
