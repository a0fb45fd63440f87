/*
 * Holds the filter and period settings for a financial movement report and decides, item by item,
 * whether an account, a nature or a date passes them. Clonar copies a set of settings: the two id
 * lists get new lists, while the company code list and the object fields are shared with the
 * source. The two filter checks depend on the Tem properties, so a null or empty id list lets
 * every id through. The period checks compare a date with the filter dates and with what
 * Calendario.MesAno returns for them.
 */
namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    using PelsaZa.OfficeManager.ControleGn;
    using PelsaZa.SGE.Entidade;
    using System;
    using System.Collections.Generic;

    public class ParametrizacaoRelatorioMovimentoFinanceiro
    {
        public List<int> FiltroIdContasCaixas;
        public DateTime FiltroDataFinal;
        public DateTime FiltroDataInicial;
        public DateTime FiltroDataReferenciaMesAnterior;
        public bool FiltroDesprezarContrapartidasBancarias;
        public List<int> FiltroIdNaturezas;
        public OpcoesInclusaoExclusao FiltroIncluirExcluirContasCaixas;
        public OpcoesInclusaoExclusao FiltroIncluirExcluirNaturezas;
        public Natureza NaturezaEntradaPorTransferencia;
        public Natureza NaturezaSaidaPorTransferencia;
        public int NivelTotalizacaoNatureza;
        public TipoDocumentoBancario TipoBancarioImpostoRenda;
        public TipoDocumentoBancario TipoBancarioRendimento;
        public List<string> FiltroCodigosEmpresas;

        /// <summary>
        /// Both id lists of the source must be non-null, since AddRange throws
        /// ArgumentNullException on a null argument.
        /// </summary>
        public static ParametrizacaoRelatorioMovimentoFinanceiro Clonar(ParametrizacaoRelatorioMovimentoFinanceiro parametros)
        {
            var parametrizacaoClone = new ParametrizacaoRelatorioMovimentoFinanceiro();
            // Only the reference is copied, so adding or removing company codes through the clone
            // also changes the source.
            parametrizacaoClone.FiltroCodigosEmpresas = parametros.FiltroCodigosEmpresas;
            parametrizacaoClone.FiltroDataFinal = parametros.FiltroDataFinal;
            parametrizacaoClone.FiltroDataInicial = parametros.FiltroDataInicial;
            parametrizacaoClone.FiltroDataReferenciaMesAnterior = parametros.FiltroDataReferenciaMesAnterior;
            parametrizacaoClone.FiltroDesprezarContrapartidasBancarias = parametros.FiltroDesprezarContrapartidasBancarias;
            parametrizacaoClone.FiltroIncluirExcluirContasCaixas = parametros.FiltroIncluirExcluirContasCaixas;
            parametrizacaoClone.FiltroIncluirExcluirNaturezas = parametros.FiltroIncluirExcluirNaturezas;
            parametrizacaoClone.NaturezaEntradaPorTransferencia = parametros.NaturezaEntradaPorTransferencia;
            parametrizacaoClone.NaturezaSaidaPorTransferencia = parametros.NaturezaSaidaPorTransferencia;
            parametrizacaoClone.NivelTotalizacaoNatureza = parametros.NivelTotalizacaoNatureza;
            parametrizacaoClone.TipoBancarioImpostoRenda = parametros.TipoBancarioImpostoRenda;
            parametrizacaoClone.TipoBancarioRendimento = parametros.TipoBancarioRendimento;

            // A fresh list lets the clone's account filter be changed without touching the
            // source's list; the same holds for the nature list below.
            parametrizacaoClone.FiltroIdContasCaixas = new List<int>();
            parametrizacaoClone.FiltroIdContasCaixas.AddRange(parametros.FiltroIdContasCaixas);

            parametrizacaoClone.FiltroIdNaturezas = new List<int>();
            parametrizacaoClone.FiltroIdNaturezas.AddRange(parametros.FiltroIdNaturezas);

            return parametrizacaoClone;
        }

        /// <summary>
        /// Example with the list [3, 5]: under INCLUIR, id 5 passes and id 7 fails; under any other
        /// option the results swap; with an empty list both pass.
        /// </summary>
        public bool ConformeFiltroContaCaixa(int idContaCaixa)
        {
            bool aprovado = true;
            if (this.TemFiltroContasCaixas)
            {
                // Every value other than INCLUIR is treated as exclusion.
                if (this.FiltroIncluirExcluirContasCaixas == OpcoesInclusaoExclusao.INCLUIR)
                    aprovado = this.FiltroIdContasCaixas.Contains(idContaCaixa);
                else
                    aprovado = !this.FiltroIdContasCaixas.Contains(idContaCaixa);
            }
            return aprovado;
        }

        /// <summary>
        /// Same rules as ConformeFiltroContaCaixa, applied to the nature list and its own
        /// include/exclude option.
        /// </summary>
        public bool ConformeFiltroNatureza(int idNatureza)
        {
            bool aprovado = true;
            if (this.TemFiltroNaturezas)
            {
                if (this.FiltroIncluirExcluirNaturezas == OpcoesInclusaoExclusao.INCLUIR)
                    aprovado = this.FiltroIdNaturezas.Contains(idNatureza);
                else
                    aprovado = !this.FiltroIdNaturezas.Contains(idNatureza);
            }
            return aprovado;
        }

        public bool PertencePeriodoMesAnterior(DateTime data)
        {
            // Both ends are inclusive, so a date equal to the reference date passes.
            return (data >= Calendario.MesAno(this.FiltroDataReferenciaMesAnterior) &&
                    data <= this.FiltroDataReferenciaMesAnterior);
        }

        public bool PertencePeriodoAtual(DateTime data)
        {
            return (data >= this.FiltroDataInicial &&
                    data <= this.FiltroDataFinal);
        }

        public bool PertencePeriodoAnterior(DateTime data)
        {
            // The upper bound is strict, so a date matches at most one of this check and
            // PertencePeriodoAtual, which starts at FiltroDataInicial inclusive.
            return (data >= Calendario.MesAno(this.FiltroDataInicial) &&
                    data < this.FiltroDataInicial);
        }

        public DateTime ObterDataParaOtimizacao()
        {
            // Gives the same lower bound that PertencePeriodoMesAnterior tests against.
            DateTime data = Calendario.MesAno(this.FiltroDataReferenciaMesAnterior);
            return data;
        }

        public bool TemFiltroContasCaixas
        {
            // Null and empty are both read as "no filter".
            get { return this.FiltroIdContasCaixas != null && this.FiltroIdContasCaixas.Count > 0; }
        }

        public bool TemFiltroNaturezas
        {
            get { return this.FiltroIdNaturezas != null && this.FiltroIdNaturezas.Count > 0; }
        }
    }
}
