using System;
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv {

	public class ControlePeriodoSemReajuste {


        /// <summary>
        /// Holds every period of the company's developments; all matching is done in memory against
        /// this list.
        /// </summary>
        List<PeriodoSemReajusteCarteira> periodosEmpresa = new List<PeriodoSemReajusteCarteira>();


		#region Construtores


		/// <summary>
		/// Loads the periods once per company so that later proposal lookups need no further
		/// queries.
		/// </summary>
		public ControlePeriodoSemReajuste(BrabevexPersistenceBroker brabevexPb, Empresa empresa) {

            // Obtem os Empreendimentos
            Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);
            empreendimentos.FilterByEmpresaEmpreendedora(empresa);

            // Obtem os Períodos
            PeriodosSemReajustesCarteira periodos = new PeriodosSemReajustesCarteira(brabevexPb);
            periodos.FilterByEmpreendimento(empreendimentos);
            periodos.LoadSet();
            foreach (PeriodoSemReajusteCarteira periodoReferencia in periodos) {
                // Each period is loaded again by its AutoId so the list holds fully loaded objects
                // instead of the set's row references.
                PeriodoSemReajusteCarteira periodo = new PeriodoSemReajusteCarteira(brabevexPb);
                periodo.Load(periodoReferencia.AutoId);
                this.periodosEmpresa.Add(periodo);
            }

        }


        /// <summary>
        /// Builds the control from periods that are already loaded, without touching persistence.
        /// </summary>
        public ControlePeriodoSemReajuste(List<PeriodoSemReajusteCarteira> periodosEmpresa) {
            this.periodosEmpresa.AddRange(periodosEmpresa);
        }

		#endregion


        #region ObterMesesSemReajustes


        public List<DateTime> ObterMesesSemCorrecao(PropostaVendaUnidade proposta) {
            return this.ObterMesesSem(proposta, false);
        }


        public List<DateTime> ObterMesesSemJuros(PropostaVendaUnidade proposta) {
            return this.ObterMesesSem(proposta, true);
        }


        /// <summary>
        /// Returns one month per matching period flagged for the requested case; periods that share
        /// a month add it more than once.
        /// </summary>
        private List<DateTime> ObterMesesSem(PropostaVendaUnidade proposta, Boolean casoJuros) {

            List<DateTime> meses = new List<DateTime>();
            List<PeriodoSemReajusteCarteira> periodos = this.ObterPeriodosSemReajustes(proposta);


            foreach (PeriodoSemReajusteCarteira periodo in periodos) {

                if (casoJuros && periodo.SemJuros ||
                    !casoJuros && periodo.SemCorrecao) {

                    meses.Add(periodo.MesAnoSemReajuste);

                }
            }

            return meses;
        }


        #endregion


        #region ObterPeriodosSemReajuste


        /// <summary>
        /// Obtem os períodos que a proposta está inserida.
        /// </summary>
        public List<PeriodoSemReajusteCarteira> ObterPeriodosSemReajustes(PropostaVendaUnidade proposta) {
            // Phase comes from the unit's block, so a unit with no block throws here before any
            // matching.
            return this.ObterPeriodosSemReajustes(
                proposta.UnidadeVendida.Empreendimento,
                proposta.UnidadeVendida.Quadra.EtapaLancamento,
                proposta.UnidadeVendida.Quadra,
                proposta.ContratoData);
        }


        public List<PeriodoSemReajusteCarteira> ObterPeriodosSemReajustes(Empreendimento empreendimento, EtapaLancamentoEmpreendimento etapa, GrupoUnidadesEmpreendimento quadra, DateTime dataContrato) {

            List<PeriodoSemReajusteCarteira> periodosMatch = new List<PeriodoSemReajusteCarteira>();

            foreach (PeriodoSemReajusteCarteira periodo in this.periodosEmpresa) {
                if (this.Match(periodo, empreendimento, etapa, quadra, dataContrato)) {
                    periodosMatch.Add(periodo);
                }
            }

            return periodosMatch;
        }


        #endregion


        #region Match


        /// <summary>
        /// Verifica se um Período é válido para um empreendimento, etapa, quadra e data de contrato.
        /// Confere somente os campos que o período estiver preenchido.
        /// </summary>
        private Boolean Match(PeriodoSemReajusteCarteira periodo, Empreendimento empreendimento, EtapaLancamentoEmpreendimento etapa, GrupoUnidadesEmpreendimento quadra, DateTime dataContrato) {

            // Match order is development, then phase only when the period sets one, then block only
            // when it also sets a block; contract dates are checked for every period.
            if (periodo == null) throw new ArgumentNullException();

            Boolean match = this.Match(periodo, empreendimento);
            // A period with no phase matches every unit of its development within its contract dates.
            if (match && periodo.Etapa != null) {
                match &= this.Match(periodo, etapa);
                if (match && periodo.Quadra != null) {
                    match &= this.Match(periodo, quadra);
                }
            }
            match &= this.Match(periodo, dataContrato);

            return match;
        }



        /// <summary>
        /// Verifica se um Período é válido para um empreendimento
        /// </summary>
        private Boolean Match(PeriodoSemReajusteCarteira periodo, Empreendimento empreendimento) {
            return this.Match(periodo.Empreendimento, empreendimento);
        }


        /// <summary>
        /// Verifica se um Período é válido para uma Etapa
        /// </summary>
        private Boolean Match(PeriodoSemReajusteCarteira periodo, EtapaLancamentoEmpreendimento etapa) {
            return this.Match(periodo.Etapa, etapa);
        }


        /// <summary>
        /// Verifica se um Período é válido para uma Quadra.
        /// </summary>
        private Boolean Match(PeriodoSemReajusteCarteira periodo, GrupoUnidadesEmpreendimento quadra) {
            return this.Match(periodo.Quadra, quadra);
        }


        /// <summary>
        /// Verifica se um Período é válido para a data de contrato.
        /// </summary>
        private Boolean Match(PeriodoSemReajusteCarteira periodo, DateTime dataContrato) {
            Boolean match = true;
            // DateTime.MinValue marks an open bound, so a period with neither date matches any
            // contract date; both bounds are inclusive.
            if (periodo.DataInicialContrato > DateTime.MinValue) {
                match &= periodo.DataInicialContrato <= dataContrato;
            }
            if (periodo.DataFinalContrato > DateTime.MinValue) {
                match &= dataContrato <= periodo.DataFinalContrato;
            }
            return match;
        }


        /// <summary>
        /// Verifica se dois objetos persistentes, ainda que de tipos diferentes, possuem a mesma chave.
        /// </summary>
        private Boolean Match(BrabevexPersistentObject obj1, BrabevexPersistentObject obj2) {
            // Compares keys only, so objects of different types with equal PKey match; a null on
            // either side never matches.
            return obj1 != null && obj2 != null && Object.Equals(obj1.PKey, obj2.PKey);
        }


        #endregion

    }
}
