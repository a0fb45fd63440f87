using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    /// <summary>
    /// Representa uma linha do tipo 1 do arquivo de cobrança do Sicredi.
    /// </summary>
    public class RegistroTransacaoSicredi : Registro, RegistroTransacao
    {
        /// <summary>
        /// Position 13 set to "A" marks registered collection. This flag changes the length of the
        /// Nosso Número and whether the species is read.
        /// </summary>
        public bool CobrancaRegistrada
        {
            get{
                return Ler(13, 1) == "A";
            }
        }
        /// <summary>
        /// A data da liquidação do título no banco.
        /// </summary>
        public DateTime DataLiquidacao
        {
            get{
                // This layout has no separate liquidation date, so the credit date is used for
                // both. As a result the liquidation and credit dates recorded on the settlement
                // document are the same.
                return DataCredito;
            }
        }
        /// <summary>
        /// O conteúdo de texto que contém os dados informados no Seu Número enviado oportunamente ao banco.
        /// </summary>
        public ComposicaoNumeroDocumentoRetorno NumeroControleParticipante
        {
            get{
                return new ComposicaoNumeroDocumentoRetorno(Ler(116, 10));
            }
        }
        /// <summary>
        /// O Nosso Número do banco.
        /// </summary>
        public string NumeroTituloBanco
        {
            get{
                // Registered titles carry 15 characters of Nosso Número and unregistered titles
                // carry 9, both starting at the same position.
                return CobrancaRegistrada ? Ler(47, 15) : Ler(47, 9);
            }
        }
        /// <summary>
        /// Código da ocorrência no banco.
        /// </summary>
        public string Ocorrencia
        {
            get {
                return Ler(108, 2);
            }
        }
        /// <summary>
        /// Data da ocorrência no banco.
        /// </summary>
        public DateTime DataOcorrencia
        {
            get {
                return LerDateTime(100 + 10);
            }
        }
        public DateTime DataVencimento
        {
            get{
                return LerDateTime(146);
            }
        }
        public decimal ValorDocumento
        {
            get {
                // Several offsets are written as a base plus 26, such as 126 + 26 = 152. This
                // layout's fields sit 26 positions after those base values.
                return LerDecimal(126 + 26, 13);
            }
        }
        public string Especie
        {
            get{
                return CobrancaRegistrada ? Ler(148+26, 1) : string.Empty;
            }
        }
        public decimal Abatimento
        {
            get{
                return LerDecimal(201+26, 13);
            }
        }
        public decimal Desconto
        {
            get{
                return LerDecimal(214+26, 13);
            }
        }
        public decimal ValorPago
        {
            get{
                return LerDecimal(253, 13);
            }
        }
        public decimal JurosMora
        {
            get {
                return LerDecimal(266, 13);
            }
        }
        public decimal OutrosCreditos
        {
            get{
                return LerDecimal(279, 13);
            }
        }
        public DateTime DataCredito
        {
            get {
                // The credit date is read with the extra false argument, unlike the other dates in
                // this record.
                return LerDateTime(328, false);
            }
        }

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        /// <param name="conteudo">A linha como ela foi escrita no arquivo de retorno.</param>
        /// <param name="numeroLinha">O número da linha na sequência de linhas do arquivo de retorno.</param>
        public RegistroTransacaoSicredi(string conteudo, int numeroLinha) : base(conteudo, numeroLinha, TipoRegistro.TRANSACAO)
        {
        }
    }
}
