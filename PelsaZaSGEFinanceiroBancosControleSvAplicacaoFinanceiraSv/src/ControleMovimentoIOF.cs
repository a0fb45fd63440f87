using System;
using System.Collections.Generic;

using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.BrokerSv;
using PelsaZa.SGE.Financeiro.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
    /// <summary>
    /// Esta classe representa o movimento de imposto de IOF
    /// </summary>
    internal class ControleMovimentoIOF : ControleMovimento
    {
        #region Propriedades
        /// <summary>
        /// ValorRendimentoTributavel
        /// 
        /// Propriedade que contém o valor a ser considerado para o cálculo do IOF
        /// </summary>
        private decimal valorRendimentoTributavel;
        public decimal ValorRendimentoTributavel
        {
            get { return this.valorRendimentoTributavel; }
            set { this.valorRendimentoTributavel = value; }
        }

        /// <summary>
        /// PercentualIOF
        /// 
        /// Propriedade que calcula o percentual do IOF a ser descontado com base na idade da aplicação
        /// </summary>
        private decimal _percentualIOF = 0;
        public decimal PercentualIOF
        {
            get
            {
                // Zero is the "not computed" marker. Once the application reaches 30 days the rate
                // is zero, so it is recalculated on every read.
                if (_percentualIOF == 0)
                    _percentualIOF = this.ObterPercentualIOF();

                return this._percentualIOF;
            }
        }

        /// <summary>
        /// ValorIOF
        /// 
        /// Propriedade que calcula o valor do IOF a ser descontado com base na idade da aplicação
        /// </summary>
        private decimal _valorIOF = 0;
        public decimal ValorIOF
        {
            get 
            {
                // Zero is the "not computed" marker, so the value is recalculated whenever
                // ValorRendimentoTributavel or the rate is zero. Read it only after
                // ValorRendimentoTributavel is set, or the zero result is never cached.
                if (this._valorIOF == 0)
                    this._valorIOF = this.ObterValorIOF();

                return _valorIOF; 
            }
        }

        #endregion

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public ControleMovimentoIOF(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao)
            : base(brabevexPb, aplicacao)
        {
            this.tipoMovimento = "IO";
        }

        /// <summary>
        /// Cria o movimento de IOF a partir dos dados fornecidos
        /// </summary>
        /// <returns>
        /// Retorna o Id do Movimento de IOF
        /// </returns>
        protected override int CriarMovimento()
        {
            MovimentoAplicacao movimento = new MovimentoAplicacao(brabevexPb);
            movimento.CreateNew();

            movimento.Aplicacao = this.aplicacao;
            movimento.DataMovimento = this.DataMovimento;
            movimento.TipoMovimento = "IO";

            movimento.ValorMovimentacao = decimal.Round(this.ValorIOF, 6);

            movimento.Update(true);

            return movimento.AutoId;
        }

        /// <summary>
        /// Obtém o percentual de IOF a partir da data de movimento e da data de aplicação
        /// </summary>
        private decimal ObterPercentualIOF()
        {
            int idade = ObterIdadeDiasAplicacao();
            
            // The rate falls with age and the fraction of the month is rounded up to 2 decimals.
            // For example, 7 days gives 7/30 = 0.2333, rounded up to 0.24, so the rate is 0.76;
            // day 0 gives 1.00.
            decimal fator = (decimal)idade / 30;
            fator = Math.Round(Math.Ceiling(fator * 100) / 100, 2);
            // From 30 days on, this result is zero or negative, which is why IncideIOF gates its
            // use.
            return 1 - fator;
        }

        /// <summary>
        /// Verifica, pela idade da aplicação, se incide IOF
        /// </summary>
        /// <returns>
        /// True, caso a  aplicação incida IOF
        /// </returns>
        public bool IncideIOF()
        {
            int idade = ObterIdadeDiasAplicacao();
            return idade < 30;
        }

        /// <summary>
        /// Obtém o valor de IOF a descontar
        /// </summary>
        private decimal ObterValorIOF()
        {
            // The tax is the taxable yield times the age-based rate. For example, 200 × 0.76 =
            // 152.
            return this.valorRendimentoTributavel * this.PercentualIOF;
        }

        /// <summary>
        /// Cria o documento de banco pelo tipo de movimento
        /// </summary>
        /// <returns>
        /// Retorna o Id do Documento Gerado
        /// </returns>
        protected override List<int> CriarTodosDocumentosBancos()
        {
            // The document uses the unrounded ValorIOF, while the movement stores it rounded to 6
            // places.
            int idDocRendimento = this.CriarDocumento(new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleAplicacaoDocumentoBancos.ControladorDocumentoIOF(brabevexPb, this.aplicacao), this.ValorIOF);
            List<int> docsGerados = new List<int>();
            docsGerados.Add(idDocRendimento);
            return docsGerados;
        }

        /// <summary>
        /// Obtém a composição de saldo para uma data de movimento
        /// </summary>
        /// <param name="dataMovimento">
        /// Data que será considerada para o cálculo do saldo
        /// </param>
        /// <returns>
        /// Retorna o saldo da composição financeira da aplicação na data de movimento em questão
        /// </returns>
        public override decimal ObterTotalMovimento(DateTime dataMovimento)
        {
            MovimentosAplicacoes movs = this.BuscarMovimentos();
            decimal retorno = 0;
            foreach (MovimentoAplicacao mov in movs)
            {
                if (mov.DataMovimento <= dataMovimento || dataMovimento == DateTime.MinValue)
                    retorno += mov.ValorMovimentacao;
            }

            return retorno;
        }

    }
}
