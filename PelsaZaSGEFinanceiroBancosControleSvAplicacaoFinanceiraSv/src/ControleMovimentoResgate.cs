using System;
using System.Collections.Generic;

using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.BrokerSv;
using PelsaZa.SGE.Financeiro.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
    /// <summary>
    /// Esta classe representa um movimento de resgate de uma aplicação financeira.
    /// </summary>
    internal class ControleMovimentoResgate : ControleMovimento
    {
        #region Propriedades

        /// <summary>
        /// ValorResgate (propriedade utilizada como parâmetro de entrada)
        /// 
        /// Propriedade que contém o valor de resgate
        /// </summary>
        private decimal valorResgate;
        public decimal ValorResgate
        {
            get { return this.valorResgate; }
            set { this.valorResgate = value; }
        }

        /// <summary>
        /// ValorDescapitalizadoInformado, propriedade utilizada como parâmetro de entrada na criação do movimento de resgate
        /// </summary>
        private decimal valorDescapitalizadoInformado;
        public decimal ValorDescapitalizadoInformado
        {
            get { return this.valorDescapitalizadoInformado; }
            set { this.valorDescapitalizadoInformado = value; }
        }

        /// <summary>
        /// ValorIRRF
        /// 
        /// Propriedade que calcula o valor do IRRF para o movimento de resgate
        /// </summary>
        private decimal _valorIRRF = 0;
        public decimal ValorIRRF
        {
            get 
            {
                // _percentualIOF must be set before the first read, because the IRRF calculation
                // takes the IOF rate. CriarMovimento sets it first; reading this earlier caches
                // IRRF computed with an IOF rate of zero.
                if (this._valorIRRF == 0)
                    this._valorIRRF = new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleImpostoRendaAplicacao(brabevexPb).CalcularImpostoResgateIndice(this.aplicacao, this.DataMovimento, this.ValorDescapitalizadoInformado, this._percentualIOF);

                return this._valorIRRF; 
            }
        }


        /// <summary>
        /// PercentualIRRF
        /// 
        /// Propriedade que contém o percentual de IRRF para o movimento de resgate
        /// </summary>
        private decimal _percentualIRRF = 0;
        private decimal PercentualIRRF
        {
            get
            {
                if (this._percentualIRRF == 0)
                    this._percentualIRRF = new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleImpostoRendaAplicacao(brabevexPb).ObterIRRFAplicacao(this.aplicacao, this.DataMovimento);

                return this._percentualIRRF;
            }
        }

        /// <summary>
        /// PercentualIOF
        /// 
        /// Contém o percentual de IOF para o movimento de resgate
        /// </summary>
        private decimal _percentualIOF = 0;

        /// <summary>
        /// PercentualRendimentos
        /// 
        /// Propriedade que contém o percentual de rendimentos para o movimento de resgate
        /// </summary>
        private decimal _percentualRendimentos = 0;
        /// <summary>
        /// Zero is the "not computed" marker, so a real zero percentage is fetched again on every
        /// read.
        /// </summary>
        private decimal PercentualRendimentos
        {
            get
            {
                if (this._percentualRendimentos == 0)
                {
                    this._percentualRendimentos = new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleImpostoRendaAplicacao(brabevexPb).ObterPercentualRendimentoAplicacao(this.aplicacao);
                }
            
                return this._percentualRendimentos;
            }
        }
        #endregion


        /// <summary>
        /// Construtor da classe de Movimento de Resgate
        /// </summary>
        /// <param name="brabevexPb">
        /// BrabevexPersistenceBroker
        /// </param>
        /// <param name="aplicacao">
        /// Aplicação financeira que contém a movimento de resgate
        /// </param>
        public ControleMovimentoResgate(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao)
            : base(brabevexPb, aplicacao)
        {
            this.tipoMovimento = "RG";
        }

        /// <summary>
        /// Cria o movimento de resgate a partir dos dados fornecidos
        /// </summary>
        /// <returns>
        /// Retorna o Id do Movimento de Resgate
        /// </returns>
        protected override int CriarMovimento()
        {
            // Only a positive redemption is accepted; zero or a negative value raises an error and
            // throws.
            if (this.ValorResgate > 0)
            {
                ControleMovimentoIOF movIOF = new ControleMovimentoIOF(brabevexPb, this.aplicacao);
                movIOF.DataMovimento = this.DataMovimento;
                // The IOF movement is created before the redemption movement, and only when the
                // application is under 30 days old. Its taxable base is the yield share of the
                // discounted (descapitalizado) value.
                if (movIOF.IncideIOF())
                {
                    this._percentualIOF = movIOF.PercentualIOF;
                    movIOF.ValorRendimentoTributavel = this.PercentualRendimentos * this.ValorDescapitalizadoInformado;
                    //Cria o movimento de IOF
                    movIOF.Criar();
                }


                MovimentoAplicacao movimento = new MovimentoAplicacao(brabevexPb);
                movimento.CreateNew();

                movimento.Aplicacao = this.aplicacao;
                movimento.DataMovimento = this.DataMovimento;
                movimento.TipoMovimento = "RG";

                movimento.ValorMovimentacao = this.ValorResgate;
                movimento.ValorIRRF = decimal.Round(this.ValorIRRF, 6);
                // The final yield of a redemption is the discounted value entered by the caller,
                // rounded to 6 places.
                movimento.ValorRendimentoFinal = decimal.Round(this.valorDescapitalizadoInformado, 6);

                movimento.Update(true);

                return movimento.AutoId;
            }
            else
            {
                this.Thread.Exception.Raise("OfficeManager", ErrorLevel.Erro, "Favor informar o valor do resgate.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Cria o lançamento financeiro do movimento de resgate na conta caixa dos bancos
        /// </summary>
        /// <returns>
        /// Retorna os Ids dos Documentos Gerados
        /// </returns>
        protected override List<int> CriarTodosDocumentosBancos()
        {
            List<int> docsGerados = new List<int>();
            int idDocGerado = this.CriarDocumento(new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleAplicacaoDocumentoBancos.ControladorDocumentoResgate(brabevexPb, this.aplicacao), this.valorResgate);
            docsGerados.Add(idDocGerado);

            if (this.ValorIRRF > 0)
            {
                int idDocIRRF = this.CriarDocumento(new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleAplicacaoDocumentoBancos.ControladorDocumentoImpostoRenda(brabevexPb, this.aplicacao), this.ValorIRRF);
                docsGerados.Add(idDocIRRF);
            }

            return docsGerados;
        }

        /// <summary>
        /// Função que auxilia o cálculo do valor de desconto para resgate
        /// </summary>
        /// <param name="valorResgate">
        /// Valor de resgate informado pelo usuário
        /// </param>
        /// <returns>
        /// Retorna o valor descapitalizado
        /// </returns>
        public decimal SugerirValorDescapitalizado(decimal valorResgate)
        {
            // Grosses down the redemption by the net yield share after IOF and IRRF. For example,
            // with a yield share of 0.10, no IOF and 15% IRRF, the factor is 0.085, so 1085 gives
            // 1000. Call CriarMovimento first if IOF should count, since _percentualIOF is zero
            // until then.
            decimal descI = this.PercentualRendimentos * (1 - this._percentualIOF) * (1 - this.PercentualIRRF);
            return valorResgate / (1 + descI);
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
                // Totals the redemption amounts (ValorMovimentacao), not the final yields;
                // DateTime.MinValue includes every movement.
                if (mov.DataMovimento <= dataMovimento || dataMovimento == DateTime.MinValue)
                    retorno += mov.ValorMovimentacao;
            }

            return retorno;
        }
    }
}
