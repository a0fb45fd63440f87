/*
 * Reads one transaction line of a return file by fixed positions. Each property calls the base
 * Ler, LerDateTime or LerDecimal on the stored line every time it is read, so nothing is parsed up
 * front.
 */
using PelsaZa.OfficeManager.ControleGn;
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class RegistroTransacaoBancoBrasil : Registro, RegistroTransacao
    {
        public bool CobrancaRegistrada
        {
            get
            {
                // A title counts as registered when the control-number field at Ler(37, 25) yields
                // a non-empty NumeroComposto; each read builds a new
                // ComposicaoNumeroDocumentoRetorno.
                return NumeroControleParticipante != null && !string.IsNullOrEmpty(NumeroControleParticipante.NumeroComposto);
            }
        }

        public DateTime DataLiquidacao
        {
            get
            {
                // The settlement date here is the occurrence date read at 110, not DataCredito.
                return DataOcorrencia;
            }
        }

        /// <summary>
        /// Virtual, as is NumeroTituloBanco, so derived records may override how these two are
        /// read.
        /// </summary>
        public virtual ComposicaoNumeroDocumentoRetorno NumeroControleParticipante
        {
            get { return new ComposicaoNumeroDocumentoRetorno(Ler(37, 25)); }
        }

        public virtual string NumeroTituloBanco
        {
            get { return Ler(62, 12); }
        }

        public string Ocorrencia
        {
            get { return Ler(108, 2); }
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
            // All amount fields share width 13 and start 13 columns apart, from 227 through 279.
            get { return LerDecimal(152, 13); }
        }

        public string Especie
        {
            get { return Ler(173, 2); }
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
            get { return LerDateTime(175, false); } // Colunas diferentes dos outros bancos neste bloco
        }

        public RegistroTransacaoBancoBrasil(string conteudo, int numeroLinha) : base(conteudo, numeroLinha, TipoRegistro.TRANSACAO) { }
    }
}
