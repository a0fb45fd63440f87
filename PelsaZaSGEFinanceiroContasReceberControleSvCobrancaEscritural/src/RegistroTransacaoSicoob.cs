using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    /// <summary>
    /// Return transaction for bank 756. Positions are 1-based, as in the rest of the layout.
    /// </summary>
    public class RegistroTransacaoSicoob : Registro, RegistroTransacao
    {
        public bool CobrancaRegistrada
        {
            // a pocisão 107 (antigo "Rubrica") agora indica se a cobrança foi registrada (9) 
            // ou se foi enviada diretamente a carteira (8)
            get { return Ler(107, 1) == "9"; } 
        }

        public DateTime DataLiquidacao
        {
            get
            {
                return DataCredito;
            }
        }

        public ComposicaoNumeroDocumentoRetorno NumeroControleParticipante
        {
            get { return new ComposicaoNumeroDocumentoRetorno(Ler(37, 25)); }
        }

        public string NumeroTituloBanco
        {
            // A registered collection has a 12-character bank number, otherwise 8 characters, both
            // starting at position 70.
            get { return CobrancaRegistrada ? Ler(70, 12) : Ler(70, 8); }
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
            get { return LerDecimal(152, 13); }
        }

        public string Especie
        {
            // O Sicoob não informa a espécia retornada, se a cobrança não for registrada (que é o único caso que conhecemos hoje).
            get { return CobrancaRegistrada ? Ler(173, 2) : string.Empty; }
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
            // The credit date comes from position 296, so DataLiquidacao follows the credit date
            // and not the occurrence date.
            get { return LerDateTime(296, false); } // Colunas diferentes dos outros bancos neste bloco
        }

        public RegistroTransacaoSicoob(string conteudo, int numeroLinha) : base(conteudo, numeroLinha, TipoRegistro.TRANSACAO) { }
    }
}
