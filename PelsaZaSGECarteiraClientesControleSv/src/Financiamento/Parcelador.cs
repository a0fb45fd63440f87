/*
 * Builds an installment schedule: a subclass drives the loop in Calcular, and this base class
 * supplies the due dates, the timing of periodic adjustments, compound interest and monetary
 * correction on a balance, and storage for each installment's results. For installment n, a
 * subclass calls AtualizarDataParcela and AtualizarDataParcelaSePudesseCoincidir before anything
 * that reads that installment's date. It then calls TaNaHoraDeReajustar, the interest and
 * correction calculators, the two AtualizarDataUltimoReajuste methods and finally
 * AtualizarParcela. The last real adjustment date is shared state: interest months and the list of
 * index months are both counted from it, so moving it before an adjustment's amounts are computed
 * would count zero months. Correction indices, skipped months and delivery settings are registered
 * beforehand through the Registrar methods and properties, keyed by the first day of each month.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PelsaZa.SGE.Financeiro.ControleGn;


namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento
{
    /// <summary>
    /// Installments are numbered from 1. Every per-installment array below is indexed by number
    /// minus 1 and sized once in the constructor, so a number outside 1..QuantidadeParcelas throws
    /// IndexOutOfRangeException.
    /// </summary>
    public abstract class Parcelador
    {
        #region Campos

        /// <summary>
        /// Actual due dates after shifting out of forbidden months. MinValue marks an installment
        /// not yet dated, which ObterDataParcela rejects.
        /// </summary>
        private DateTime[] datasParcelas;
        /// <summary>
        /// Due dates computed as if no month were forbidden. Adjustment timing is judged on these,
        /// so a shifted due date does not move the adjustment calendar.
        /// </summary>
        private DateTime[] datasParcelasSePudesseCoincidir;
        private decimal[] valoresDescontos;
        private decimal[] valoresJuros;
        private decimal[] valoresParcelas; // Totais
        private decimal[] valoresPrincipaisParcelas;
        private decimal[] valoresCorrecoesMonetarias;
        private decimal[] amortizacoes;
        private decimal[] valorParceladoAtualizado;
        /// <summary>
        /// For each installment, the last monthly index (as a fraction) and its month used while
        /// accumulating correction. Each later month in the same accumulation overwrites them.
        /// </summary>
        private decimal[] cotacoesIndicesCorrecoes;
        private DateTime[] datasCotacoesIndicesCorrecoes;
        private int _frequenciaCorrecaoEmMeses;
        /// <summary>
        /// Unshifted due date on which the adjustment calendar last fired. TaNaHoraDeReajustar
        /// counts months from it.
        /// </summary>
        private DateTime _dataUltimoReajusteTeorico;
        /// <summary>
        /// Actual due date of the last adjustment. Interest months and the months whose indices are
        /// accumulated are both counted from it.
        /// </summary>
        private DateTime _dataUltimoReajusteReal;
        /// <summary>
        /// Installment numbers on which an adjustment happened, read by
        /// OcorreuNovoReajusteNaParcela.
        /// </summary>
        private List<int> parcelasNovosReajustes = new List<int>();
        /// <summary>
        /// First-of-month dates on which the whole accumulated interest is set to zero.
        /// </summary>
        private List<DateTime> mesesSemAplicacaoJurosAcumulados = new List<DateTime>();
        /// <summary>
        /// First-of-month dates on which the whole accumulated correction is set to zero.
        /// </summary>
        private List<DateTime> mesesSemAplicacaoCorrecoesAcumuladas = new List<DateTime>();
        /// <summary>
        /// Each listed month removes one month from the compounding exponent. Entries are stored as
        /// given, so they match only first-of-month values.
        /// </summary>
        private List<DateTime> mesesEmQueTaxaJurosEhIgnoradaIsoladamente = new List<DateTime>();
        /// <summary>
        /// Listed months read their individual index as zero. Entries are stored as given, so only
        /// first-of-month values match.
        /// </summary>
        private List<DateTime> mesesEmQueIndiceCorrecaoEhIgnoradoIsoladamente = new List<DateTime>();
        /// <summary>
        /// Maps each theoretical adjustment date to the months whose indices fed it.
        /// </summary>
        private Dictionary<DateTime, List<DateTime>> mapaReajustes = new Dictionary<DateTime, List<DateTime>>();
        private DateTime _dataBaseReajuste = DateTime.Today;
        /// <summary>
        /// MinValue means not informed; TaNaHoraDeReajustar then fills it with DataBaseReajuste
        /// plus the frequency.
        /// </summary>
        private DateTime _dataInicialReajuste = DateTime.MinValue;
        private DateTime _dataPrimeiroVencimento = DateTime.Today;
        private bool _deflacao = false;
        /// <summary>
        /// Monthly indices in percent, keyed by first of month. This list is used alone, or before
        /// delivery when the separate post-delivery list is enabled.
        /// </summary>
        private SortedList<DateTime, decimal> _indicesCorrecaoMonetariaUnicaOuAntesEntrega = new SortedList<DateTime, decimal>();
        private SortedList<DateTime, decimal> _indicesCorrecaoMonetariaAposEntregaUnidade = new SortedList<DateTime, decimal>();
        /// <summary>
        /// Applied as a fraction of the installment, so 0.05 removes 5 percent.
        /// </summary>
        private decimal _percentualDesconto = 0;
        private int _periodicidadeParcelasEmMeses = 1;
        private int _quantidadeParcelas = 1;
        private int _retroagirReajuste = 0;
        private decimal _taxaBoleto = 0;
        private decimal _taxaJurosMensal = 0;
        private decimal _valorParcelado = 0;
        private decimal _valorPremioSeguro = 0;
        private bool _incluirJurosNoSaldoDevedorAntesCorrecao = false;
        private bool _proRataDie = false;
        /// <summary>
        /// MinValue means no delivery date, so the unit never counts as delivered.
        /// </summary>
        private DateTime _dataEntregaUnidade = DateTime.MinValue;
        private bool _usarIndiceCorrecaoDiferenteAposEntregaUnidade = false;
        private bool _incidenciaJurosSomenteAposEntrega = false;
        private decimal _totalLegadoAlteracaoPlano = 0;
        private MemoriaCalculoFinanciamento _memoriaCalculo = null;

        #endregion

        #region Construtores

        /// <summary>
        /// Allocates every per-installment array at the given size. Zero gives empty arrays; a
        /// negative count makes array creation throw OverflowException.
        /// </summary>
        protected Parcelador(int quantidadeParcelas)
        {
            _quantidadeParcelas = quantidadeParcelas;

            datasParcelas = new DateTime[quantidadeParcelas];
            datasParcelasSePudesseCoincidir = new DateTime[quantidadeParcelas];
            valoresParcelas = new decimal[quantidadeParcelas];
            valoresPrincipaisParcelas = new decimal[quantidadeParcelas];
            valoresJuros = new decimal[quantidadeParcelas];
            valoresCorrecoesMonetarias = new decimal[quantidadeParcelas];
            valoresDescontos = new decimal[quantidadeParcelas];
            amortizacoes = new decimal[quantidadeParcelas];
            valorParceladoAtualizado = new decimal[quantidadeParcelas];
            datasCotacoesIndicesCorrecoes = new DateTime[quantidadeParcelas];
            cotacoesIndicesCorrecoes = new decimal[quantidadeParcelas];
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// A subclass fills all installments here. mesAnoProibidos holds first-of-month dates that
        /// no installment may fall in.
        /// </summary>
        public abstract void Calcular(ArrayList mesAnoProibidos);

        public DateTime[] DatasParcelas
        {
            // Returns a copy, so callers cannot change the stored dates.
            get { return (DateTime[])this.datasParcelas.Clone(); }
        }

        public int FrequenciaReajusteEmMeses
        {
            get { return _frequenciaCorrecaoEmMeses; }
            set { _frequenciaCorrecaoEmMeses = value; }
        }

        public DateTime DataBaseReajuste
        {
            get { return _dataBaseReajuste; }
            set { _dataBaseReajuste = value; }
        }

        public DateTime DataInicialReajuste
        {
            get { return _dataInicialReajuste; }
            set { _dataInicialReajuste = value; }
        }

        public DateTime DataPrimeiroVencimento
        {
            get { return _dataPrimeiroVencimento; }
            set { _dataPrimeiroVencimento = value; }
        }

        public bool Deflacao
        {
            get { return _deflacao; }
            set { _deflacao = value; }
        }

        /// <summary>
        /// These accessors are private. Callers add indices through
        /// RegistrarIndiceCorrecaoMonetaria, and the setter replaces the whole list.
        /// </summary>
        SortedList<DateTime, decimal> IndicesCorrecaoMonetaria
        {
            get { return _indicesCorrecaoMonetariaUnicaOuAntesEntrega; }
            set { _indicesCorrecaoMonetariaUnicaOuAntesEntrega = value; }
        }

        SortedList<DateTime, decimal> IndicesCorrecaoMonetariaAposEntregaUnidade
        {
            get { return _indicesCorrecaoMonetariaAposEntregaUnidade; }
            set { _indicesCorrecaoMonetariaAposEntregaUnidade = value; }
        }

        public decimal PercentualDesconto
        {
            get { return _percentualDesconto; }
            set { _percentualDesconto = value; }
        }

        public int PeriodicidadeParcelasEmMeses
        {
            get { return _periodicidadeParcelasEmMeses; }
            set { _periodicidadeParcelasEmMeses = value; }
        }

        public int QuantidadeParcelas
        {
            get { return _quantidadeParcelas; }
        }

        // Representa a quantidade de meses que o índice de correção monetária deve retroagir no momento de aplicação em uma parcela
        public int RetroagirReajuste
        {
            get { return _retroagirReajuste; }
            set { _retroagirReajuste = value; }
        }

        public decimal TaxaBoleto
        {
            get { return _taxaBoleto; }
            set { _taxaBoleto = value; }
        }

        public decimal TaxaJurosMensal
        {
            get { return _taxaJurosMensal; }
            set { _taxaJurosMensal = value; }
        }

        public decimal ValorParcelado
        {
            get { return _valorParcelado; }
            set { _valorParcelado = value; }
        }

        public decimal ValorPremioSeguro
        {
            get { return _valorPremioSeguro; }
            set { _valorPremioSeguro = value; }
        }

        public bool IncluirJurosNoSaldoDevedorAntesCorrecao
        {
            get { return _incluirJurosNoSaldoDevedorAntesCorrecao; }
            set { _incluirJurosNoSaldoDevedorAntesCorrecao = value; }
        }

        public bool ProRataDie
        {
            get { return _proRataDie; }
            set { _proRataDie = value; }
        }

        public DateTime DataEntregaUnidade
        {
            get { return _dataEntregaUnidade; }
            set { _dataEntregaUnidade = value; }
        }

        public bool UsarIndiceCorrecaoDiferenteAposEntregaUnidade
        {
            get { return _usarIndiceCorrecaoDiferenteAposEntregaUnidade; }
            set { _usarIndiceCorrecaoDiferenteAposEntregaUnidade = value; }
        }

        public bool IncidenciaJurosSomenteAposEntrega
        {
            get { return _incidenciaJurosSomenteAposEntrega; }
            set { _incidenciaJurosSomenteAposEntrega = value; }
        }

        public decimal TotalLegadoAlteracaoPlano
        {
            get { return _totalLegadoAlteracaoPlano; }
            set { _totalLegadoAlteracaoPlano = value; }
        }

        public decimal ValorLegadoMudancaPlanoPorParcela
        {
            // Spreads the legacy total evenly: 100 over 3 installments gives 33.33 each, 99.99 in
            // all. Zero installments throws DivideByZeroException.
            get { return Decimal.Round(this.TotalLegadoAlteracaoPlano / this.QuantidadeParcelas, 2); }
        }

        protected DateTime DataUltimoReajusteTeorico
        {
            get { return _dataUltimoReajusteTeorico; }
            private set { _dataUltimoReajusteTeorico = value; }
        }

        protected DateTime DataUltimoReajusteReal
        {
            get { return _dataUltimoReajusteReal; }
            private set { _dataUltimoReajusteReal = value; }
        }

        public MemoriaCalculoFinanciamento MemoriaCalculo
        {
            get { return _memoriaCalculo; }
            set { _memoriaCalculo = value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// The due date of installment n is the first due date plus periodicity times (n - 1)
        /// months. With a monthly period, the fourth installment falls three months after the
        /// first.
        /// </summary>
        protected virtual DateTime AtualizarDataParcela(int parcela, ArrayList mesAnoProibidos)
        {
            DateTime dataParcela = DataPrimeiroVencimento.AddMonths(PeriodicidadeParcelasEmMeses * (parcela - 1));
            DateTime mesAnoParcela = new DateTime(dataParcela.Year, dataParcela.Month, 1);

            // Caso tente cair em um mês proibido, joga para o mês seguinte...
            while (mesAnoProibidos.Contains(mesAnoParcela))
            {
                mesAnoParcela = mesAnoParcela.AddMonths(1);
                // AddMonths clamps the day to the month's length, so a due day of 31 shifted from
                // January lands on the last day of February and stays there afterwards.
                dataParcela = dataParcela.AddMonths(1);
            }
            // Marking the chosen month as forbidden keeps later installments out of it, so no two
            // installments share a month. The list is changed in place, and the caller that
            // supplied it sees the change.
            mesAnoProibidos.Add(mesAnoParcela);

            datasParcelas[parcela - 1] = dataParcela;

            return dataParcela;
        }

        /// <summary>
        /// Uses the same date formula but ignores forbidden months, and stores the result for
        /// adjustment timing only. It must run for installment n before TaNaHoraDeReajustar(n).
        /// </summary>
        protected DateTime AtualizarDataParcelaSePudesseCoincidir(int parcela)
        {
            DateTime dataParcela = DataPrimeiroVencimento.AddMonths(PeriodicidadeParcelasEmMeses * (parcela - 1));
            datasParcelasSePudesseCoincidir[parcela - 1] = dataParcela;
            return dataParcela;
        }

        /// <summary>
        /// Compound interest since the last real adjustment is (1 + monthly rate)^months - 1 times
        /// the balance, rounded to cents. For example, 1 percent over 12 months gives about
        /// 0.126825, so 10000 yields 1268.25. A month count of zero or less gives a rate of zero.
        /// </summary>
        protected virtual decimal CalcularJurosSaldoDevedor(int parcela, decimal saldoDevedorGrupo)
        {
            DateTime dataParcela = ObterDataParcela(parcela);
            DateTime mesAnoParcela = new DateTime(dataParcela.Year, dataParcela.Month, 1);
            decimal taxaJurosAcumulada = new decimal();
            decimal jurosSaldoDevedor = new decimal();

            // A month registered with RegistrarMesSemJuros cancels the whole amount, and the rate
            // recorded in the calculation memory stays zero.
            if (mesesSemAplicacaoJurosAcumulados.Contains(mesAnoParcela))
            {
                jurosSaldoDevedor = 0;
            }
            else
            {
                // Calendar-month difference; days are ignored.
                int mesesEntreDatas = 12 * (dataParcela.Year - DataUltimoReajusteReal.Year) + (dataParcela.Month - DataUltimoReajusteReal.Month);
                if (mesesEmQueTaxaJurosEhIgnoradaIsoladamente.Count > 0)
                {
                    // Each relevant month that is also in the isolated list removes one month from
                    // the exponent.
                    foreach (DateTime mesAnoRelacionado in ObterMesesCujosIndicesSaoRelevantesParaReajusteParcela(parcela))
                    {
                        if (mesAnoRelacionado <= dataParcela && mesesEmQueTaxaJurosEhIgnoradaIsoladamente.Contains(mesAnoRelacionado))
                        {
                            mesesEntreDatas--;
                        }
                    }
                }

                // Math.Pow works in double, so the rate carries binary rounding back into decimal
                // before the final round to cents.
                taxaJurosAcumulada = (mesesEntreDatas > 0) ? ((decimal)Math.Pow((double)(1 + TaxaJurosMensal), mesesEntreDatas)) - 1 : 0;
                decimal taxaProRataAcumulada;
                if (ProRataDie)
                {
                    // The pro rata factor is compounded with the monthly rate, not added to it.
                    taxaProRataAcumulada = CalculoFinanceiro.CalcularTaxaProRataDieAcumulada(mesAnoParcela, TaxaJurosMensal, dataParcela);
                    taxaJurosAcumulada = (1 + taxaJurosAcumulada) * (1 + taxaProRataAcumulada) - 1;
                }

                jurosSaldoDevedor = saldoDevedorGrupo * taxaJurosAcumulada;
            }

            // Memória cálculo
            if (MemoriaCalculo != null)
                MemoriaCalculo.UltimaTaxaJurosAcumuladaUtilizada = taxaJurosAcumulada;

            return decimal.Round(jurosSaldoDevedor, 2);
        }

        /// <summary>
        /// Correction is the product of (1 + index) over the months since the last real adjustment,
        /// minus 1, times the balance, rounded to cents. For example, indices of 0.5 and 0.3
        /// percent give 1.005 * 1.003 - 1 = 0.008015, so 10000 yields 80.15.
        /// </summary>
        protected decimal CalcularCorrecaoMonetariaSaldoDevedor(int parcela, decimal saldoDevedorGrupo)
        {
            DateTime dataParcela = ObterDataParcela(parcela);
            DateTime mesAnoParcela = new DateTime(dataParcela.Year, dataParcela.Month, 1);
            decimal correcaoMonetariaSaldoDevedor;
            decimal indiceCorrecaoAnteriorMaisRecente = new decimal();
            decimal indiceCorrecaoMonetariaAcumulado = new decimal();
            decimal taxaProRataAcumulada = new decimal();

            // Caso o mes acumulado eh para ser desconsiderado: Ex:
            // bloqueios cujos valores iniciais foram incorporados
            // ao principal
            if (mesesSemAplicacaoCorrecoesAcumuladas.Contains(mesAnoParcela))
            {
                correcaoMonetariaSaldoDevedor = 0;
            }
            else
            {
                // Nao utiliza retroagir pois a propriedade IndicesCorrecaoMonetaria
                // ja esta devidamente preenchida considerando retroagir
                indiceCorrecaoAnteriorMaisRecente = ObterIndiceCorrecaoAnteriorMaisRecente(mesAnoParcela).Value;

                indiceCorrecaoMonetariaAcumulado = ObterIndiceCorrecaoAcumulado(parcela);

                if (ProRataDie)
                {
                    taxaProRataAcumulada = CalculoFinanceiro.CalcularTaxaProRataDieAcumulada(mesAnoParcela, indiceCorrecaoAnteriorMaisRecente, dataParcela);
                    indiceCorrecaoMonetariaAcumulado = (1 + indiceCorrecaoMonetariaAcumulado) * (1 + taxaProRataAcumulada) - 1;
                }

                // Multiplica o índice pelo saldo devedor
                correcaoMonetariaSaldoDevedor = decimal.Round(saldoDevedorGrupo * indiceCorrecaoMonetariaAcumulado, 2);
            }

            // Memória cálculo
            if (MemoriaCalculo != null)
            {
                MemoriaCalculo.UltimoIndiceCorrecaoMonetariaUtilizado = indiceCorrecaoAnteriorMaisRecente;
                MemoriaCalculo.UltimoIndiceCorrecaoMonetariaAcumuladoUtilizado = indiceCorrecaoMonetariaAcumulado;
                MemoriaCalculo.UltimoIndiceCorrecaoMonetariaProRataDieAcumuladoUtilizado = taxaProRataAcumulada;
            }

            return correcaoMonetariaSaldoDevedor;
        }

        public bool EhUltimaParcela(int parcela)
        {
            return parcela == this.QuantidadeParcelas;
        }

        /// <summary>
        /// Runs on each TaNaHoraDeReajustar call until a date is set, so the value comes from
        /// DataBaseReajuste and the frequency as they stand at that first call.
        /// </summary>
        void IniciarDataInicialReajusteQuandoNaoInformada()
        {
            if (this.DataInicialReajuste == DateTime.MinValue)
            {
                this.DataInicialReajuste = ObterDataInicialReajuste();
            }
        }

        /// <summary>
        /// Returns the informed date or, for MinValue, the base date plus the frequency without
        /// storing it. A base in January with frequency 12 gives January of the next year.
        /// </summary>
        public DateTime ObterDataInicialReajuste()
        {
            return (this.DataInicialReajuste == DateTime.MinValue) ? this.DataBaseReajuste.AddMonths(this.FrequenciaReajusteEmMeses) : this.DataInicialReajuste;
        }

        public decimal ObterCotacaoIndiceCorrecaoMonetaria(int parcela)
        {
            // The last index applied to that installment, or 0 if no correction was accumulated
            // for it.
            return cotacoesIndicesCorrecoes[parcela - 1];
        }

        public DateTime ObterDataCotacaoIndiceCorrecaoMonetaria(int parcela)
        {
            return datasCotacoesIndicesCorrecoes[parcela - 1];
        }

        public DateTime ObterDataParcela(int parcela)
        {
            // MinValue is the array default, so reading an installment before AtualizarDataParcela
            // has dated it throws.
            if (this.datasParcelas[parcela - 1] == DateTime.MinValue)
                throw new InvalidOperationException("A data da parcela ainda não foi calculada!");

            return this.datasParcelas[parcela - 1];
        }

        protected DateTime ObterDataParcelaSePudesseCoincidir(int parcela)
        {
            // Unlike ObterDataParcela, this does not check and returns MinValue for an undated
            // installment.
            return this.datasParcelasSePudesseCoincidir[parcela - 1];
        }

        /// <summary>
        /// An empty month list gives 1 - 1 = 0, so an installment in or before the last real
        /// adjustment month gets no correction.
        /// </summary>
        private decimal ObterIndiceCorrecaoAcumulado(int parcela)
        {
            decimal indiceAcumulado = 1;
            DateTime mesAno;
            decimal cotacaoIndiceRelativo;

            // Para cada mês relacionado ao reajuste desta parcela, acumula o índice correspondente antes de aplicar o retroagir
            foreach (DateTime mesAnoIndiceSemRetroagir in ObterMesesCujosIndicesSaoRelevantesParaReajusteParcela(parcela))
            {
                // The index is read at the month shifted back by RetroagirReajuste, while delivery
                // status is judged on the unshifted month.
                mesAno = ObterMesAnoRelativoIndice(mesAnoIndiceSemRetroagir);

                cotacaoIndiceRelativo = ObterIndiceCorrecaoConformeSituacaoEntrega(mesAnoIndiceSemRetroagir, mesAno);

                // Fazer desta forma onde todo índice negativo torna-se 0
                // evita que zere todo saldo devedor simplesmente por um 
                // único índice negativo (IGPM)
                if (!Deflacao && cotacaoIndiceRelativo < 0)
                    cotacaoIndiceRelativo = 0;

                // With Deflacao set, a negative index shrinks the product: -1 percent contributes
                // a factor of 0.99.
                indiceAcumulado = indiceAcumulado * (1 + cotacaoIndiceRelativo);

                // Atualiza a propriedade que guarda as cotações utilizadas
                datasCotacoesIndicesCorrecoes[parcela - 1] = mesAno;
                cotacoesIndicesCorrecoes[parcela - 1] = cotacaoIndiceRelativo;
            }

            return indiceAcumulado - 1;
        }

        private List<DateTime> ObterMesesCujosIndicesSaoRelevantesParaReajusteParcela(int parcela)
        {
            DateTime dataParcela = ObterDataParcela(parcela);
            return ObterMesesCujosIndicesSaoRelevantesParaReajusteParcela(dataParcela);
        }

        /// <summary>
        /// Lists each first-of-month from the month after the last real adjustment through the
        /// installment's month, inclusive. A last real adjustment in March and an installment in
        /// June give April, May and June. An installment in the same month or earlier gives an
        /// empty list.
        /// </summary>
        private List<DateTime> ObterMesesCujosIndicesSaoRelevantesParaReajusteParcela(DateTime dataParcela)
        {
            List<DateTime> mesesSemRetroagir = new List<DateTime>();

            DateTime mesDataParcela = new DateTime(dataParcela.Year, dataParcela.Month, 1);
            DateTime mesDataUltimoReajusteReal = new DateTime(DataUltimoReajusteReal.Year, DataUltimoReajusteReal.Month, 1);

            for (DateTime contador = mesDataUltimoReajusteReal.AddMonths(1);
                contador <= mesDataParcela;
                contador = contador.AddMonths(1))
            {
                mesesSemRetroagir.Add(contador);
            }

            return mesesSemRetroagir;
        }

        /// <summary>
        /// Steps back one month at a time until the shifted month is a registered key, or until the
        /// unshifted month falls before the first key, which returns the default pair (MinValue,
        /// 0). With RetroagirReajuste 2, keys January to March and month June: April is missing, so
        /// May is tried and its shifted month, March, is found.
        /// </summary>
        private KeyValuePair<DateTime, decimal> ObterIndiceCorrecaoAnteriorMaisRecente(DateTime mesAnoAplicacao)
        {
            KeyValuePair<DateTime, decimal> resultado = new KeyValuePair<DateTime, decimal>();

            // Caso o índice de correção tenha sido informado
            if (IndicesCorrecaoMonetaria.Count > 0)
            {
                //Aplica o retroagir
                DateTime mesAnoRelativoIndice = ObterMesAnoRelativoIndice(mesAnoAplicacao);

                // Se tem índice registrado para a data retroagida
                if (IndicesCorrecaoMonetaria.ContainsKey(mesAnoRelativoIndice))
                {
                    // Consulta o índice e cria o objeto de resultado
                    decimal cotacaoIndice = ObterIndiceCorrecaoConformeSituacaoEntrega(mesAnoRelativoIndice, mesAnoRelativoIndice);
                    // The value may come from the post-delivery list even though presence was
                    // checked in the main list; a month missing there reads 0.
                    resultado = new KeyValuePair<DateTime, decimal>(mesAnoRelativoIndice, cotacaoIndice);
                }
                else if (mesAnoAplicacao >= IndicesCorrecaoMonetaria.Keys[0])
                {
                    // Caso a data retroagida ainda não esgotou o conjunto de índices informados e não achou o mês pesquisado, 
                    // tenta o mês anterior, pois é possível que a data informada está antes do primeiro índice informado.
                    resultado = ObterIndiceCorrecaoAnteriorMaisRecente(mesAnoAplicacao.AddMonths(-1));
                }
            }

            return resultado;
        }

        private DateTime ObterMesAnoRelativoIndice(DateTime mesAnoAplicacao)
        {
            // A positive RetroagirReajuste moves back that many months; zero leaves the month
            // unchanged.
            DateTime mesAnoRelativoIndice = mesAnoAplicacao.AddMonths(-RetroagirReajuste);
            return mesAnoRelativoIndice;
        }

        /// <summary>
        /// Reads the post-delivery list only when that option is enabled and the unit was delivered
        /// by the unshifted month. The lookup itself always uses the shifted month.
        /// </summary>
        private decimal ObterIndiceCorrecaoConformeSituacaoEntrega(DateTime dataIndiceSemRetroagir, DateTime mesAnoIndiceRetroagido)
        {
            // Se unidade ja entregue, devolve opcao 2: Obra finalizada a partir da entrega
            bool unidadeEntregue = UsarIndiceCorrecaoDiferenteAposEntregaUnidade && UnidadeEntregueAntesDeOuEm(dataIndiceSemRetroagir);

            return unidadeEntregue ? ObterIndiceCorrecaoAposEntregaUnidade(mesAnoIndiceRetroagido) : ObterIndiceCorrecaoAntesEntregaOuUnico(mesAnoIndiceRetroagido);
        }

        private decimal ObterIndiceCorrecaoAntesEntregaOuUnico(DateTime mesAnoIndice)
        {
            return ObterIndiceCorrecao(mesAnoIndice, IndicesCorrecaoMonetaria);
        }

        private decimal ObterIndiceCorrecaoAposEntregaUnidade(DateTime mesAnoIndice)
        {
            return ObterIndiceCorrecao(mesAnoIndice, IndicesCorrecaoMonetariaAposEntregaUnidade);
        }

        /// <summary>
        /// Converts a percent to a fraction, so 0.5 becomes 0.005. A month in the isolated-ignore
        /// list, or absent from the chosen list, reads 0.
        /// </summary>
        private decimal ObterIndiceCorrecao(DateTime mesAnoIndice, SortedList<DateTime, decimal> indices)
        {
            if (mesesEmQueIndiceCorrecaoEhIgnoradoIsoladamente.Contains(mesAnoIndice))
                return 0; // Ignora

            decimal cotacaoIndice = indices.ContainsKey(mesAnoIndice) ? indices[mesAnoIndice] / 100.0m : 0;
            return cotacaoIndice;
        }

        protected bool UnidadeEntregueAntesDeOuEm(DateTime mesAno)
        {
            // Delivery counts from the first day of its month, so any date inside the delivery
            // month already qualifies.
            return (this.DataEntregaUnidade > DateTime.MinValue) && (new DateTime(this.DataEntregaUnidade.Year, this.DataEntregaUnidade.Month, 1) <= mesAno);
        }

        public decimal ObterValorDesconto(int parcela)
        {
            return valoresDescontos[parcela - 1];
        }

        public decimal ObterValorJuros(int parcela)
        {
            return valoresJuros[parcela - 1];
        }

        public decimal ObterValorParcela(int parcela)
        {
            return valoresParcelas[parcela - 1];
        }

        public decimal ObterValorPrincipalParcela(int parcela)
        {
            return valoresPrincipaisParcelas[parcela - 1];
        }

        public decimal ObterValorCorrecaoMonetaria(int parcela)
        {
            return valoresCorrecoesMonetarias[parcela - 1];
        }

        public decimal ObterValorParceladoAtualizado(int parcela)
        {
            return valorParceladoAtualizado[parcela - 1];
        }

        public bool OcorreuNovoReajusteNaParcela(int parcela)
        {
            return parcelasNovosReajustes.Contains(parcela);
        }

        /// <summary>
        /// Normalizes to the first of the month. SortedList.Add throws ArgumentException if that
        /// month is already registered, including a second date within the same month.
        /// </summary>
        public void RegistrarIndiceCorrecaoMonetaria(DateTime mesAno, decimal indice)
        {
            mesAno = new DateTime(mesAno.Year, mesAno.Month, 1);
            IndicesCorrecaoMonetaria.Add(mesAno, indice);
        }

        public void RegistrarIndiceCorrecaoMonetariaAposEntregaUnidade(DateTime mesAno, decimal indice)
        {
            mesAno = new DateTime(mesAno.Year, mesAno.Month, 1);
            IndicesCorrecaoMonetariaAposEntregaUnidade.Add(mesAno, indice);
        }

        /// <summary>
        /// Normalized like the index registration, but duplicates are kept because this is a List.
        /// </summary>
        public void RegistrarMesSemJuros(DateTime mesAno)
        {
            mesAno = new DateTime(mesAno.Year, mesAno.Month, 1);
            mesesSemAplicacaoJurosAcumulados.Add(mesAno);
        }

        public void RegistrarMesSemCorrecaoMonetaria(DateTime mesAno)
        {
            mesAno = new DateTime(mesAno.Year, mesAno.Month, 1);
            mesesSemAplicacaoCorrecoesAcumuladas.Add(mesAno);
        }

        /// <summary>
        /// Appended as given, without normalizing to the first of the month.
        /// </summary>
        public void RegistrarMesesSemJurosModo2(List<DateTime> mesesAnosSemReajustes)
        {
            mesesEmQueTaxaJurosEhIgnoradaIsoladamente.AddRange(mesesAnosSemReajustes);
        }

        public void RegistrarMesesSemCorrecaoModo2(List<DateTime> mesesAnosSemReajustes)
        {
            mesesEmQueIndiceCorrecaoEhIgnoradoIsoladamente.AddRange(mesesAnosSemReajustes);
        }

        /// <summary>
        /// Returns the live dictionary, so changes made by the caller affect this instance.
        /// </summary>
        public Dictionary<DateTime, List<DateTime>> ObterMapaReajustes()
        {
            return mapaReajustes;
        }

        /// <summary>
        /// On the unshifted due date, checks whether at least FrequenciaReajusteEmMeses months have
        /// passed since the last theoretical adjustment; it is never true before
        /// DataInicialReajuste. A due day earlier than the last adjustment's day counts one month
        /// less. With frequency 12 and a last adjustment on the 15th of March, the 10th of March a
        /// year later gives 12 - 1 = 11 (no adjustment), while the 15th gives 12 (adjustment).
        /// </summary>
        protected bool TaNaHoraDeReajustar(int parcela)
        {
            if (DataInicialReajuste == DateTime.MinValue)
            {
                IniciarDataInicialReajusteQuandoNaoInformada();
            }

            DateTime dataParcelaSePudesseCoincidir = ObterDataParcelaSePudesseCoincidir(parcela);
            bool ehDiaReajuste = false;

            // Necessário verificar, pois do contrario, caso a parcela esteja sem coincidir
            // em determinado mês, pode ocorrer de caber um dia adiantado, o que provocaria um
            // cálculo errado quando em USAR COM BLOQUEIOS, pois o reajuste seria copiado com uma data
            // incorreta
            if (dataParcelaSePudesseCoincidir >= DataInicialReajuste)
            {
                int mesesEntreDatas = CalcularMesesEntreDatas(dataParcelaSePudesseCoincidir, DataUltimoReajusteTeorico);

                // Necessario para saber se a parcela caberia no mês corrente, do contrario
                // poderia ocorrer de dar frequencia por exemplo, anual ao terminar o segundo ano
                // porem, em virtude do ajuste para fins de vencimento da parcela, pode ocorrer de cair
                // no próximo mês, porem na verdade deveria ser contabilizado naquele mês
                if (dataParcelaSePudesseCoincidir.Day < DataUltimoReajusteTeorico.Day)
                    mesesEntreDatas--;

                ehDiaReajuste = mesesEntreDatas >= FrequenciaReajusteEmMeses;
            }

            return ehDiaReajuste;
        }

        /// <summary>
        /// Counts from DataBaseReajuste instead. A frequency of zero makes the modulo throw
        /// DivideByZeroException, and a negative multiple such as -12 with frequency 12 also
        /// returns true.
        /// </summary>
        public bool VerificarParcelaDeveSerReajustada(int parcela)
        {
            /*
             * Esta é outra forma de trabalhar com a verificação de situação dos reajustes,
             * para efeito de comparação porem não é utilizada, manter como referencia
             */
            int mesesEntreDatas = CalcularMesesEntreDatas(this.ObterDataParcelaSePudesseCoincidir(parcela), this.DataBaseReajuste);
            return mesesEntreDatas % this.FrequenciaReajusteEmMeses == 0;
        }

        /// <summary>
        /// Calendar-month difference that ignores days: the 31st of January to the 1st of February
        /// counts as 1 month.
        /// </summary>
        private int CalcularMesesEntreDatas(DateTime dataMaisRecente, DateTime dataMaisAntiga)
        {
            /* 
             * O tipo 'int' eh utilizado pois a diferenca pode ter um valor negativo
             * que indica que poderia ter ocorrido o reajuste de uma parcela antes da base do isnt no ano corrente,
             * sendo que o reajustamento deveria ter ocorrido no ano passado.
             */
            int mesesEntreDatas =
                12 * (dataMaisRecente.Year - dataMaisAntiga.Year) +
                (dataMaisRecente.Month - dataMaisAntiga.Month);

            return mesesEntreDatas;
        }

        /// <summary>
        /// The listed months are counted from DataUltimoReajusteReal, so calling this before
        /// AtualizarDataUltimoReajusteReal records the months since the previous real adjustment.
        /// Dictionary.Add throws ArgumentException if the same date was already recorded on this
        /// instance.
        /// </summary>
        protected void AtualizarDataUltimoReajusteTeorico(DateTime data)
        {
            DataUltimoReajusteTeorico = data;

            mapaReajustes.Add(data, ObterMesesCujosIndicesSaoRelevantesParaReajusteParcela(data));
        }

        protected void AtualizarDataUltimoReajusteReal(DateTime data)
        {
            DataUltimoReajusteReal = data;
        }

        /// <summary>
        /// The total is amortization plus interest plus correction. The discount is that total
        /// times PercentualDesconto, rounded to cents, and the stored value is total minus discount
        /// plus the per-installment legacy. For example, 1000 + 20 + 30 = 1050 with 2 percent gives
        /// a 21.00 discount and 1029.00 before legacy.
        /// </summary>
        protected void AtualizarParcela(int numeroParcela, decimal valorPrincipalParcelas, decimal amortizacao, decimal juros, decimal correcaoMonetaria, decimal valorParceladoAtualizado, bool ocorreuNovoReajuste)
        {
            int indiceVetor = numeroParcela - 1;

            // Soma de todos os valores da amortização
            decimal valorAmortizacao = amortizacao + juros + correcaoMonetaria;

            // Calcula desconto sobre amortização
            decimal valorDesconto = Decimal.Round(valorAmortizacao * PercentualDesconto, 2);
            valoresDescontos[indiceVetor] = valorDesconto;

            // Valor da amortização com desconto e acrescentando o valor legado, caso exista troca de plano
            // Este valor legado foi apurado no processo de TrocarPlanoFinanciamento, ao apurar o valor do campo valorLegado da segunda situação.
            // Esse valor eh acrescentado na parcela para que refaca a ideia de principal + valores_legados da segunda situacao = saldo_devedor nas contas a receber
            valoresParcelas[indiceVetor] = (valorAmortizacao - valorDesconto) + ValorLegadoMudancaPlanoPorParcela;

            valoresPrincipaisParcelas[indiceVetor] = valorPrincipalParcelas;
            valoresJuros[indiceVetor] = juros;
            valoresCorrecoesMonetarias[indiceVetor] = correcaoMonetaria;
            amortizacoes[indiceVetor] = amortizacao;
            this.valorParceladoAtualizado[indiceVetor] = valorParceladoAtualizado;

            if (ocorreuNovoReajuste) parcelasNovosReajustes.Add(numeroParcela);
        }

        #endregion
    }
}
