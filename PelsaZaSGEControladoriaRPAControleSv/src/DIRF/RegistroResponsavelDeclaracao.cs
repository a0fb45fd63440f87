/*
 * Serializes the line for the person responsible for the declaration. Every string property starts
 * empty rather than null. ToString writes the identifier, CPF, name, area code, phone, extension,
 * fax and email in that fixed order. The phone always goes through the phone formatter, and the
 * fax does only when it is present.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public class RegistroResponsavelDeclaracao : Registro
    {
        private const string IdentificadorRegistro = "RESPO";

        private string _cpfResponsavelDeclaracao = string.Empty;
        public string CPFResponsavelDeclaracao
        {
            get { return _cpfResponsavelDeclaracao; }
            set { _cpfResponsavelDeclaracao = value; }
        }

        private string _nomeResponsavelDeclaracao = string.Empty;
        public string NomeResponsavelDeclaracao
        {
            get { return _nomeResponsavelDeclaracao; }
            set { _nomeResponsavelDeclaracao = value; }
        }

        private string _dddResponsavelDeclaracao = string.Empty;
        public string DDDResponsavelDeclaracao
        {
            get { return _dddResponsavelDeclaracao; }
            set { _dddResponsavelDeclaracao = value; }
        }

        private string _telefoneResponsavelDeclaracao = string.Empty;
        public string TelefoneResponsavelDeclaracao
        {
            get { return _telefoneResponsavelDeclaracao; }
            set { _telefoneResponsavelDeclaracao = value; }
        }

        private string _ramalResponsavelDeclaracao = string.Empty;
        public string RamalResponsavelDeclaracao
        {
            get { return _ramalResponsavelDeclaracao; }
            set { _ramalResponsavelDeclaracao = value; }
        }

        private string _faxResponsavelDeclaracao = string.Empty;
        public string FaxResponsavelDeclaracao
        {
            get { return _faxResponsavelDeclaracao; }
            set { _faxResponsavelDeclaracao = value; }
        }

        private string _emailResponsavelDeclaracao = string.Empty;
        public string EmailResponsavelDeclaracao
        {
            get { return _emailResponsavelDeclaracao; }
            set { _emailResponsavelDeclaracao = value; }
        }

        #region FUNÇÕES

        public override string ToString()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(this.FormatarCampo(IdentificadorRegistro));
            retorno.Append(this.FormatarCampoCPF(CPFResponsavelDeclaracao));
            retorno.Append(this.FormatarCampo(NomeResponsavelDeclaracao));
            // The area code is passed with the arguments 2, '0' and true, just as the IDREC code
            // is passed with 4.
            retorno.Append(this.FormatarCampo(DDDResponsavelDeclaracao,2,'0', true));
            retorno.Append(this.FormatarCampoTelefone(TelefoneResponsavelDeclaracao));
            retorno.Append(this.FormatarCampo(RamalResponsavelDeclaracao));
            // A null or empty fax is written as an empty field instead of going through the phone
            // formatter. The phone above has no such check, so an empty phone is always passed to
            // FormatarCampoTelefone.
            if (FaxResponsavelDeclaracao != null && FaxResponsavelDeclaracao.Length > 0)
                retorno.Append(this.FormatarCampoTelefone(FaxResponsavelDeclaracao));
            else
                retorno.Append(this.FormatarCampoVazio());
            retorno.Append(this.FormatarCampo(EmailResponsavelDeclaracao));
            return retorno.ToString();
        }


        #endregion
    }
}
