/*
 * Builds a configured Parcelador from a GrupoRecebimento. The constructor gets an instance from
 * FabricaParcelador for the group's amortization type and copies the group's dates, rates and
 * flags onto it. Chainable methods then register correction indices and months without correction
 * or interest, and one of the Build methods returns that same instance. Since the builder holds
 * one Parcelador, every call mutates it, and the two specialized Build methods overwrite settings
 * that a later Build call would also return.
 */
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento
{
    public class BuilderParcelador
    {
        private Parcelador parcelador;
        /// <summary>
        /// Copy of the group's DataBaseReajuste, kept apart from the parcelador because
        /// BuildParceladorAntecipacaoAtraso needs it to reset DataInicialReajuste after other
        /// changes.
        /// </summary>
        private DateTime dataBaseReajusteGrupo;

        /// <summary>
        /// grupo must be non-null (ArgumentNullException) and have a TipoSerie (ArgumentException),
        /// because the periodicity of the installments is read from it. grupo.Proposta and its
        /// UnidadeVendida are dereferenced directly, so they must be set as well.
        /// </summary>
        public BuilderParcelador(GrupoRecebimento grupo, int quantidadeParcelas, 
            decimal totalLegadoAlteracaoPlano, decimal valorTaxaBoleto, bool gerarValorSeguroParcela)
        {
            if (grupo == null)
                throw new ArgumentNullException();
            if( grupo.TipoSerie == null )
                throw new ArgumentException("Grupo de recebimento tem que ter a série.");
            this.parcelador = FabricaParcelador.Fabricar( grupo.TipoAmortizacao, quantidadeParcelas);
            this.parcelador.DataBaseReajuste = grupo.DataBaseReajuste;
            this.parcelador.DataInicialReajuste = grupo.DataInicioReajuste;
            this.parcelador.DataEntregaUnidade = grupo.Proposta.UnidadeVendida.DataRealizadaEntrega;
            this.parcelador.DataPrimeiroVencimento = grupo.DataPrimeiroVencimento;
            this.parcelador.Deflacao = grupo.Deflacao;
            // A group without Correcao gets a reajuste every month.
            this.parcelador.FrequenciaReajusteEmMeses = grupo.Correcao != null ? grupo.Correcao.FrequenciaMeses : 1;
            // Every amortization type except "2" includes interest in the debt balance before
            // correction.
            this.parcelador.IncluirJurosNoSaldoDevedorAntesCorrecao = grupo.TipoAmortizacao != "2";
            this.parcelador.PercentualDesconto = grupo.PercentualDesconto;
            this.parcelador.PeriodicidadeParcelasEmMeses = grupo.TipoSerie.Periodicidade;
            this.parcelador.RetroagirReajuste = grupo.Retroagir;
            // The boleto fee passed in only applies when the group charges it; otherwise it is 0.
            this.parcelador.TaxaBoleto = grupo.CobrarTaxaBoleto ? valorTaxaBoleto : 0;
            // The group stores a percentage, and the parcelador gets a fraction, e.g. 1.5 becomes
            // 0.015.
            this.parcelador.TaxaJurosMensal = grupo.TaxaJurosMensal / 100;
            this.parcelador.ValorParcelado = grupo.ValorPrincipal;
            // The monthly premium is used only when all three hold: the caller asked for it, the
            // group receives insurance, and the proposal has a FaixaApolice. Otherwise it is 0.
            this.parcelador.ValorPremioSeguro = (gerarValorSeguroParcela && grupo.RecebeValorSeguro && grupo.Proposta.FaixaApolice != null) ? grupo.Proposta.FaixaApolice.ValorPremioMensal : 0;
            this.dataBaseReajusteGrupo = grupo.DataBaseReajuste;
            this.parcelador.IncidenciaJurosSomenteAposEntrega = grupo.IncidenciaJurosSoAposEntreg;
            this.parcelador.TotalLegadoAlteracaoPlano = totalLegadoAlteracaoPlano;
        }

        /// <summary>
        /// Registers each quotation's date and average value as a correction index. A null list is
        /// skipped, and the builder is returned for chaining.
        /// </summary>
        public BuilderParcelador ComIndicesCorrecaoMonetaria(IEnumerable<Cotacao> cotacoesIndices)
        {
            if (cotacoesIndices != null)
            {
                foreach (var cotacao in cotacoesIndices)
                {
                    this.parcelador.RegistrarIndiceCorrecaoMonetaria(cotacao.DataCotacao, cotacao.ValorMedio);
                }
            }
            return this;
        }

        /// <summary>
        /// Sets the flag and replaces the delivery date taken from the proposal in the constructor,
        /// even when the list is null. Only then are the post-delivery indices registered.
        /// </summary>
        public BuilderParcelador ComIndicesCorrecaoMonetariaAposEntrega(IEnumerable<Cotacao> cotacoesIndices, DateTime dataRealizadaEntregaUnidade)
        {
            this.parcelador.UsarIndiceCorrecaoDiferenteAposEntregaUnidade = true;
            this.parcelador.DataEntregaUnidade = dataRealizadaEntregaUnidade;

            if (cotacoesIndices != null)
            {
                foreach (var cotacao in cotacoesIndices)
                {
                    this.parcelador.RegistrarIndiceCorrecaoMonetariaAposEntregaUnidade(cotacao.DataCotacao, cotacao.ValorMedio);
                }
            }
            return this;
        }

        /// <summary>
        /// A period flagged both SemCorrecao and SemJuros registers its month in both lists, and a
        /// period with neither flag registers nothing.
        /// </summary>
        public BuilderParcelador ConsiderandoPeriodosSemReajustes(IEnumerable<PeriodoSemReajusteCarteira> periodosSemReajuste)
        {
            if (periodosSemReajuste != null)
            {
                foreach (PeriodoSemReajusteCarteira periodoSemReajuste in periodosSemReajuste)
                {
                    if (periodoSemReajuste.SemCorrecao)
                        this.parcelador.RegistrarMesSemCorrecaoMonetaria(periodoSemReajuste.MesAnoSemReajuste);
                    if (periodoSemReajuste.SemJuros)
                        this.parcelador.RegistrarMesSemJuros(periodoSemReajuste.MesAnoSemReajuste);
                }
            }
            return this;
        }

        /// <summary>
        /// Builds and calculates a separate reference Parcelador from grupoOriginal, with no legacy
        /// amount, no boleto fee and no insurance, to get its reajuste map. Each map entry whose
        /// key falls in the same month-year as a period passes its value to the Modo2
        /// registrations. grupoOriginal must be valid whenever the list is non-null, or the nested
        /// constructor throws.
        /// </summary>
        public BuilderParcelador ConsiderandoPeriodosSemReajustesModo2(IEnumerable<PeriodoSemReajusteCarteira> periodosSemReajuste, GrupoRecebimento grupoOriginal)
        {
            if (periodosSemReajuste != null)
            {
                Parcelador parceladorNormal = new BuilderParcelador(grupoOriginal, grupoOriginal.QuantidadeParcelas, 0, 0, false).Build();
                // The reference schedule is calculated before its reajuste map is read.
                parceladorNormal.Calcular(null);
                             
                foreach (var item in parceladorNormal.ObterMapaReajustes())
                {
                    foreach (var periodoSemReajuste in periodosSemReajuste)
                    {
                        if (periodoSemReajuste.MesAnoSemReajuste == OfficeManager.ControleGn.Calendario.MesAno(item.Key))
                        {
                            if (periodoSemReajuste.SemCorrecao)
                                this.parcelador.RegistrarMesesSemCorrecaoModo2(item.Value);
                            if (periodoSemReajuste.SemJuros)
                                this.parcelador.RegistrarMesesSemJurosModo2(item.Value);
                            // Only the first period matching a month is applied, so a duplicate
                            // month-year in the list is ignored for that entry.
                            break;
                        }
                    }
                }
            }
            return this;
        }

        /// <summary>
        /// Returns the builder's own instance, not a copy, so further builder calls still change
        /// it.
        /// </summary>
        public Parcelador Build()
        {
            return this.parcelador;
        }

        /// <summary>
        /// Reuses the configured parcelador for an anticipated or delayed amount. It switches to
        /// monthly reajuste and pro rata die, sets the new principal and due date, and resets the
        /// initial reajuste date to the group's base date stored by the constructor.
        /// </summary>
        public Parcelador BuildParceladorAntecipacaoAtraso(decimal valorPrincipalAntecipado, DateTime novaDataVencimento)
        {
            this.parcelador.DataPrimeiroVencimento = novaDataVencimento;
            this.parcelador.FrequenciaReajusteEmMeses = 1;
            this.parcelador.ValorParcelado = valorPrincipalAntecipado;
            this.parcelador.ProRataDie = true;
            this.parcelador.DataInicialReajuste = this.dataBaseReajusteGrupo;
            return this.parcelador;
        }

        /// <summary>
        /// Recalculates the outstanding principal from dataReferencia. That date becomes both the
        /// initial reajuste date and the first due date, with monthly reajustes and installments,
        /// no discount, and pro rata die.
        /// </summary>
        public Parcelador BuildParceladorMudancaPlano(decimal saldoDevedorPrincipal, DateTime dataReferencia)
        {
            this.parcelador.DataInicialReajuste = dataReferencia;
            this.parcelador.DataPrimeiroVencimento = dataReferencia;
            this.parcelador.FrequenciaReajusteEmMeses = 1;
            this.parcelador.PeriodicidadeParcelasEmMeses = 1;
            this.parcelador.PercentualDesconto = 0;
            this.parcelador.ValorParcelado = saldoDevedorPrincipal;
            this.parcelador.ProRataDie = true;
            return this.parcelador;
        }
    }
}
