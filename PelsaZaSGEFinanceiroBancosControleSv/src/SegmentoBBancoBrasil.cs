/*
 * Builds one fixed-width detail line of segment B in the same 240-column layout as segment A,
 * holding the favorecido's registration number, address, due date and amounts. Field initializers
 * give every column a blank or zero default at full width. Setters validate and pad through the
 * two private validators, and reading SegmentoB joins the fields in layout order. As in segment A,
 * a rejected value raises error 17 on the thread and throws, and the line is rebuilt on each read.
 */
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
    public class SegmentoBBancoBrasil : BrabevexControlSv
    {
        /// <summary>
        /// Initial values are already at their column widths, such as three blanks for the filler
        /// and fifteen zeros for each amount, so an untouched instance still yields a full
        /// 240-column line.
        /// </summary>
        private string codigoBanco = "000";
        private string loteServico = "0000";
        private string tipoRegistro = "3";
        private string nSequencialRegistroLote = "00000";
        private string codigoSegmentoRegDetalhe = "B";
        private string usoExclusivoFEBRABANCNAB = "   ";
        private string tipoInscricaoFavorecido = "0";
        private string nInscricaoFavorecido = "00000000000000";
        private string logradouro = "                              ";
        private string nLocal = "00000";
        private string complemento = "               ";
        private string bairro = "               ";
        private string nomeCidade = "                    ";
        private string cep = "00000";
        private string complementoCEP = "   ";
        private string estado = "  ";
        private string dataVencimento = "00000000";
        private string valorDocumento = "000000000000000";
        private string valorAbatimento = "000000000000000";
        private string valorDesconto = "000000000000000";
        private string valorMora = "000000000000000";
        private string valorMulta = "000000000000000";
        private string codigoDocumentoFavorecido = "               ";
        private string usoExclusivoFEBRABANCNAB2 = "               ";
        /// <summary>
        /// Holds the last line built; each read of SegmentoB refreshes it.
        /// </summary>
        private string segmentoB = string.Empty;

        /// <summary>
        /// All defaults come from the field initializers, which bypass the setters, so the
        /// constructor only passes the broker to the base class.
        /// </summary>
        public SegmentoBBancoBrasil(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {

        }

        /// <summary>
        /// Like every setter here, a value that is too long, or non-numeric in a numeric field,
        /// throws before the assignment, so the field keeps its previous value.
        /// </summary>
        public string CodigoBanco
        {
            get { return codigoBanco; }
            set { codigoBanco = ValidarCampoNumerico(value, 3); }

        }

        public string LoteServico
        {
            get { return loteServico; }
            set { loteServico = ValidarCampoNumerico(value, 4); }
        }

        public string TipoRegistro
        {
            get { return tipoRegistro; }
            set { tipoRegistro = ValidarCampoNumerico(value, 1); }
        }

        public string NSequencialRegistroLote
        {
            get { return nSequencialRegistroLote; }
            set { nSequencialRegistroLote = ValidarCampoNumerico(value, 5); }
        }

        public string CodigoSegmentoRegDetalhe
        {
            get { return codigoSegmentoRegDetalhe; }
            set { codigoSegmentoRegDetalhe = ValidarCampoAlfaNumerico(value, 1); }
        }

        /// <summary>
        /// Unlike segment A, this filler can be set, though it is still limited to three
        /// characters.
        /// </summary>
        public string UsoExclusivoFEBRABANCNAB
        {
            get { return usoExclusivoFEBRABANCNAB; }
            set { usoExclusivoFEBRABANCNAB = ValidarCampoAlfaNumerico(value, 3); }
        }

        public string TipoInscricaoFavorecido
        {
            get { return tipoInscricaoFavorecido; }
            set { tipoInscricaoFavorecido = ValidarCampoNumerico(value, 1); }
        }

        /// <summary>
        /// Fourteen digits; a shorter number, such as one of eleven digits, is zero-filled on the
        /// left to fourteen.
        /// </summary>
        public string NInscricaoFavorecido
        {
            get { return nInscricaoFavorecido; }
            set { nInscricaoFavorecido = ValidarCampoNumerico(value, 14); }
        }

        public string Logradouro
        {
            get { return logradouro; }
            set { logradouro = ValidarCampoAlfaNumerico(value, 30); }
        }

        public string NLocal
        {
            get { return nLocal; }
            set { nLocal = ValidarCampoNumerico(value, 5); }
        }

        public string Complemento
        {
            get { return complemento; }
            set { complemento = ValidarCampoAlfaNumerico(value, 15); }
        }

        public string Bairro
        {
            get { return bairro; }
            set { bairro = ValidarCampoAlfaNumerico(value, 15); }
        }

        public string NomeCidade
        {
            get { return nomeCidade; }
            set { nomeCidade = ValidarCampoAlfaNumerico(value, 20); }
        }

        /// <summary>
        /// The postal code is split into a five-digit CEP and a separate three-character
        /// complement, and each is validated on its own.
        /// </summary>
        public string CEP
        {
            get { return cep; }
            set { cep = ValidarCampoNumerico(value, 5); }
        }

        public string ComplementoCEP
        {
            get { return complementoCEP; }
            set { complementoCEP = ValidarCampoAlfaNumerico(value, 3); }
        }

        public string Estado
        {
            get { return estado; }
            set { estado = ValidarCampoAlfaNumerico(value, 2); }
        }

        /// <summary>
        /// Eight digits; shorter input is zero-filled on the left, so "1" becomes "00000001".
        /// </summary>
        public string DataVencimento
        {
            get { return dataVencimento; }
            set { dataVencimento = ValidarCampoNumerico(value, 8); }
        }

        /// <summary>
        /// Amounts are digit strings with no separator, zero-filled to 15, so "12345" is stored as
        /// "000000000012345".
        /// </summary>
        public string ValorDocumento
        {
            get { return valorDocumento; }
            set{ valorDocumento = ValidarCampoNumerico(value, 15); }
        }

        public string ValorAbatimento
        {
            get { return valorAbatimento; }
            set { valorAbatimento = ValidarCampoNumerico(value, 15); }
        }
        
        public string ValorDesconto
        {
            get { return valorDesconto; }
            set { valorDesconto = ValidarCampoNumerico(value, 15); }
        }
        
        public string ValorMora
        {
            get { return valorMora; }
            set { valorMora = ValidarCampoNumerico(value, 15); }
        }

        public string ValorMulta
        {
            get { return valorMulta; }
            set { valorMulta = ValidarCampoNumerico(value, 15); }
        }

        public string CodigoDocumentoFavorecido
        {
            get { return codigoDocumentoFavorecido; }
            set { codigoDocumentoFavorecido = ValidarCampoAlfaNumerico(value, 15); }
        }

        public string UsoExclusivoFEBRABANCNAB2
        {
            get { return usoExclusivoFEBRABANCNAB2; }
            set { usoExclusivoFEBRABANCNAB2 = ValidarCampoAlfaNumerico(value, 15); }
        }

        /// <summary>
        /// Read-only; the getter rebuilds the line from the current fields every time.
        /// </summary>
        public string SegmentoB
        {
            get 
            {
                AtualizarSegmentoB();
                return segmentoB; 
            }
        }

        /// <summary>
        /// Same rules as in segment A: formatting is stripped, the length is bounded, every
        /// character must be a digit, and the value is zero-padded on the left to tamanho. Empty input is
        /// rejected.
        /// </summary>
        private string ValidarCampoNumerico(string campo, int tamanho)
        {
            // A null value throws NullReferenceException on Length before any framework error is
            // raised.
            if (campo.Length > 0)
                campo = OfficeManager.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(campo);

            // The \z anchor makes a trailing newline fail the digit test instead of passing as it
            // would with $.
            System.Text.RegularExpressions.Regex objAlphaNumericPattern = new System.Text.RegularExpressions.Regex(@"^\d+\z");
            if (campo.Length > tamanho)
            {
                this.Thread.Exception.Raise("c-BancosSv", 17, "Tamanho do campo inválido:" + campo.Length);
                throw new System.Exception(this.Thread.Exception.FullDescription);
            }
            if (!objAlphaNumericPattern.IsMatch(campo))
            {
                this.Thread.Exception.Raise("c-BancosSv", 17, "Este campo não pode ter caracteres diferentes de números.");
                throw new System.Exception(this.Thread.Exception.FullDescription);
            }

            return OfficeManager.ControleGn.ManipuladorString.InsereZeroEsquerda(campo, tamanho);
        }

        /// <summary>
        /// Any characters pass; only the length after stripping is checked, and then blanks are
        /// appended, so "SP" at width 2 is stored unchanged and "Centro" at width 15 gets nine
        /// trailing blanks.
        /// </summary>
        private string ValidarCampoAlfaNumerico(string AlfaNumerico, int tamanho)
        {
            if (AlfaNumerico.Length > 0)
                AlfaNumerico = OfficeManager.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(AlfaNumerico);

            if (AlfaNumerico.Length > tamanho)
            {
                // This message gives only the length, not the value, unlike the segment A version.
                this.Thread.Exception.Raise("c-BancosSv", 17, "Tamanho do campo inválido:" + AlfaNumerico.Length);
                throw new System.Exception(this.Thread.Exception.FullDescription);

            }

            return AlfaNumerico += OfficeManager.ControleGn.ManipuladorString.InsereBranco(tamanho - AlfaNumerico.Length);
        }

        /// <summary>
        /// The term order fixes the column positions: the street takes columns 33 to 62, the
        /// document amount 136 to 150 and the second filler 226 to 240. nLocal is read as the field
        /// rather than through its property, which returns the same field.
        /// </summary>
        private void AtualizarSegmentoB()
        {
            this.segmentoB = this.CodigoBanco + this.LoteServico + this.TipoRegistro + this.NSequencialRegistroLote +
                             this.CodigoSegmentoRegDetalhe + this.UsoExclusivoFEBRABANCNAB + 
                             this.TipoInscricaoFavorecido +  this.NInscricaoFavorecido +
                             this.Logradouro + this.nLocal + this.Complemento + this.Bairro +
                             this.NomeCidade + this.CEP + this.ComplementoCEP + this.Estado + 
                             this.DataVencimento + this.ValorDocumento + this.ValorAbatimento + 
                             this.ValorDesconto + this.ValorMora + this.ValorMulta + 
                             this.CodigoDocumentoFavorecido + this.UsoExclusivoFEBRABANCNAB2;

        }

    }
}
