/*
 * Builds a SecaoDuplicatasReceber from Documentos and each document's Recebimentos, adding every
 * amount under the document's NaturezaMovimento rolled up to Parametros.NivelTotalizacaoNatureza.
 * Build walks every document and then every one of its Recebimento objects, and passes each
 * through independent checks. A single item can feed several of the section's totals (saldo
 * anterior, faturamento, acréscimo, abatimento, baixa com adiantamento, recebimento), and every
 * total except saldo anterior also records the source object. All checks read Parametros, so it
 * must be set before Build whenever Documentos is non-null, and every check skips documents whose
 * nature is Parametros.NaturezaEntradaPorTransferencia.
 */
using System.Collections.Generic;
#region .   Usings   .
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;


#endregion



namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro {
    #region .   Classe   .
    public class BuilderSecaoDuplicatasReceber {
        #region .   Atributos Privados  .
        private ParametrizacaoRelatorioMovimentoFinanceiro _parametros;
        private IList<DocumentoReceber> _documentos;
        /// <summary>
        /// Created once in the constructor and only added to by Build, so a second Build call adds
        /// the same documents again into this instance and doubles its totals.
        /// </summary>
        private SecaoDuplicatasReceber secao;
        #endregion
        #region .   Propriedades   .
        public ParametrizacaoRelatorioMovimentoFinanceiro Parametros {
            get { return _parametros; }
            set { _parametros = value; }
        }

        public IList<DocumentoReceber> Documentos {
            get { return _documentos; }
            set { _documentos = value; }
        }
        #endregion
        #region .   Construtores   .
        public BuilderSecaoDuplicatasReceber() {
            secao = new SecaoDuplicatasReceber();
        }
        #endregion
        #region .   Metodos Publicos    .
        /// <summary>
        /// The checks are not exclusive. An in-period Recebimento with EhEncontroContasDevolucao
        /// adds its Valor to abatimentos and its LancamentosComplementares to acréscimos or
        /// abatimentos, but the last check excludes it, so its Valor is not also counted as a
        /// recebimento. Each document's Recebimentos is enumerated without a null check.
        /// </summary>
        public SecaoDuplicatasReceber Build() {
            if (Documentos != null) {
                foreach (DocumentoReceber documento in Documentos) {
                    ComporSaldoAnteriorOuNao(documento);
                    ComporFaturamentoOuNao(documento);
                    foreach (Recebimento recebimento in documento.Recebimentos) {
                        ComporAbatimentoOuAcrescimoOuNao(recebimento);
                        ComporAbatimentoOuNao(recebimento);
                        ComporBaixaComAdiantamentoOuRecebimentoOuNao(recebimento);
                    }
                }
            }
            return secao;
        }
        #endregion



        #region .   Metodos Private  .
        /// <summary>
        /// Counts only what was still pending before FiltroDataInicial. A document dated before
        /// that date that is not EhAdiantamento and has 150 pending adds 150, while one with 0
        /// pending adds nothing. The pending value is computed before the date test, so it is
        /// requested for every document.
        /// </summary>
        private void ComporSaldoAnteriorOuNao(DocumentoReceber documento) {
            decimal valor = documento.CalcularValorPendenteAntesDe(Parametros.FiltroDataInicial);
            if (documento.Data < Parametros.FiltroDataInicial && !documento.EhAdiantamento
                && !EhNaturezaEntradaPorTransferencia(documento) && valor > 0) {
                secao.AdicionarSaldoAnterior(documento.NaturezaMovimento.ObterNaturezaSuperior(Parametros.NivelTotalizacaoNatureza), valor );
            }
        }

        /// <summary>
        /// Takes the full document Valor when Data falls in the inclusive range
        /// FiltroDataInicial..FiltroDataFinal, GeraFluxoCaixa is set and EhAdiantamento is not.
        /// </summary>
        private void ComporFaturamentoOuNao(DocumentoReceber documento) {
            if (documento.Data >= Parametros.FiltroDataInicial && documento.Data <= Parametros.FiltroDataFinal
                && documento.GeraFluxoCaixa  && !documento.EhAdiantamento
                && !EhNaturezaEntradaPorTransferencia(documento)) {
                secao.AdicionarFaturamento(documento.NaturezaMovimento.ObterNaturezaSuperior(Parametros.NivelTotalizacaoNatureza), documento.Valor);
                secao.OrigensFaturamentos.Add(documento);
            }
        }

        /// <summary>
        /// Splits each LancamentoComplementar of an in-period Recebimento by EhCredito: credits go
        /// to acréscimos and all others go to abatimentos. The natureza lookup depends only on the
        /// Recebimento, so it yields the same value on every pass of the loop.
        /// </summary>
        private void ComporAbatimentoOuAcrescimoOuNao(Recebimento recebimento) {
            if (recebimento.Data >= Parametros.FiltroDataInicial && recebimento.Data <= Parametros.FiltroDataFinal
                && recebimento.DocumentoRecebido.GeraFluxoCaixa && !EhNaturezaEntradaPorTransferencia(recebimento.DocumentoRecebido)) {
                foreach (LancamentoComplementar lancamentoComplementar in recebimento.LancamentosComplementares) {
                    Natureza natureza = recebimento.DocumentoRecebido.NaturezaMovimento.ObterNaturezaSuperior(Parametros.NivelTotalizacaoNatureza);
                    if (lancamentoComplementar.EhCredito) {
                        secao.AdicionarAcrescimo(natureza, lancamentoComplementar.Valor);
                        secao.OrigensAcrescimos.Add(lancamentoComplementar);
                    } else {
                        secao.AdicionarAbatimento(natureza, lancamentoComplementar.Valor);
                        secao.OrigensAbatimentos.Add(lancamentoComplementar);
                    }
                }
            }
        }

        /// <summary>
        /// An in-period Recebimento with EhEncontroContasDevolucao adds its whole Valor to
        /// abatimentos.
        /// </summary>
        private void ComporAbatimentoOuNao(Recebimento recebimento) {
            if (recebimento.EhEncontroContasDevolucao && recebimento.Data >= Parametros.FiltroDataInicial && recebimento.Data <= Parametros.FiltroDataFinal
                && recebimento.DocumentoRecebido.GeraFluxoCaixa && !EhNaturezaEntradaPorTransferencia(recebimento.DocumentoRecebido)) {
                secao.AdicionarAbatimento(recebimento.DocumentoRecebido.NaturezaMovimento.ObterNaturezaSuperior(Parametros.NivelTotalizacaoNatureza), recebimento.Valor);
                secao.OrigensAbatimentos.Add(recebimento);
            }
        }

        /// <summary>
        /// Sends in-period Recebimento objects of non-EhAdiantamento documents to one of two
        /// totals, chosen by ComAdiantamento. Items with EhEncontroContasDevolucao are left to
        /// ComporAbatimentoOuNao. Unlike the other Recebimento checks, this one does not test
        /// GeraFluxoCaixa.
        /// </summary>
        private void ComporBaixaComAdiantamentoOuRecebimentoOuNao(Recebimento recebimento) {
            if (recebimento.Data >= Parametros.FiltroDataInicial && recebimento.Data <= Parametros.FiltroDataFinal
                && !recebimento.DocumentoRecebido.EhAdiantamento && !recebimento.EhEncontroContasDevolucao
                && !EhNaturezaEntradaPorTransferencia(recebimento.DocumentoRecebido)) {
                Natureza natureza = recebimento.DocumentoRecebido.NaturezaMovimento.ObterNaturezaSuperior(Parametros.NivelTotalizacaoNatureza);
                if (recebimento.ComAdiantamento) {
                    secao.AdicionarBaixaComAdiantamento(natureza, recebimento.Valor);
                    secao.OrigensBaixasComAdiantamentos.Add(recebimento);
                } else {
                    secao.AdicionarRecebimento(natureza, recebimento.Valor);
                    secao.OrigensRecebimentos.Add(recebimento);
                }
            }
        }

        /// <summary>
        /// True only when both natures are set and their AutoId values match. If either is null,
        /// the document counts as not matching.
        /// </summary>
        private bool EhNaturezaEntradaPorTransferencia(DocumentoReceber documento) {
            return documento.NaturezaMovimento != null && Parametros.NaturezaEntradaPorTransferencia != null &&
                documento.NaturezaMovimento.AutoId == Parametros.NaturezaEntradaPorTransferencia.AutoId;
        }

        #endregion
    }
    #endregion
}
