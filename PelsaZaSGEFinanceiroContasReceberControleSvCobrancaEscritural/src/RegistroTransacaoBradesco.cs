/*
 * Reads the fields of one transaction line from a Bradesco return file by fixed character
 * positions through the inherited Ler, LerDateTime and LerDecimal helpers. Every property reads
 * the line again on each access. DataLiquidacao is the occurrence date.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class RegistroTransacaoBradesco : Registro, RegistroTransacao
    {
        #region Propriedades
        /// <summary>
        /// True only when the participant control number yields a non-empty composed number. The
        /// getter builds that object twice per call.
        /// </summary>
        public bool CobrancaRegistrada 
        {
            get
            {
                return this.NumeroControleParticipante != null
                    && !string.IsNullOrEmpty(this.NumeroControleParticipante.NumeroComposto);
            }
        }

        public DateTime DataLiquidacao
        {
            get { return DataOcorrencia; }
        }
        public ComposicaoNumeroDocumentoRetorno NumeroControleParticipante
        {
            get { return new ComposicaoNumeroDocumentoRetorno(this.Ler(37, 25)); }
        }

        /// <summary>
        /// Twelve characters, so it always fits the 15-character limit applied when an entry is
        /// confirmed.
        /// </summary>
        public string NumeroTituloBanco
        {
            get { return this.Ler(70, 12); }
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
        /// <summary>
        /// Reads the credit date at 295, unlike the Caixa layout, which reads it at 293.
        /// </summary>
        public DateTime DataCredito
        {
            get { return LerDateTime(295, false); }
        }
       
        #endregion

        #region Construtores
        public RegistroTransacaoBradesco(string conteudo, int numeroLinha) : base(conteudo, numeroLinha, TipoRegistro.TRANSACAO)
        {
        }

        #endregion
    }
}
