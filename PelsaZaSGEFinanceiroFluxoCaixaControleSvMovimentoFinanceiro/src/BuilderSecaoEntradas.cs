/*
 * Builds a SecaoEntradasSaidas by selecting Recebimento objects from DocumentosReceber and
 * DocumentoBancario objects from DocumentosBancarios, then filing each selected item's Valor under
 * its nature rolled up to Parametros.NivelTotalizacaoNatureza. Build handles the Recebimento
 * objects first and the bank documents second. Both feed the same Computar method, which picks the
 * balance bucket from the item's Data. The nature rule lives in the virtual
 * InteressaSecao(Natureza), so a subclass reuses the whole pipeline with a different rule.
 * Parametros must be set before Build whenever either list has items.
 */
using System.Collections.Generic;
using System;
#region .   Usings   .
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.ModeloRelatorio;


#endregion

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro {
    #region .   Classe   . 

    public class BuilderSecaoEntradas {

        #region .   Atributos Privados  .

        private ParametrizacaoRelatorioMovimentoFinanceiro _parametros;

        public List<DocumentoReceber> DocumentosReceber;
        public List<DocumentoBancario> DocumentosBancarios;
        /// <summary>
        /// Public and created in the constructor. Build only adds to it, so calling Build twice
        /// counts every item twice.
        /// </summary>
        public SecaoEntradasSaidas secao;

        #endregion

        #region .   Propriedades    .
        public ParametrizacaoRelatorioMovimentoFinanceiro Parametros {
            get { return _parametros; }
            set { _parametros = value; }
        }
        #endregion

        #region .   Construtores    .
        public BuilderSecaoEntradas() {
            secao = new SecaoEntradasSaidas();
        }
        #endregion

        #region .   Metodos Publicos    .
        public SecaoEntradasSaidas Build() {
            ComputarRecebimentos();
            ComputarDocumentosBancarios();
            return secao;
        }
        #endregion

        #region .   Metodos Privados    .
        private void ComputarRecebimentos() {
            if (DocumentosReceber != null) {
                foreach (DocumentoReceber documento in DocumentosReceber) {
                    foreach (var recebimento in documento.Recebimentos) {
                        if (InteressaSecao(recebimento)) {
                            Computar(recebimento);
                        } 
                    }
                }
            }
        }
        

        private void ComputarDocumentosBancarios() {
            if (DocumentosBancarios != null) {
                foreach (DocumentoBancario documento in DocumentosBancarios) {
                    if (InteressaSecao(documento)) { 
                        Computar( documento );
                    }
                }
            }
        }

        /// <summary>
        /// Buckets are tested in order and the first match wins: a date in the prior period goes to
        /// SaldoAnterior, the current period to SaldoDia (also registered as a day entry), and the
        /// previous month to SaldoMesAnterior. A date matching none of the three is dropped and
        /// appears nowhere in the section.
        /// </summary>
        private void Computar(OrigemMovimento origem) {
            Natureza natureza = origem.NaturezaMovimento.ObterNaturezaSuperior(Parametros.NivelTotalizacaoNatureza);
            decimal valor = origem.Valor;
            DateTime data = origem.Data;
            if (Parametros.PertencePeriodoAnterior(data)) {
                secao.AdicionarSaldoAnterior(natureza, valor);
            } else if (Parametros.PertencePeriodoAtual(data)) {
                secao.AdicionarSaldoDia( natureza, valor);
                secao.RegistrarOrigemLancamentoDia(origem);
            } else if (Parametros.PertencePeriodoMesAnterior(data)) {
                secao.AdicionarSaldoMesAnterior(natureza,valor);
            }
        }


        /// <summary>
        /// Requires a ContaCaixa, a DocumentoRecebido that has GeraFluxoCaixa set and no
        /// EhEncontroContasDevolucao. The nature tested is the Recebimento's own NaturezaMovimento,
        /// not the document's, and it must also pass the ContaCaixa filter.
        /// </summary>
        private bool InteressaSecao(Recebimento recebimento) {
            int idContaCaixa = (recebimento.ContaCaixa != null) ? recebimento.ContaCaixa.AutoId : 0;
            return recebimento.ContaCaixa != null && recebimento.DocumentoRecebido.GeraFluxoCaixa
                  && !recebimento.EhEncontroContasDevolucao
                  && InteressaSecao(recebimento.NaturezaMovimento) && Parametros.ConformeFiltroContaCaixa(idContaCaixa);
        }

        private bool InteressaSecao(DocumentoBancario documento) {
            int idContaCaixa = (documento.ContaCaixaDocumento != null) ? documento.ContaCaixaDocumento.AutoId : 0;
            // This line rejects a document with no ContaCaixaDocumento, even though
            // idContaCaixa above allows for it.
            bool interessa = documento.EhCredito && !documento.EhAplicacao && documento.ContaCaixaDocumento != null && ! documento.ContaCaixaDocumento.Aplicacao && documento.ContaCaixaDocumento.GeraFluxoCaixa 
                && documento.Operacao != (int)OperacaoContaCaixa.EstornoRendimento && InteressaSecao(documento.NaturezaMovimento) 
                && Parametros.ConformeFiltroContaCaixa(idContaCaixa);
            // When FiltroDesprezarContrapartidasBancarias is on, a document is dropped if it has a
            // counterpart or is one, so both sides of the pair leave the section.
            bool desprezar = Parametros.FiltroDesprezarContrapartidasBancarias && (documento.TemContrapartida || documento.EhContrapartida);
            return interessa && !desprezar;
        }

        /// <summary>
        /// Keeps any non-null nature that passes ConformeFiltroNatureza and differs from
        /// NaturezaEntradaPorTransferencia. When that parameter is null, this rule excludes
        /// nothing.
        /// </summary>
        public virtual bool InteressaSecao(Natureza natureza) {
            return natureza != null && !(Parametros.NaturezaEntradaPorTransferencia != null && natureza.AutoId == Parametros.NaturezaEntradaPorTransferencia.AutoId) && Parametros.ConformeFiltroNatureza(natureza.AutoId);
        }
        #endregion
    }
    #endregion
}
