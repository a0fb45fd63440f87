/*
 * Reads the fields of one transaction line from an HSBC return file by fixed positions through the
 * inherited Registro readers. This layout has no separate credit date: DataLiquidacao,
 * DataOcorrencia and DataCredito all read position 110. Each property reads the line again on
 * every access.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class RegistroTransacaoHSBC : Registro, RegistroTransacao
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

        public DateTime DataLiquidacao
        {
            // Same position as DataOcorrencia, so the settlement and occurrence dates are always
            // equal.
            get { return LerDateTime(110); }
        }
        public ComposicaoNumeroDocumentoRetorno NumeroControleParticipante
        {
            get { return new ComposicaoNumeroDocumentoRetorno(this.Ler(37, 25)); }
        }

        public string NumeroTituloBanco
        {
            // Eleven characters starting at 62.
            get { return this.Ler(62, 11); }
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
            // Reads position 110 with the second flag, where DataOcorrencia uses the
            // single-argument call. The same date characters are parsed in both cases.
            get { return LerDateTime(110, false); }
        }
        #endregion

        #region Construtores
        public RegistroTransacaoHSBC(string conteudo, int numeroLinha) : base(conteudo, numeroLinha, TipoRegistro.TRANSACAO)
        {
        }
        #endregion
    }
}
