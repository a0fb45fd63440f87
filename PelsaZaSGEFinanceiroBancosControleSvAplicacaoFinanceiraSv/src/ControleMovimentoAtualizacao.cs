using System;
using System.Collections.Generic;

using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.BrokerSv;
using PelsaZa.SGE.Financeiro.Entidade;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
    /// <summary>
    /// Esta classe representa o movimento de atualização de uma aplicação financeira.
    /// </summary>
    internal class ControleMovimentoAtualizacao : ControleMovimento
    {
        #region Propriedades

        /// <summary>
        /// ValorAjuste (propriedade utilizada como parâmetro de entrada)
        /// 
        /// Propriedade que contém o valor a ser adicionado no rendimento do documento
        /// </summary>
        private decimal valorAjuste;
        public decimal ValorAjuste
        {
            get { return this.valorAjuste; }
            set { this.valorAjuste = value; }
        }

        /// <summary>
        /// DataBaseRendimento (propriedade utilizada como parâmetro de entrada)
        /// 
        /// Propriedade que contém a data base de rendimento da aplicação. Caso esta propriedade não tenha sido definida será considerada a data do movimento
        /// </summary>
        private DateTime dataBaseRendimento;
        public DateTime DataBaseRendimento {
            // An unset base date (DateTime.MinValue) falls back to the movement date, so the index
            // calculation always gets a real base date.
            get { return (this.dataBaseRendimento > DateTime.MinValue) ? this.dataBaseRendimento : this.DataMovimento; }
            set { this.dataBaseRendimento = value; }
        }

        /// <summary>
        /// ValorIRRFComeCotas
        /// 
        /// Propriedade calculada que contém o valor do imposto de renda cobrado a titulo de come-cotas para as aplicações em fundos
        /// </summary>
        private decimal _valorIRRFComeCotas = 0;
        public decimal ValorIRRFComeCotas
        {
            get
            {
                // Zero doubles as the "not computed" marker, so a real come-cotas tax of zero is
                // recalculated on every read.
                if (this._valorIRRFComeCotas == 0)
                    this._valorIRRFComeCotas = new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleImpostoRendaAplicacao(brabevexPb).CalcularImpostoComeCotasFundo(this.aplicacao, this.DataMovimento);

                return this._valorIRRFComeCotas;
            }
        }

        /// <summary>
        /// ValorRendimento
        /// 
        /// Propriedade calculada que contém o valor do rendimento da aplicação na data do movimento
        /// </summary>
        private decimal _valorRendimento = -1;
        private decimal ValorRendimento
        {
            get
            {
                // The cache marker is -1 rather than 0, so a genuine zero yield is computed once
                // and kept; a negative yield would be recalculated on every read.
                if (this._valorRendimento < 0)
                    this._valorRendimento = this.ObterValorRendimento();

                return this._valorRendimento;
            }
        }

        /// <summary>
        /// ValorReajusteRendimentoAnteriores (propriedade utilizada como parâmetro de entrada)
        /// 
        /// Propriedade que contém o valor adicional calculado em função de mudanças na estratégia de cálculo retroativas
        /// </summary>
        private decimal _valorReajusteRendimentosAnteriores = 0;
        public decimal ValorReajusteRendimentosAnteriores
        {
            get { return this._valorReajusteRendimentosAnteriores; }
            set { this._valorReajusteRendimentosAnteriores = value; }
        }
        #endregion

        /// <summary>
        /// Construtor da classe de Movimento de Atualização
        /// </summary>
        public ControleMovimentoAtualizacao(BrabevexPersistenceBroker brabevexPb, AplicacaoFinanceira aplicacao)
            : base(brabevexPb, aplicacao)
        {
            this.tipoMovimento = "AT";

            // Sets the stored base date to MinValue so the getter falls back to the movement date
            // until a caller sets a base date.
            this.DataBaseRendimento = DateTime.MinValue;
        }


        /// <summary>
        /// Efetivamente cria o movimento da aplicação a partir dos dados fornecidos
        /// </summary>
        /// <returns>
        /// Retorna o Id do Movimento criado
        /// </returns>
        protected override int CriarMovimento()
        {
            // A movement with no date is refused: an error is raised on the thread, then thrown
            // with its full description.
            if (this.DataMovimento > DateTime.MinValue)
            {
                MovimentoAplicacao movimento = new MovimentoAplicacao(brabevexPb);
                movimento.CreateNew();

                movimento.Aplicacao = this.aplicacao;
                movimento.DataMovimento = this.DataMovimento;
                movimento.TipoMovimento = "AT";

                movimento.ValorRendimentoCalculado = this.ValorRendimento;
                movimento.ValorAjuste = this.ValorAjuste;
                // The final yield and the movement amount are both the calculated yield plus the
                // manual adjustment. For example, a yield of 120.50 with an adjustment of -0.50
                // records 120.00 in both fields.
                movimento.ValorRendimentoFinal = this.ValorRendimento + this.ValorAjuste;

                movimento.ValorMovimentacao = this.ValorRendimento + this.ValorAjuste;

                // Come-cotas tax is recorded only for fund-type applications; every other type
                // stores zero.
                movimento.ValorIRRF = ControleAplicacao.AplicacaoEhTipoFundos(this.aplicacao) ? this.ValorIRRFComeCotas : 0;

                movimento.Update(true);

                return movimento.AutoId;
            }
            else
            {
                this.Thread.Exception.Raise("OfficeManager", ErrorLevel.Erro, String.Format("Não foi possível criar o Movimento de Atualização/Rendimento da aplicação{1}{0} pois não foi informada a data do movimento.", Environment.NewLine, this.aplicacao.Codigo));
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Cria o lançamento financeiro do movimento de atualização na conta caixa dos bancos
        /// </summary>
        /// <returns>
        /// Retorna os Ids dos Documentos Gerados
        /// </returns>
        protected override List<int> CriarTodosDocumentosBancos()
        {
            List<int> docsGerados = new List<int>();

            // The yield document posts the calculated yield plus ValorAjuste, matching the final
            // yield stored on the movement.
            int idDocRendimento = this.CriarDocumento(new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleAplicacaoDocumentoBancos.ControladorDocumentoRendimento(brabevexPb, this.aplicacao), this.ValorRendimento + this.ValorAjuste);
            docsGerados.Add(idDocRendimento);

            // The retroactive readjustment gets its own yield document, and only when it is
            // positive; a zero or negative value posts nothing.
            if (this._valorReajusteRendimentosAnteriores > 0)
            {
                int idDocAjuste = this.CriarDocumento(new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleAplicacaoDocumentoBancos.ControladorDocumentoRendimento(brabevexPb, this.aplicacao), this._valorReajusteRendimentosAnteriores);
                docsGerados.Add(idDocAjuste);
            }

            // This read can trigger the come-cotas calculation, even for applications that are not
            // fund-type.
            if (this.ValorIRRFComeCotas > 0)
            {
                int idDocIRRF = this.CriarDocumento(new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleAplicacaoDocumentoBancos.ControladorDocumentoImpostoRenda(brabevexPb, this.aplicacao), this.ValorIRRFComeCotas);
                docsGerados.Add(idDocIRRF);
            }

            return docsGerados;
        }

        /// <summary>
        /// Re-runs the yield calculation for the movement on DataMovimento. It rewrites the stored
        /// values and can post the bank documents again.
        /// </summary>
        public void Editar(bool gerarDocumentoBancos)
        {
            // The existing movement's final yield is zeroed and saved before the date check, so
            // this write happens even when the edit is then refused.
            MovimentoAplicacao movimentoAtual = this.ZerarRendimentoJaExistente();
            if (this.DataMovimento > DateTime.MinValue)
            {
                movimentoAtual.Edit();
                // The cached ValorRendimento is bypassed here so the edit always uses a fresh
                // calculation, taken while the day's yield is zeroed; it is then cached so the
                // documents post the same yield as the movement.
                decimal valorRendimento = this.ObterValorRendimento();
                this._valorRendimento = valorRendimento;

                movimentoAtual.ValorRendimentoCalculado = valorRendimento;
                movimentoAtual.ValorAjuste = this.ValorAjuste;
                movimentoAtual.ValorRendimentoFinal = valorRendimento + this.ValorAjuste;

                movimentoAtual.ValorMovimentacao = valorRendimento + this.ValorAjuste;
                movimentoAtual.Update(true);

                if (gerarDocumentoBancos)
                    this.CriarTodosDocumentosBancos();
            }
            else
            {
                this.Thread.Exception.Raise("OfficeManager", ErrorLevel.Erro, String.Format("Não foi possível criar o Movimento de Atualização/Rendimento da aplicação{1}{0} pois não foi informada a data do movimento.", Environment.NewLine, this.aplicacao.Codigo));
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Obtém o movimento de rendimento (final ou calculado) já existente e zerado
        /// </summary>
        /// <returns>
        /// Objeto do tipo MovimentoAplicacao
        /// </returns>
        private MovimentoAplicacao ZerarRendimentoJaExistente()
        {
            MovimentosAplicacoes movimentos = this.BuscarMovimentos(this.DataMovimento);
            if (movimentos.HasObjects)
            {
                MovimentoAplicacao movimentoDoDia = movimentos.CurrentObject;
                movimentoDoDia.Edit();

                movimentoDoDia.ValorRendimentoFinal = 0;

                movimentoDoDia.Update(true);
            }
            // When no movement exists for the day, a new MovimentoAplicacao is created for the
            // application and date, and Editar then fills and saves that object.
            if (movimentos.CurrentObject == null)
            {
                MovimentoAplicacao novoMovimento = new MovimentoAplicacao(brabevexPb);
                novoMovimento.CreateNew();
                novoMovimento.Aplicacao = this.aplicacao;
                novoMovimento.DataMovimento = this.DataMovimento;
                novoMovimento.TipoMovimento = "AT";
                return novoMovimento;
            }
            return movimentos.CurrentObject;
        }

        /// <summary>
        /// Obtém o valor de rendimento a partir da moeda e da aplicação especificada
        /// </summary>
        /// <returns>
        /// Retorna o valor do rendimento da aplicação
        /// </returns>
        private decimal ObterValorRendimento()
        {
            Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleCalculoRendimento rendimentos = new Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleCalculoRendimento(brabevexPb);
            decimal retorno = 0;

            Moeda indice = this.aplicacao.IndiceRedimento;
            switch (indice.TipoMoeda)
            {
                case "F":
                    retorno = rendimentos.ObterValorRendimentoFundos(this.aplicacao, indice, this.DataMovimento);
                    break;

                case "M":
                    retorno = rendimentos.ObterValorRendimentoMoeda(this.aplicacao, indice, this.DataMovimento);
                    break;

                case "I":
                    retorno = rendimentos.ObterValorRendimentoIndice(this.aplicacao, indice, this.DataMovimento, this.DataBaseRendimento);
                    break;
            }

            // The yield is rounded to 6 decimal places before it is stored or posted.
            return decimal.Round(retorno, 6);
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
                // Passing DateTime.MinValue as the date totals every movement, whatever its date;
                // otherwise movements on or before the date are included.
                if (mov.DataMovimento <= dataMovimento || dataMovimento == DateTime.MinValue)
                    retorno += mov.ValorRendimentoFinal;
            }

            return retorno;
        }

        /// <summary>
        /// Totals the IRRF of this application's movements, with the same date cutoff as
        /// ObterTotalMovimento.
        /// </summary>
        public decimal ObterTotalIRRF(DateTime dataMovimento)
        {
            MovimentosAplicacoes movs = this.BuscarMovimentos();
            decimal retorno = 0;
            foreach (MovimentoAplicacao mov in movs)
            {
                if (mov.DataMovimento <= dataMovimento || dataMovimento == DateTime.MinValue)
                    retorno += mov.ValorIRRF;
            }

            return retorno;
        }
    }
}
