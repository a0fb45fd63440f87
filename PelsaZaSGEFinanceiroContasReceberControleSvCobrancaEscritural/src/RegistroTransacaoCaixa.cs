/*
 * Reads the fields of one transaction line from a Caixa return file by fixed positions through the
 * inherited Registro readers. It differs from the other layouts in where the participant control
 * number and bank title number sit. Here DataLiquidacao is the credit date, not the occurrence
 * date.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class RegistroTransacaoCaixa : Registro, RegistroTransacao
    {
        #region Propriedades
        public bool CobrancaRegistrada 
        {
            get
            {
                return this.NumeroControleParticipante != null
                    && !string.IsNullOrEmpty(this.NumeroControleParticipante.NumeroComposto);
            }
        }

        /// <summary>
        /// The settlement date shown in write-off notes therefore comes from the credit date at
        /// position 293.
        /// </summary>
        public DateTime DataLiquidacao
        {
            get { return DataCredito; }
        }
        public ComposicaoNumeroDocumentoRetorno NumeroControleParticipante
        {
            // Starts at 31, where the Bradesco and HSBC layouts start at 37.
            get { return new ComposicaoNumeroDocumentoRetorno(this.Ler(31, 25)); }
        }

        public string NumeroTituloBanco
        {
            // Fifteen characters, exactly the maximum kept by AtualizarEntradaConfirmada.
            get { return this.Ler(59, 15); }
        }
        public string Ocorrencia
        {
            get { return this.Ler(108, 2); }
        }
        public DateTime DataOcorrencia
        {
            get { return LerDateTime(110); }
        }
        public DateTime DataVencimento
        {
            get { return LerDateTime(146); }
        }

        public decimal ValorDocumento
        {
            get { return LerDecimal(152, 13); }
        }
        public string Especie
        {
            get { return this.Ler(173, 2); }
        }
        public decimal Abatimento
		{
			get { return LerDecimal(227, 13); }
		}
        public decimal Desconto
        {
            get { return LerDecimal(240, 13); }
        }
        public decimal ValorPago
        {
            get { return LerDecimal(253, 13); }
        }
        public decimal JurosMora
        {
            get { return LerDecimal(266, 13); }
        }
        public decimal OutrosCreditos
        {
            get { return LerDecimal(279, 13); }
        }
        public DateTime DataCredito
        {
            get { return LerDateTime(293, false); }
        }
       
        #endregion

        #region Construtores
        public RegistroTransacaoCaixa(string conteudo, int numeroLinha) : base(conteudo, numeroLinha, TipoRegistro.TRANSACAO)
        {
        }
        #endregion
    }
}
