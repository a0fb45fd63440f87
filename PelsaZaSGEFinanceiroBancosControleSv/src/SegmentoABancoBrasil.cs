/*
 * Builds one fixed-width detail line of segment A for a bank payment file in the 240-column CNAB
 * layout. Callers fill the field properties. Each setter runs the value through
 * ValidarCampoNumerico or ValidarCampoAlfaNumerico, so it is stored already padded to its column
 * width, or else raises a framework error and throws. Reading SegmentoA then calls
 * AtualizarSegmentoA, which joins all fields in layout order. Unset fields keep the constructor
 * defaults, so properties can be set in any order and the line can be rebuilt as often as needed.
 */
using System;
using System.Text.RegularExpressions;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
    /// <summary>
    /// Derives from the server control base class so the validators can raise errors through
    /// this.Thread.Exception; the constructor only passes the persistence broker on to the base.
    /// </summary>
    public class SegmentoABancoBrasil : BrabevexControlSv
    {
        /// <summary>
        /// Every field keeps its value as a string at its exact column width, so AtualizarSegmentoA
        /// can join them without further padding; numeric fields are zero-filled on the left and
        /// text fields blank-filled on the right.
        /// </summary>
        private String codigoBanco;
        private String loteServico;
        private String tipoRegistro;
        private String nSequencialRegistroLote;
        private String codigoSegmentoRegDetalhe;
        private String tipoMovimento;
        private String codigoInstrucaoMovimento;
        private String codigoCamaraCentralizadora;
        private String codigoBancoFavorecido;
        private String agManetedoraCtaFavor;
        private String digitoVerificadorAgencia;
        private String numeroContaCorrente;
        private String digitoVerificadorConta;
        private String digitoVerificadorAGConta;
        private String nomeFavorecido;
        private String nDocumAtribuidoEmpresa;
        private String dataPagamento;
        private String tipoMoeda;
        private String quantidadeMoeda;
        private String valorPagamento;
        private String nDocumAtribuidoBanco;
        private String dataRealEfetivacaoPagto;
        private String valorRealEfetivacaoPagto;
        private String outrasInformacoes;
        private String complTipoServicoDOC;
        private String codigoFinalidadeTED;
        private String usoExclusivoFEBRABANCNAB;
        private String avisoFavorecido;
        private String codigoOcorrenciasRetorno;
        /// <summary>
        /// Holds the assembled line; it stays empty until SegmentoA is first read and is
        /// overwritten on every read.
        /// </summary>
        private String segmentoA;

        /// <summary>
        /// Defaults are written to the fields directly, not through the setters, so values a setter
        /// would reject, such as the blank account number and digit fields, stay as they are until
        /// a caller sets them.
        /// </summary>
        public SegmentoABancoBrasil(BrabevexPersistenceBroker brabevexPbk) :
            base(brabevexPbk)
        {
            this.codigoBanco = "000";
            this.loteServico = "0000";
            this.tipoRegistro = "3";
            this.nSequencialRegistroLote = "00000";
            this.codigoSegmentoRegDetalhe = "A";
            this.tipoMovimento = "0";
            this.codigoInstrucaoMovimento = "00";
            this.codigoCamaraCentralizadora = "000";
            this.codigoBancoFavorecido = "000";
            this.agManetedoraCtaFavor = "00000";
            this.digitoVerificadorAgencia = " ";
            this.numeroContaCorrente = "            ";
            this.digitoVerificadorConta = " ";
            this.digitoVerificadorAGConta = " ";
            this.nomeFavorecido = "                              "; //30 restantes
            this.nDocumAtribuidoEmpresa = "                    "; // 20
            // A default DateTime is 1 January of year 1, so this yields "01010001", which still
            // fits the eight-digit column.
            this.dataPagamento = new DateTime().ToString("ddMMyyyy"); //8
            this.tipoMoeda = "BRL"; //3
            this.quantidadeMoeda = "000000000000000";//15
            this.valorPagamento = "000000000000000";    //15
            this.nDocumAtribuidoBanco = "                    ";//20
            this.dataRealEfetivacaoPagto = "00000000";//8
            this.valorRealEfetivacaoPagto = "000000000000000"; //15
            this.outrasInformacoes = "                                        ";//40
            this.complTipoServicoDOC = "01"; //2
            this.codigoFinalidadeTED = "01   ";  //5
            this.usoExclusivoFEBRABANCNAB = "     "; //5
            this.avisoFavorecido = "0";
            this.codigoOcorrenciasRetorno = "          "; //10
            this.segmentoA = String.Empty;
        }

        /// <summary>
        /// Each setter accepts only values that fit its width; a longer value, or a non-digit in a
        /// numeric field, raises error 17 and throws before the assignment, so the field keeps its
        /// previous value.
        /// </summary>
        public String CodigoBanco
        {
            get { return codigoBanco; }
            set { this.codigoBanco = ValidarCampoNumerico(value, 3); }
        }

        public String LoteServico
        {
            get { return loteServico; }
            set { this.loteServico = ValidarCampoNumerico(value, 4); }
        }

        public String TipoRegistro
        {
            get { return tipoRegistro; }
            set { this.tipoRegistro = ValidarCampoNumerico(value, 1); }
        }

        public String NSequencialRegistroLote
        {
            get { return nSequencialRegistroLote; }
            set { this.nSequencialRegistroLote = ValidarCampoNumerico(value, 5); }
        }

        public String CodigoSegmentoRegDetalhe
        {
            get { return codigoSegmentoRegDetalhe; }
            set { this.codigoSegmentoRegDetalhe = ValidarCampoAlfaNumerico(value, 1); }
        }

        public String TipoMovimento
        {
            get { return tipoMovimento; }
            set { this.tipoMovimento = ValidarCampoNumerico(value, 1); }
        }

        public String CodigoInstrucaoMovimento
        {
            get { return codigoInstrucaoMovimento; }
            set { this.codigoInstrucaoMovimento = ValidarCampoNumerico(value, 2); }
        }

        public String CodigoCamaraCentralizadora
        {
            get { return codigoCamaraCentralizadora; }
            set { this.codigoCamaraCentralizadora = ValidarCampoNumerico(value, 3); }
        }

        public String CodigoBancoFavorecido
        {
            get { return codigoBancoFavorecido; }
            set { this.codigoBancoFavorecido = ValidarCampoNumerico(value, 3); }
        }

        public String AgManetedoraCtaFavor
        {
            get { return agManetedoraCtaFavor; }
            set { this.agManetedoraCtaFavor = ValidarCampoNumerico(value, 5); }
        }

        public String DigitoVerificadorAgencia
        {
            get { return digitoVerificadorAgencia; }
            set { this.digitoVerificadorAgencia = ValidarCampoAlfaNumerico(value, 1); }
        }

        public String NumeroContaCorrente
        {
            get { return numeroContaCorrente; }
            set { this.numeroContaCorrente = ValidarCampoNumerico(value, 12); }
        }

        public String DigitoVerificadorConta
        {
            get { return digitoVerificadorConta; }
            set { this.digitoVerificadorConta = ValidarCampoAlfaNumerico(value, 1); }
        }

        public String DigitoVerificadorAGConta
        {
            get { return digitoVerificadorAGConta; }
            set { this.digitoVerificadorAGConta = ValidarCampoAlfaNumerico(value, 1); }
        }

        public String NomeFavorecido
        {
            get { return nomeFavorecido; }
            set
            {
                // The name alone is truncated instead of rejected: a 35-character name keeps its
                // first 30 characters, so long names never reach the length error, while a null
                // value skips this check and fails inside the validator.
                if (value != null && value.Length > 30)
                    value = value.Substring(0, 30);
                // Accent removal runs on the value after it has been blank-padded to 30
                // characters.
                this.nomeFavorecido = OfficeManager.ControleGn.ManipuladorString.
                                          FormatarSemAcentuacao(ValidarCampoAlfaNumerico(value, 30));
            }
        }

        public String NDocumAtribuidoEmpresa
        {
            get { return nDocumAtribuidoEmpresa; }
            set { this.nDocumAtribuidoEmpresa = ValidarCampoAlfaNumerico(value, 20); }
        }

        public String DataPagamento
        {
            get { return dataPagamento; }
            set { this.dataPagamento = ValidarCampoNumerico(value, 8); }
        }

        public String TipoMoeda
        {
            get { return tipoMoeda; }
            set { this.tipoMoeda = ValidarCampoAlfaNumerico(value, 3); }
        }

        public String QuantidadeMoeda
        {
            get { return quantidadeMoeda; }
            set { this.quantidadeMoeda = ValidarCampoNumerico(value, 15); }
        }

        public String ValorPagamento
        {
            get { return valorPagamento; }
            set { this.valorPagamento = ValidarCampoNumerico(value, 15); }
        }

        public String NDocumAtribuidoBanco
        {
            get { return nDocumAtribuidoBanco; }
            set { this.nDocumAtribuidoBanco = ValidarCampoAlfaNumerico(value, 20); }
        }

        public String DataRealEfetivacaoPagto
        {
            get { return dataRealEfetivacaoPagto; }
            set { this.dataRealEfetivacaoPagto = ValidarCampoNumerico(value, 8); }
        }

        public String ValorRealEfetivacaoPagto
        {
            get { return valorRealEfetivacaoPagto; }
            set { this.valorRealEfetivacaoPagto = ValidarCampoNumerico(value, 15); }
        }

        public String OutrasInformacoes
        {
            get { return outrasInformacoes; }
            set { this.outrasInformacoes = ValidarCampoAlfaNumerico(value, 40); }
        }

        public String ComplTipoServicoDOC
        {
            get { return complTipoServicoDOC; }
            set { this.complTipoServicoDOC = ValidarCampoAlfaNumerico(value, 2); }
        }

        public String CodigoFinalidadeTED
        {
            get { return codigoFinalidadeTED; }
            set { this.codigoFinalidadeTED = ValidarCampoAlfaNumerico(value, 5); }
        }

        /// <summary>
        /// Has no setter, so this five-blank filler always holds its constructor default.
        /// </summary>
        public String UsoExclusivoFEBRABANCNAB
        {
            get { return usoExclusivoFEBRABANCNAB; }
        }

        public String AvisoFavorecido
        {
            get { return avisoFavorecido; }
            set { this.avisoFavorecido = ValidarCampoNumerico(value, 1); }
        }

        public String CodigoOcorrenciasRetorno
        {
            get { return codigoOcorrenciasRetorno; }
            set { this.codigoOcorrenciasRetorno = ValidarCampoAlfaNumerico(value, 10); }
        }

        /// <summary>
        /// Rebuilds the line on every read, so it always reflects the current field values; there
        /// is no setter.
        /// </summary>
        public String SegmentoA
        {
            get
            {
                this.AtualizarSegmentoA();
                return segmentoA;
            }
        }

        /// <summary>
        /// Strips formatting, rejects values longer than tamanho, requires every character to be a digit, then
        /// left-pads with zeros to exactly tamanho. For example, "123" with width 5 gives "00123".
        /// </summary>
        private String ValidarCampoNumerico(String campo, int tamanho)
        {
            // Stripping is skipped for an empty string, which then fails the digit pattern below,
            // so an empty numeric field is rejected; a null value throws NullReferenceException
            // here.
            if (campo.Length > 0)
                campo = OfficeManager.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(campo);

            // The \z anchor matches only at the very end, so unlike $ it does not let a trailing
            // newline through.
            Regex objAlphaNumericPattern = new Regex(@"^\d+\z");
            // The width check runs on the stripped value, so only the characters left after
            // stripping count toward tamanho.
            if (campo.Length > tamanho)
            {
                this.Thread.Exception.Raise("c-BancosSv", 17, "Tamanho do campo inválido:" + campo.Length);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            // The pattern requires every character of the value to be a digit.
            if (!objAlphaNumericPattern.IsMatch(campo))
            {
                this.Thread.Exception.Raise("c-BancosSv", 17, "Este campo não pode ter caracteres diferentes de números.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            // Zero-padding happens only after both checks pass, so a valid value shorter than
            // tamanho is never rejected for being short.
            return OfficeManager.ControleGn.ManipuladorString.InsereZeroEsquerda(campo, tamanho);
        }

        /// <summary>
        /// Validates a text field: it strips formatting, rejects values longer than tamanho and
        /// right-pads with blanks to exactly tamanho; any characters are allowed.
        /// </summary>
        private String ValidarCampoAlfaNumerico(String AlfaNumerico, int tamanho)
        {
            if (AlfaNumerico.Length > 0)
                AlfaNumerico = OfficeManager.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(AlfaNumerico);

            if (AlfaNumerico.Length > tamanho)
            {
                // Unlike the numeric check, this message also carries the offending value.
                this.Thread.Exception.Raise("c-BancosSv", 17, "Tamanho do campo inválido:" + AlfaNumerico.Length + " - Valor: " + AlfaNumerico);
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            // tamanho minus the length is never negative here, because longer values were rejected
            // above; for example, "SP" at width 3 becomes "SP ".
            return AlfaNumerico += OfficeManager.ControleGn.ManipuladorString.InsereBranco(tamanho - AlfaNumerico.Length);
        }

        /// <summary>
        /// The concatenation order fixes the column positions, so reordering terms shifts every
        /// later field. With these widths the name takes columns 44 to 73, the payment date 94 to
        /// 101, the payment amount 120 to 134 and the return occurrence codes 231 to 240, for 240
        /// columns in all.
        /// </summary>
        private void AtualizarSegmentoA()
        {
            this.segmentoA = this.CodigoBanco + this.LoteServico + this.TipoRegistro + this.NSequencialRegistroLote +
                             this.CodigoSegmentoRegDetalhe + this.TipoMovimento +
                             this.CodigoInstrucaoMovimento + this.CodigoCamaraCentralizadora +
                             this.CodigoBancoFavorecido + this.AgManetedoraCtaFavor + this.DigitoVerificadorAgencia +
                             this.NumeroContaCorrente + this.DigitoVerificadorConta + this.DigitoVerificadorAGConta +
                             this.NomeFavorecido +
                             this.NDocumAtribuidoEmpresa + this.DataPagamento + this.TipoMoeda + this.QuantidadeMoeda +
                             this.ValorPagamento + this.NDocumAtribuidoBanco + this.DataRealEfetivacaoPagto +
                             this.ValorRealEfetivacaoPagto + this.OutrasInformacoes + this.ComplTipoServicoDOC +
                             this.CodigoFinalidadeTED +
                             this.UsoExclusivoFEBRABANCNAB + this.AvisoFavorecido + this.CodigoOcorrenciasRetorno;
        }
    }
}
