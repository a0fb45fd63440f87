/*
 * Builds the outflow part of a financial movement report. Debit bank documents and payments each
 * pass a filter, then Computar adds the value of each accepted item to one of three period
 * balances in secao, keyed by nature. Callers set Parametros and the two source lists before
 * calling Build, because the filters and Computar read Parametros. secao is created once in the
 * constructor and reused, so a second Build call feeds the same section again.
 */
using System.Collections.Generic;
using System;
#region .   Usings   .
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;


#endregion

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro {
    #region .   Classe   . 

    /// <summary>
    /// Mirrors the entries builder for debits. The sources are debit bank documents and payments,
    /// and transfer out natures are excluded.
    /// </summary>
    public class BuilderSecaoSaidas {

        #region .   Atributos Privados  .
        private ParametrizacaoRelatorioMovimentoFinanceiro _parametros;
        public IList<DocumentoBancario> DocumentosBancarios;
        public IList<Pagamento> Pagamentos;
        public SecaoEntradasSaidas secao;

        #endregion

        #region .   Propriedades    .
        public ParametrizacaoRelatorioMovimentoFinanceiro Parametros {
            get { return _parametros; }
            set { _parametros = value; }
        }
        #endregion

        #region .   Construtores    .
        public BuilderSecaoSaidas() {
            secao = new SecaoEntradasSaidas();
        }
        #endregion

        #region .   Metodos Publicos    .
        /// <summary>
        /// Bank documents are processed before payments, and both feed the same secao.
        /// </summary>
        public SecaoEntradasSaidas Build() {
            ComputarDocumentosBancarios();
            ComputarPagamentos();
            return secao;
        }
        #endregion

        #region .   Metodos Privados    .
        private void ComputarDocumentosBancarios() {
            if (DocumentosBancarios != null) {
                foreach (DocumentoBancario documento in DocumentosBancarios) {
                    if (InteressaSecao(documento)) {
                        Computar(documento);
                    }
                }
            }
        }

        private void ComputarPagamentos() {
            if (Pagamentos != null) {
                foreach (Pagamento pagamento in Pagamentos) {
                    if (InteressaSecao(pagamento)) {
                        Computar(pagamento);
                    }
                }
            }
        }

        /// <summary>
        /// Totals are keyed by the nature that ObterNaturezaSuperior returns at
        /// NivelTotalizacaoNatureza, not by the item's own nature. NaturezaMovimento is non-null
        /// here because the nature filter rejects null first.
        /// </summary>
        private DateTime Computar(OrigemMovimento origem) {
            Natureza natureza = origem.NaturezaMovimento.ObterNaturezaSuperior(Parametros.NivelTotalizacaoNatureza);
            decimal valor = origem.Valor;
            DateTime data = origem.Data;
            // The first period that matches wins. An item whose date fits none of the three
            // periods adds nothing.
            if (Parametros.PertencePeriodoAnterior(data)) {
                secao.AdicionarSaldoAnterior(natureza, valor);
            } else if (Parametros.PertencePeriodoAtual(data)) {
                secao.AdicionarSaldoDia(natureza, valor);
                secao.RegistrarOrigemLancamentoDia(origem );
            } else if (Parametros.PertencePeriodoMesAnterior(data)) {
                secao.AdicionarSaldoMesAnterior(natureza, valor);
            }
            return data;
        }

        private bool InteressaSecao(Pagamento pagamento) {
            // For an ordinary payment with a cash account, the account decides whether it feeds
            // the cash flow. Offsets, advance settlements and payments without an account fall
            // back to the document type flag.
            bool tipoDocumentoInteressa = (!pagamento.EhEncontroContas && !pagamento.EhEncontroContasDevolucao && !pagamento.ComAdiantamento && pagamento.ContaCaixa != null) ?
                pagamento.ContaCaixa.GeraFluxoCaixa : pagamento.TipoDocumentoGeraFluxoCaixa;
            // A missing account goes to the account filter as id 0. Unlike bank documents, a
            // payment is not rejected just for lacking an account.
            int idContaCaixa = (pagamento.ContaCaixa != null) ? pagamento.ContaCaixa.AutoId : 0;
            // Devolution offsets and advance settled payments are rejected here anyway, so the
            // fallback above only affects plain offsets and payments without an account.
            return tipoDocumentoInteressa && !pagamento.EhEncontroContasDevolucao && !pagamento.ComAdiantamento 
                && InteressaSecao(pagamento.NaturezaMovimento) && Parametros.ConformeFiltroContaCaixa(idContaCaixa) ;
        }

        private bool InteressaSecao(DocumentoBancario documento) {
            int idContaCaixa = (documento.ContaCaixaDocumento != null) ? documento.ContaCaixaDocumento.AutoId : 0;
            // Only non-credit documents pass. TarifaBancaria and EstornoRendimento operations are
            // excluded, as are documents flagged EhAplicacao and documents whose account is
            // flagged Aplicacao or lacks GeraFluxoCaixa.
            bool interessa = !documento.EhCredito && !documento.EhAplicacao && documento.ContaCaixaDocumento != null && !documento.ContaCaixaDocumento.Aplicacao && documento.ContaCaixaDocumento.GeraFluxoCaixa
                && documento.Operacao != (int)OperacaoContaCaixa.TarifaBancaria
                && documento.Operacao != (int)OperacaoContaCaixa.EstornoRendimento && InteressaSecao(documento.NaturezaMovimento)
                && Parametros.ConformeFiltroContaCaixa(idContaCaixa);
            // When FiltroDesprezarContrapartidasBancarias is set, either side of a counterpart
            // pair is dropped even if it passed every other check.
            bool desprezar = Parametros.FiltroDesprezarContrapartidasBancarias && (documento.TemContrapartida || documento.EhContrapartida);
            return interessa && !desprezar;
        }

        /// <summary>
        /// Rejects a null nature, the configured outgoing transfer nature and natures outside the
        /// nature filter. For example, if NaturezaSaidaPorTransferencia has AutoId 7, an item whose
        /// nature id is 7 is excluded.
        /// </summary>
        public virtual bool InteressaSecao(Natureza natureza) {
            return natureza != null && !(Parametros.NaturezaSaidaPorTransferencia != null && natureza.AutoId == Parametros.NaturezaSaidaPorTransferencia.AutoId) && Parametros.ConformeFiltroNatureza(natureza.AutoId);
        }
        #endregion
    }
    #endregion
}
