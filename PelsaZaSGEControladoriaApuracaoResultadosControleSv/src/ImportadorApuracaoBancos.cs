/*
 * Turns bank documents into result-calculation entries. ObterDocumentos loads the documents of the
 * filtered companies that match the operation, situation and date filters and are referenced by at
 * least one bank pre-entry. Importar then runs one further query per document through
 * ObterPreLancamentos. For each pre-entry it posts one entry through the base class's
 * EfetuarLancamentoApuracao, weighted by the pre-entry's share of the document value.
 */
using System;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
    public class ImportadorApuracaoBancos : ImportadorApuracao
    {
        private const string ALIAS_IDCONTA = "IdConta";
        private const string ALIAS_IDCENTRO = "IdCentro";

        protected override string NamespaceObjetoOrigem
        {
            get
            {
                return "PelsaZa.SGE.Financeiro.Bancos.Fronteira";
            }
        }

        protected override string NomeFormularioOrigem
        {
            get
            {
                return "FrmDocumentoBancos";
            }
        }

        public ImportadorApuracaoBancos(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        { }

        private DocumentosBancos ObterDocumentos()
        {
            DocumentosBancos docBc = new DocumentosBancos(this.brabevexPb);
            // Keeps only documents whose company code is among the codes in FiltroEmpresas.
            docBc.BrabevexFilterBy(DocumentoBancos.FiltroEmpresa_Name, "=", this.FiltroEmpresas, Empresa.Codigo_Name);

            // Nao gerar apuração documentos autoenvio do folha AP-8558
            //Colocado o parentesis de agrupamento para respeitar a regra de para diferente de c/i e tipo de operação
            docBc.FilterByOperacao(0, "", 1, "<>", (short)TipoOperacaoDocumentoBancos.AutoEnvio, 0);
            // These three conditions are joined with "and", so a document is kept only when its
            // operation differs from every one of the three types.
            docBc.FilterByOperacao(0, "and", 0, "<>", (short)TipoOperacaoDocumentoBancos.EnvioCobranca, 0);
            docBc.FilterByOperacao(0, "and", 0, "<>", (short)TipoOperacaoDocumentoBancos.RetornoCobranca, 1);

            // Drops documents whose situation is "C".
            docBc.FilterBySituacao("<>", "C");

            // Each bound of the period is checked on its own, and either date can satisfy it. The
            // lower bound holds if DataLancamento or Data is on or after DataInicial; the upper
            // bound is checked the same way against DataFinal.
            docBc.FilterByDataLancamento(0, "", 1, ">=", this.DataInicial, 0);
            docBc.FilterByData(0, "or", 0, ">=", this.DataInicial, 1);

            docBc.FilterByDataLancamento(0, "", 1, "<=", this.DataFinal, 0);
            docBc.FilterByData(0, "or", 0, "<=", this.DataFinal, 1);

            // The pre-entry set is not loaded here. Selecting only its document column turns it
            // into a subquery for the filter below.
            PreLancsBCApuracao pre = new PreLancsBCApuracao(this.brabevexPb);
            pre.SelectDocumentoApuracao();

            // Restricts the result to documents whose AutoId appears as DocumentoApuracao in some
            // pre-entry, so documents without pre-entries are never returned.
            docBc.BrabevexFilterBy(DocumentoBancos.AutoId_Name, "=", pre, PreLancBCApuracao.DocumentoApuracao_Name);

            docBc.SelectAll();
            docBc.LoadSet();

            return docBc;
        }

        /// <summary>
        /// Loads every pre-entry for one document, limited to the same company filter. Importar
        /// calls this once per document.
        /// </summary>
        private PreLancsBCApuracao ObterPreLancamentos(DocumentoBancos doc)
        {
            PreLancsBCApuracao preContTesour = new PreLancsBCApuracao(this.brabevexPb);
            preContTesour.BrabevexFilterBy(PreLancBCApuracao.FiltroEmpresa_Name, "=", this.FiltroEmpresas, Empresa.Codigo_Name);
            preContTesour.FilterByDocumentoApuracao(doc);
            preContTesour.SelectAll();
            preContTesour.LoadSet();

            return preContTesour;
        }

        public override void Importar()
        {
            DocumentosBancos documentos = this.ObterDocumentos();

            foreach (DocumentoBancos doc in documentos)
            {
                PreLancsBCApuracao prebancos = this.ObterPreLancamentos(doc);

                foreach (PreLancBCApuracao prelancamento in prebancos)
                {
                    // The weight is the pre-entry value over the whole document value. It is
                    // worked out by the base class's ObterPorcentagem.
                    decimal porcPreLancamento = this.ObterPorcentagem(prelancamento.Valor, doc.Valor);

                    // Posts on doc.Data, even though the selection also accepted documents by
                    // DataLancamento. The pre-entry value is passed in three value positions, and
                    // the other decimal is zero.
                    this.EfetuarLancamentoApuracao(doc.Data, (int)prelancamento.GetSProperty(PreLancBCApuracao.CentroApuracao_Name), (int)prelancamento.GetSProperty(PreLancBCApuracao.ContaApuracao_Name), doc.AutoId, prelancamento.Valor, prelancamento.Valor, prelancamento.Valor, new Decimal(), prelancamento.Historico, porcPreLancamento, string.Empty, doc.FiltroEmpresa);
                }
            }
        }
    }
}
