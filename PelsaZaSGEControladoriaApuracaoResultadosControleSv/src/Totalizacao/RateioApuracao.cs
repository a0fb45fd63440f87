using System;
using System.Collections.Generic;
using Brabevex.PersistenciaV2;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// Representa um Rateio dentro do módulo ApuracaoResultado
    /// </summary>
    public class RateioApuracao
    {
        /// <summary>
        /// These three lists are parallel. Index i in each one describes the same destination, and
        /// InformarDestino keeps them aligned.
        /// </summary>
        private List<PseudoContaApuracao> contasDestinos = new List<PseudoContaApuracao>();
        private List<PseudoCentroResultado> centrosDestinos = new List<PseudoCentroResultado>();
        private List<Decimal> percentuaisDestinos = new List<Decimal>();

        /// <summary>
        /// These lists hold the results of the latest Ratear call, using the same index order as
        /// the destinations.
        /// </summary>
        private List<PseudoContaApuracao> contasUltimoRateio = new List<PseudoContaApuracao>();
        private List<PseudoCentroResultado> centrosUltimoRateio = new List<PseudoCentroResultado>();
        private List<Decimal> valoresUltimoRateio = new List<Decimal>();

        private PseudoContaApuracao _contaOrigem;
        [BrabevexPersistenciaV2(
            Nome = "ContaOrigem")]
        public PseudoContaApuracao ContaOrigem { get => _contaOrigem; set => _contaOrigem = value; }
        private PseudoCentroResultado _centroOrigem;
        [BrabevexPersistenciaV2(
            Nome = "CentroOrigem")]
        public PseudoCentroResultado CentroOrigem { get => _centroOrigem; set => _centroOrigem = value; }
        [NaoPersistente]
        public int QuantidadeDestinos
        {
            get { return percentuaisDestinos.Count; }
        }
        [NaoPersistente]
        public int QuantidadeRateiosRealizados
        {
            // Counts the values from the latest Ratear call. This is 0 when the entry did not
            // match the origin.
            get { return valoresUltimoRateio.Count; }
        }

        /// <summary>
        /// Criar um ponto de destino para o valor a ser rateado (ApuracaoResultado)
        /// </summary>
        /// <param name="conta">Conta que receberá o valor do rateio</param>
        /// <param name="centro">Centro que receberá o valor do rateio</param>
        /// <param name="percentual">Percentual do valor que deverá ir para esse destino</param>
        public void InformarDestino(PseudoContaApuracao conta, PseudoCentroResultado centro, Decimal percentual)
        {
            contasDestinos.Add(conta);
            centrosDestinos.Add(centro);
            percentuaisDestinos.Add(percentual);
            // The results of the latest Ratear call are not changed here.
        }

        /// <summary>
        /// Realiza o rateio de um valor de uma determinada conta e centro;
        /// </summary>
        /// <param name="conta">Conta do registro a ser rateado;</param>
        /// <param name="centro">Centro do registro a ser rateado;</param>
        /// <param name="valorARatear">Valor do registro a ser rateado;</param>
        public void Ratear(PseudoContaApuracao conta, PseudoCentroResultado centro, Decimal valorARatear)
        {
            //Limpa os registros do rateio anterior
            LimparUltimoRateio();
            // Only entries whose account and centre both equal the origin are spread. Any other
            // entry yields zero results.
            if (Object.Equals(conta, this.ContaOrigem) == false)
                return;
            if (Object.Equals(centro, this.CentroOrigem) == false)
                return;

            for (int i = 0; i < this.percentuaisDestinos.Count; i++)
            {
                // Each share is rounded separately to 2 decimals, using the default to-even
                // rounding. For example, 0.3333 × 100 gives 33.33 three times, and the shares
                // total 99.99, not 100.
                Decimal valorDestino = Decimal.Round(this.percentuaisDestinos[i] * valorARatear, 2);
                this.valoresUltimoRateio.Add(valorDestino);
                this.contasUltimoRateio.Add(this.contasDestinos[i]);
                this.centrosUltimoRateio.Add(this.centrosDestinos[i]);
            }
        }
        private void LimparUltimoRateio()
        {
            contasUltimoRateio.Clear();
            centrosUltimoRateio.Clear();
            valoresUltimoRateio.Clear();
        }

        /// <summary>
        /// Recupera a conta de um determinado destino do rateio;
        /// </summary>
        /// <param name="i">O número do destino;</param>
        /// <returns>A conta;</returns>
        public PseudoContaApuracao ObterContaDestino(int i)
        {
            // Throws ArgumentOutOfRangeException when i is outside 0 to QuantidadeDestinos - 1.
            return contasDestinos[i];
        }
        /// <summary>
        /// Recupera o centro resultado de um determinado destino do rateio.
        /// </summary>
        /// <param name="i">O número do destino;</param>
        /// <returns>O centro;</returns>
        public PseudoCentroResultado ObterCentroDestino(int i)
        {
            return centrosDestinos[i];
        }
        /// <summary>
        /// Informa o percentual de um determinado destino de um rateio;
        /// </summary>
        /// <param name="i">O número do destino;</param>
        /// <returns>O percentual desse destino;</returns>
        public Decimal ObterPercentualDestino(int i)
        {
            return percentuaisDestinos[i];
        }
        /// <summary>
        /// Recuperar o valor em um determinado destino do rateio.
        /// </summary>
        /// <param name="i">O número do destino;</param>
        /// <returns>O valor desse destino no rateio;</returns>
        public Decimal ObterValorRateio(int i)
        {
            // Reads the latest Ratear result. The valid range is 0 to QuantidadeRateiosRealizados
            // - 1.
            return valoresUltimoRateio[i];
        }

        #region Overrides

        public override bool Equals(object obj)
        {
            if (Object.ReferenceEquals(obj, this))
                return true;
            RateioApuracao outro = obj as RateioApuracao;
            if (outro == null)
                return false;

            // Two apportionments are equal when they share an origin account and centre. Their
            // destinations are not compared.
            return Object.Equals(ContaOrigem, outro.ContaOrigem) && Object.Equals(CentroOrigem, outro.CentroOrigem);
        }
        public override int GetHashCode()
        {
            int hashConta = ContaOrigem == null ? 0 : ContaOrigem.GetHashCode();
            int hashCentro = CentroOrigem == null ? 0 : CentroOrigem.GetHashCode();
            return unchecked(hashConta * 31 + hashCentro);
        }

        #endregion

    }
}
