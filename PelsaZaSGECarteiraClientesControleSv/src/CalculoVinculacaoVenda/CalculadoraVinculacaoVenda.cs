/*
 * Derives the financing figures of a sale from the unit value, the down payment and a
 * bonus/commission table. These figures are financed amount, installment value, sale value and
 * commission split. Calcular runs fixed steps in order, and subclasses supply how installments and
 * sale value are computed for PRICE or SAC. All results are stored in properties with private or
 * protected setters, so they are meaningful only after Calcular.
 */
using System;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.CalculoVinculacaoVenda
{
    public abstract class CalculadoraVinculacaoVenda
    {
        private ParametrizacaoCalculadoraVinculacaoVenda _parametros;
        private int _numeroParcelas;
        private decimal _taxaJuros;
        private decimal _valorPresenteFinanciar;
        private decimal _valorVenda;
        private decimal _valorParcela;
        private decimal _comissaoCorretor = 0;
        private decimal _comissaoCoordenador = 0;
        private decimal _comissaoEmpreendimento = 0;

        #region Propriedades
        public ParametrizacaoCalculadoraVinculacaoVenda Parametros
        {
            get { return _parametros; }
            private set { _parametros = value; }
        }

        public int NumeroParcelas
        {
            get { return _numeroParcelas; }
            private set { _numeroParcelas = value; }
        }

        public virtual decimal TaxaJuros
        {
            get { return _taxaJuros; }
            protected set { _taxaJuros = value; }
        }

        public decimal ValorPresenteFinanciar
        {
            get { return _valorPresenteFinanciar; }
            private set { _valorPresenteFinanciar = value; }
        }

        public decimal ValorVenda
        {
            get { return _valorVenda; }
            private set { _valorVenda = value; }
        }

        public decimal ValorParcela
        {
            get { return _valorParcela; }
            private set { _valorParcela = value; }
        }

        public decimal ComissaoCorretor
        {
            get { return _comissaoCorretor; }
            set { _comissaoCorretor = value; }
        }

        public decimal ComissaoCoordenador
        {
            get { return _comissaoCoordenador; }
            set { _comissaoCoordenador = value; }
        }

        public decimal ComissaoEmpreendimento
        {
            get { return _comissaoEmpreendimento; }
            set { _comissaoEmpreendimento = value; }
        }

        /// <summary>
        /// Sum of coordinator and broker commissions. Both are zero until Calcular runs unless a
        /// caller sets them directly.
        /// </summary>
        public decimal TotalIntermediacao
        {
            get { return ComissaoCoordenador + ComissaoCorretor; }
        }

        public decimal TotalEntrada
        {
            get { return ComissaoEmpreendimento; }
        }

        /// <summary>
        /// Rounded product of the rounded installment value and the count, so it can differ by
        /// cents from the financed amount.
        /// </summary>
        public virtual decimal TotalParcelas
        {
            get { return decimal.Round(ValorParcela * NumeroParcelas, 2); }
        }

        public abstract bool TaxaJurosEmbutida { get; }

        #endregion

        #region Métodos abstratos
        protected abstract decimal CalcularValorParcelas();

        protected abstract decimal CalcularValorVenda();
        #endregion

        #region CONSTRUTOR
        /// <summary>
        /// Only Parametros and its Tabela are checked here. Other values are read as-is when
        /// Calcular runs.
        /// </summary>
        public CalculadoraVinculacaoVenda(ParametrizacaoCalculadoraVinculacaoVenda parametros)
        {
            if (parametros == null || parametros.Tabela == null)
                throw new ArgumentNullException();

            Parametros = parametros;
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// The order matters: NumeroParcelas and TaxaJuros must be set before
        /// CalcularValorParcelas. ValorPresenteFinanciar must exist before installments are
        /// computed. ValorParcela must be set before CalcularValorVenda, since PRICE derives the
        /// sale value from TotalParcelas.
        /// </summary>
        public void Calcular()
        {
            IdentificarParametrosFinanciamento();
            CalcularValorPresenteFinanciar();
            ValorParcela = CalcularValorParcelas();
            ValorVenda = CalcularValorVenda();
            CalcularComissoes();
        }
        #endregion

        #region Identificadores
        /// <summary>
        /// Defaults to one installment at zero rate when the model list is empty or no group is a
        /// financing series.
        /// </summary>
        protected virtual void IdentificarParametrosFinanciamento()
        {
            NumeroParcelas = 1;
            TaxaJuros = 0;

            // Só atualiza caso a lista esteja preenchida
            if (Parametros.GruposRecebimentosModelo.Count > 0)
            {
                foreach (GrupoRecebimentoPadrao grupoModelo in Parametros.GruposRecebimentosModelo)
                {
                    // Only the first financing group in list order is used; any later ones are
                    // ignored.
                    if (grupoModelo.TipoSerie.Financiamento)
                    {
                        NumeroParcelas = grupoModelo.QuantidadeParcelas;
                        // The model stores a monthly percentage, converted here to a fraction: 1.5
                        // becomes 0.015.
                        TaxaJuros = grupoModelo.TaxaJurosMensal / 100;
                        break;
                    }
                }
            }
        }
        #endregion

        #region Calculadores
        protected virtual void CalcularValorPresenteFinanciar()
        {
            // Example: unit 300000.00, down payment 30000.00 and bonus 5000.00 leave 265000.00 to
            // finance. The result is not clamped, so it can go negative.
            ValorPresenteFinanciar = Parametros.ValorUnidade - Parametros.ValorSinal - Parametros.Tabela.Bonus;
        }

        protected virtual void CalcularComissoes()
        {
            // The choice is based on the table's own down payment, while the percentage path below
            // uses the down payment from Parametros.
            if (Parametros.Tabela.ValorSinal > 0)
            {
                UsarValoresComissoesTabelados();
            }
            else
            {
                CalcularComissaoUsandoPercentuaisTabelados();
            }
        }

        private void UsarValoresComissoesTabelados()
        {
            // Levando em consideração os valores de comissão tabelados
            ComissaoCoordenador = Parametros.Tabela.ComissaoCoordenador;
            ComissaoCorretor = Parametros.Tabela.ComissaoCorretor;
            ComissaoEmpreendimento = Parametros.Tabela.ComissaoEmpreendimento;
        }

        private void CalcularComissaoUsandoPercentuaisTabelados()
        {
            // Caso contrário, a comissão do empreendimento terá que ser calculado descontando as comissões dos coordenadores
            ComissaoCoordenador = CalcularComissao(Parametros.ValorSinal, Parametros.Tabela.PercentualComissaoCoordenador);
            ComissaoCorretor = CalcularComissao(Parametros.ValorSinal, Parametros.Tabela.PercentualComissaoCorretor);
            // The enterprise gets whatever remains of the down payment. Example: down payment
            // 10000.00 with 1% and 3% gives 100.00, 300.00 and 9600.00, so the three always add up
            // to the down payment exactly.
            ComissaoEmpreendimento = Parametros.ValorSinal - ComissaoCoordenador - ComissaoCorretor;
        }

        /// <summary>
        /// The percentage is in whole points, divided by 100 and rounded to two decimals.
        /// </summary>
        private decimal CalcularComissao(decimal valorBase, decimal percentualComissao)
        {
            return decimal.Round(valorBase * percentualComissao / 100, 2);
        }
        #endregion
    }
}
