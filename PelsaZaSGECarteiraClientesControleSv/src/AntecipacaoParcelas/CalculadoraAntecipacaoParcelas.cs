using System;
using System.Collections.Generic;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ControleGn;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas
{
    /// <summary>
    /// Calculadora que determina o valor do desconto concedido em uma ou mais parcelas em uma 
    ///  antecipação de pagamentos.
    /// Mandar a antecipação do grupo de parcelas como um todo para serem processadas de forma atomica.
	///		Ex: Usar para antecipar ou truncar o grupo de parcelas inteiro, ou algo que diga respeito a elas
    /// </summary>
    public abstract class CalculadoraAntecipacaoParcelas : ICalculadoraAntecipacaoParcelas
	{
        /// <summary>
        /// Parcelas added through Adicionar, all from one GrupoRecebimento. CalcularAntecipacao
        /// sorts this list by NumeroParcelaGrupo, so the last item is the highest-numbered parcela.
        /// </summary>
        private List<ParcelaGrupoRecebimento> _parcelasAntecipadas = new List<ParcelaGrupoRecebimento>();
        /// <summary>
        /// Every per-parcela dictionary is keyed by NumeroParcelaGrupo. Adding the same number
        /// twice makes Dictionary.Add throw, so a parcela can be added only once per calculator.
        /// </summary>
        private Dictionary<int, decimal> _valoresPresentesParcelas = new Dictionary<int, decimal>();
        private Dictionary<int, decimal> _jurosParcelas = new Dictionary<int, decimal>();
        private Dictionary<int, decimal> _reajustesParcelas = new Dictionary<int, decimal>();
        private Dictionary<int, decimal> _jurosAlteracaoPlano = new Dictionary<int, decimal>();
        private Dictionary<int, decimal> _correcoesAlteracaoPlano = new Dictionary<int, decimal>();
        private Dictionary<int, decimal> _jurosAtrasosAlteracaoPlano = new Dictionary<int, decimal>();
        private Dictionary<int, decimal> _multasAtrasosAlteracaoPlano = new Dictionary<int, decimal>();
        private decimal _totalPrincipalParcelasAntecipadas = 0;
        private decimal _totalSeguroParcelasAntecipadas = 0;
        private decimal _totalTaxaBoletoParcelasAntecipadas = 0;
        private DateTime _novaDataVencimento;
        private decimal _valorTaxaBoleto;
        /// <summary>
        /// Filled only by CalcularAntecipacao, using Add. Calling CalcularAntecipacao a second time
        /// on the same instance throws on the duplicate key.
        /// </summary>
        private Dictionary<int, decimal> _descontosParcelas = new Dictionary<int, decimal>();
        private TabelaDescontosAntecipacao _tabelaDescontos;

        #region Propriedades
        private List<ParcelaGrupoRecebimento> ParcelasAntecipadas
        {
            get { return _parcelasAntecipadas; }
            set { _parcelasAntecipadas = value; }
        }

        private Dictionary<int, decimal> ValoresParcelasConsiderados
        {
            get { return _valoresPresentesParcelas; }
        }

        private Dictionary<int, decimal> JurosParcelasConsiderados
        {
            get { return _jurosParcelas; }
            set { _jurosParcelas = value; }
        }

        private Dictionary<int, decimal> ReajustesParcelasConsiderados
        {
            get { return _reajustesParcelas; }
            set { _reajustesParcelas = value; }
        }

        private Dictionary<int, decimal> JurosAlteracaoPlano
        {
            get { return _jurosAlteracaoPlano; }
            set { _jurosAlteracaoPlano = value; }
        }

        private Dictionary<int, decimal> CorrecoesAlteracaoPlano
        {
            get { return _correcoesAlteracaoPlano; }
            set { _correcoesAlteracaoPlano = value; }
        }
		
		private Dictionary<int, decimal> JurosAtrasosAlteracaoPlano
        {
            get { return _jurosAtrasosAlteracaoPlano; }
            set { _jurosAtrasosAlteracaoPlano = value; }
        }

        private Dictionary<int, decimal> MultasAtrasosAlteracaoPlano
        {
            get { return _multasAtrasosAlteracaoPlano; }
            set { _multasAtrasosAlteracaoPlano = value; }
        }

        public DateTime NovaDataVencimento
        {
            get { return _novaDataVencimento; }
            set { _novaDataVencimento = value; }
        }

        /// <summary>
        /// Valor em reais da taxa do boleto (entidade ConfigRegraNegocio).
        /// </summary>
        public decimal ValorTaxaBoleto
        {
            get { return _valorTaxaBoleto; }
            set { _valorTaxaBoleto = value; }
        }

        public TabelaDescontosAntecipacao TabelaDescontos
        {
            get { return _tabelaDescontos; }
            set { _tabelaDescontos = value; }
        }

        // Precisa ser public para souber o quanto foi antecipado a mais do que previsto para o sinal
        public decimal TotalPrincipalParcelasAntecipadas
        {
            get { return _totalPrincipalParcelasAntecipadas; }
            private set { _totalPrincipalParcelasAntecipadas = value; }
        }

        public decimal TotalSeguroParcelasAntecipadas
        {
            get { return _totalSeguroParcelasAntecipadas; }
            private set { _totalSeguroParcelasAntecipadas = value; }
        }

        public decimal TotalTaxaBoletoParcelasAntecipadas
        {
            get { return _totalTaxaBoletoParcelasAntecipadas; }
            private set { _totalTaxaBoletoParcelasAntecipadas = value; }
        }

        /// <summary>
        /// Sum of all per-parcela discounts, rounded to two places. It can be negative before
        /// AjustarDescontoUltimaParcelaCasoNegativo runs.
        /// </summary>
        public decimal DescontoPremioTotal
        {
            get { return Totalizar(DescontosParcelas); }
        }

		public decimal TotalJurosParcelasAntecipadas
        {
            get { return Totalizar(JurosParcelasConsiderados); }
        }

        public decimal TotalReajustesParcelasAntecipadas
        {
            get { return Totalizar(ReajustesParcelasConsiderados); }
        }

        public decimal TotalJurosAlteracaoPlanoParcelasAntecipadas
        {
            get { return Totalizar(JurosAlteracaoPlano); }
        }

        public decimal TotalCorrecaoAlteracaoPlanoParcelasAntecipadas
        {
            get { return Totalizar(CorrecoesAlteracaoPlano); }
        }
		
		 public decimal TotalJurosAtrasoAlteracaoPlanoParcelasAntecipadas
        {
            get { return Totalizar(JurosAtrasosAlteracaoPlano); }
        }

        public decimal TotalMultaAtrasoAlteracaoPlanoParcelasAntecipadas
        {
            get { return Totalizar(MultasAtrasosAlteracaoPlano); }
        }

        protected Dictionary<int, decimal> DescontosParcelas
        {
            get { return _descontosParcelas; }
            set { _descontosParcelas = value; }
        }
        #endregion

        #region Métodos abstratos
        protected abstract decimal CalcularDescontoAntecipacao(ParcelaGrupoRecebimento parcela);
        #endregion

		public CalculadoraAntecipacaoParcelas()
		{
		}
        
        #region Métodos públicos
        /// <summary>
        /// Records one parcela with its considered present value and the extra amounts that
        /// ObterValorPresenteParcela adds to it. The parcela and its origin group must not be null,
        /// and it must belong to the same group as the first parcela added.
        /// </summary>
        public void Adicionar(
            ParcelaGrupoRecebimento parcela,
            decimal valorPresenteConsiderado,
			decimal juros,
            decimal reajustes,
            decimal jurosAlteracaoPlano,
            decimal correcaoAlteracaoPlano,
			decimal jurosAtrasoAlteracaoPlano,
            decimal multaAtrasoAlteracaoPlano
            )
        {
            if (parcela == null || parcela.GrupoRecebimentoOrigem == null)
                throw new ArgumentNullException();

            // Validates the group before anything is stored, so a rejected parcela leaves the list
            // and the dictionaries unchanged.
            CrivoMesmoGrupoRecebimento(parcela);

            ParcelasAntecipadas.Add(parcela);

            ValoresParcelasConsiderados.Add(parcela.NumeroParcelaGrupo, valorPresenteConsiderado);
            JurosParcelasConsiderados.Add(parcela.NumeroParcelaGrupo, juros);
            ReajustesParcelasConsiderados.Add(parcela.NumeroParcelaGrupo, reajustes);
            JurosAlteracaoPlano.Add(parcela.NumeroParcelaGrupo, jurosAlteracaoPlano);
            CorrecoesAlteracaoPlano.Add(parcela.NumeroParcelaGrupo, correcaoAlteracaoPlano);
            JurosAtrasosAlteracaoPlano.Add(parcela.NumeroParcelaGrupo, jurosAtrasoAlteracaoPlano);
            MultasAtrasosAlteracaoPlano.Add(parcela.NumeroParcelaGrupo, multaAtrasoAlteracaoPlano);
        }
        #endregion

        /// <summary>
        /// Compares against the first parcela added, by AutoId. With an empty list any group is
        /// accepted.
        /// </summary>
        private void CrivoMesmoGrupoRecebimento(ParcelaGrupoRecebimento parcela)
        {
            if (ParcelasAntecipadas.Count > 0 &&
                   parcela.GrupoRecebimentoOrigem.AutoId != ParcelasAntecipadas[0].GrupoRecebimentoOrigem.AutoId)
            {
                throw new InvalidOperationException("As parcelas têm que ser do mesmo grupo de recebimento.");
            }
        }

        #region Calcular Antecipação
        public void CalcularAntecipacao()
        {
            CalcularAntecipacao(false);
        }

        public void CalcularAntecipacaoParaSimulacao()
        {
            CalcularAntecipacao(true);
        }

        /// <summary>
        /// O cálculo da antecipação é obrigatoriamente sequencial. Então primeiro as parcelas são listadas 
        ///  em ordem crescente pelo número, em seguida as somas dos valores principais, seguros e taxas de 
        ///  boleto são feitas e depois os descontos são calculados.
        /// </summary>
        /// <param name="simulacao">
        /// Verdadeiro quando a contabilização é referente à uma simulação, falso quando à negociação.
        /// </param>
        private void CalcularAntecipacao(bool simulacao)
        {
            CrivoNulidadeParametros();

            // Must come before the discount loop, because the negative-total adjustment relies on
            // the last list item being the highest-numbered parcela.
            OrdenarParcelas();

            TotalPrincipalParcelasAntecipadas = TotalizarValorPrincipalParcelasAntecipacao();
            TotalSeguroParcelasAntecipadas = TotalizarSeguroParcelasAntecipacao();
            TotalTaxaBoletoParcelasAntecipadas = TotalizarTaxaBoletoParcelasAntecipacao();
            // One extra ValorTaxaBoleto is added on top of the fees already charged on each
            // parcela. Example: three parcelas with 2.50 each and ValorTaxaBoleto 3.00 give 10.50.
            TotalTaxaBoletoParcelasAntecipadas += ValorTaxaBoleto;

            foreach (ParcelaGrupoRecebimento parcela in ParcelasAntecipadas)
            {
                DescontosParcelas.Add(parcela.NumeroParcelaGrupo, CalcularDescontoAntecipacao(parcela));
            }

            AjustarDescontoUltimaParcelaCasoNegativo();
        }

        /// <summary>
        /// If the summed discount is negative, that total is subtracted from the last parcela's
        /// discount, which brings the overall total to zero. Example: discounts of -5.00 and 2.00
        /// sum to -3.00, so the last one becomes 5.00 and the total is 0.
        /// </summary>
        private void AjustarDescontoUltimaParcelaCasoNegativo()
        {
            decimal DescontoPremio = this.DescontoPremioTotal;
            if (DescontoPremio < 0)
            {
                // Caso o premio negativo fique maior do que o desconto de todas as parcelas antecipadas, 
                //  o valor negativo excedido, aparece como desconto na última parcela, para que o sinal 
                //  somente seja alterado quando todas as parcelas envolvidas na antecipação forem
                //  antecipadas em questão de vencimento
                ParcelaGrupoRecebimento ultimaParcela = ParcelasAntecipadas[ParcelasAntecipadas.Count - 1];
                DescontosParcelas[ultimaParcela.NumeroParcelaGrupo] = DescontosParcelas[ultimaParcela.NumeroParcelaGrupo] - DescontoPremio;
            }
        }

        private void CrivoNulidadeParametros()
        {
            if (ParcelasAntecipadas == null)
                throw new InvalidOperationException("ParcelasAntecipadas: nulo.");

            if (ParcelasAntecipadas.Count == 0)
                throw new InvalidOperationException("ParcelasAntecipadas: vazio.");

            // An unset NovaDataVencimento keeps default(DateTime), which equals DateTime.MinValue.
            if (NovaDataVencimento == DateTime.MinValue)
                throw new InvalidOperationException("DataVencimento");

            if (TabelaDescontos == null)
                throw new InvalidOperationException("TabelaDesconto");
        }

        private void OrdenarParcelas()
        {
            ParcelasAntecipadas.Sort(CompararParcelasParaOrdenacao);
        }

        /// <summary>
        /// A null parcela sorts before any non-null one. Two non-null parcelas are ordered by
        /// NumeroParcelaGrupo.
        /// </summary>
        private int CompararParcelasParaOrdenacao(ParcelaGrupoRecebimento p1, ParcelaGrupoRecebimento p2)
        {
            if (ReferenceEquals(p1, p2)) return 0;
            else if (p1 == null && p2 != null) return -1;
            else if (p2 == null && p1 != null) return 1;
            else return p1.NumeroParcelaGrupo.CompareTo(p2.NumeroParcelaGrupo);
        }

        private decimal TotalizarValorPrincipalParcelasAntecipacao()
        {
            decimal total = 0;

            foreach (ParcelaGrupoRecebimento p in ParcelasAntecipadas)
            {
                total += p.ValorPrincipal;
            }

            return total;
        }

        private decimal TotalizarSeguroParcelasAntecipacao()
        {
            decimal total = 0;

            foreach (ParcelaGrupoRecebimento p in ParcelasAntecipadas)
            {
                total += p.ValorSeguro;
            }

            return total;
        }

        private decimal TotalizarTaxaBoletoParcelasAntecipacao()
        {
            decimal total = 0;

            foreach (ParcelaGrupoRecebimento p in ParcelasAntecipadas)
            {
                total += p.ValorTaxaBoletoPraticada;
            }

            return total;
        }
        #endregion

        #region Getters
        /// <summary>
        /// Utilizado quando a CalculadoraAntecipacaoParcelas for adicionada a um 'AntecipadorParcelas', para certificar quanto está sendo
        ///  concedido de desconto para uma parcela específica de um 'GrupoRecebimento'.
        /// Use depois que o método 'CalcularAntecipacao' seja chamado.
        /// </summary>
        /// <returns>Valor do desconto concedido para a parcela.</returns>
        public decimal ObterDescontoConcedidoParcela(int numeroParcela)
        {
            // Throws KeyNotFoundException if CalcularAntecipacao has not run yet, or if the number
            // was never added.
            return DescontosParcelas[numeroParcela];
        }

        /// <summary>
        /// Valor presente que foi informado na montagem da calculadora + juros e correções de alteração de plano 
        ///  + juros e multas de atraso de alteração de plano
        /// </summary>
        public decimal ObterValorPresenteParcela(int numeroParcela)
        {
            // Every parcela added has a key in all five dictionaries, so any number passed to
            // Adicionar can be looked up here.
            return
                ValoresParcelasConsiderados[numeroParcela] +
                JurosAlteracaoPlano[numeroParcela] +
                CorrecoesAlteracaoPlano[numeroParcela] +
				JurosAtrasosAlteracaoPlano[numeroParcela] +
				MultasAtrasosAlteracaoPlano[numeroParcela];
        }
        #endregion

        /// <summary>
        /// Sums the unrounded values and rounds only once at the end, to two decimal places.
        /// </summary>
        private decimal Totalizar(Dictionary<int, decimal> dicionario)
        {
            decimal total = 0;

            foreach (decimal valor in dicionario.Values)
                total += valor;

            return decimal.Round(total, 2);
        }
    }
}
