using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    /// <summary>
    /// Tipo específico de Registro utilizado para um armazenar o conteúdo dos registros
    /// "Transacao" do arquivo retorno do banco.
    /// </summary>
    public class RegistroTransacaoItau : Registro, RegistroTransacao
    {
        #region Propriedades

        public bool CobrancaRegistrada
        {
            get
            {
                // Treated as registered when the participant control field holds a composed
                // number.
                return NumeroControleParticipante != null && !String.IsNullOrEmpty(NumeroControleParticipante.NumeroComposto);
            }
        }

        public DateTime DataLiquidacao
        {
            get
            {
                // Settlement date is the credit date, which may be zero and then reads as
                // DateTime.MinValue.
                return this.DataCredito;
            }
        }

        public ComposicaoNumeroDocumentoRetorno NumeroControleParticipante
        {
            get
            {
                // A new instance is built on every read of this property.
                return new ComposicaoNumeroDocumentoRetorno(Ler(37, 25));
            }
        }

        /// <summary>
        /// NossoNumero utilizado para identificar o título no banco emissor
        /// </summary>
        public string NumeroTituloBanco
        {
            get
            {
                return Ler(85, 9);
            }
        }

        /// <summary>
        ///  Código da ocorrência do título
        /// </summary>
        public string Ocorrencia
        {
            get
            {
                return Ler(108, 2);
            }
        }

        /// <summary>
        /// Data da ocorrência
        /// </summary>
        public DateTime DataOcorrencia
        {
            get
            {
                return LerDateTime(110);
            }
        }

        public DateTime DataVencimento
        {
            get
            {
                return LerDateTime(146);
            }
        }

        public Decimal ValorDocumento
        {
            get
            {
                // This and the following amounts are 13 digits with two implied decimals.
                return LerDecimal(152, 13);
            }
        }

        public string Especie
        {
            get
            {
                return Ler(173, 2);
            }
        }

        public Decimal Abatimento
        {
            get
            {
                return LerDecimal(227, 13);
            }
        }

        public Decimal Desconto
        {
            get
            {
                return LerDecimal(240, 13);
            }
        }

        public Decimal ValorPago
        {
            get
            {
                return LerDecimal(253, 13);
            }
        }

        public Decimal JurosMora
        {
            get
            {
                return LerDecimal(266, 13);
            }
        }

        public Decimal OutrosCreditos
        {
            get
            {
                return LerDecimal(279, 13);
            }
        }

        /// <summary>
        /// Data do crédito
        /// </summary>
        public DateTime DataCredito
        {
            get
            {
                // Not mandatory: "000000" means no credit yet and gives DateTime.MinValue rather
                // than an exception.
                return LerDateTime(295, false);
            }
        }
        #endregion

        #region Construtor

        /// <summary>
        /// Construtor da classe RegistroTransacaoItau.
        /// </summary>
        /// <param name="conteudo">Conteúdo da linha do arquivo retorno que corresponde ao Registro Transacao</param>
        /// <param name="numeroLinha"></param>
        public RegistroTransacaoItau(string conteudo, int numeroLinha)
            : base(conteudo, numeroLinha, TipoRegistro.TRANSACAO)
        {
        }
        #endregion

    }
}
