/*
 * Serializes one company beneficiary line with the identifier, the number through the CNPJ
 * formatter and the name. Unlike the individual record it has no extra fields. It owns only the
 * RTRT, RTIRF and RIO records, which ArquivoDIRF writes after the line when their amounts are
 * above zero.
 */
using System.Text;
using System;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public class RegistroBeneficiarioPJ : Registro, IComparable
    {
        private const string IdentificadorRegistro = "BPJDEC";

        private string _cnpBeneficiario;
        public string CNPBeneficiario
        {
            get { return _cnpBeneficiario; }
            set { _cnpBeneficiario = value; }
        }

        private string _nomeBeneficiario;
        public string NomeBeneficiario
        {
            get { return _nomeBeneficiario; }
            set { _nomeBeneficiario = value; }
        }

        /// <summary>
        /// These records are created eagerly, so ArquivoDIRF can total them without null checks.
        /// </summary>
        public RegistroValoresMensais RegistroRTRT = new RegistroValoresMensais("RTRT", true);
        public RegistroValoresMensais RegistroRTIRF = new RegistroValoresMensais("RTIRF", true);
        public RegistroRendimentosIsentos RegistroRIO = new RegistroRendimentosIsentos();

        #region FUNÇÕES

        public override string ToString()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(this.FormatarCampo(IdentificadorRegistro));
            retorno.Append(this.FormatarCampoCNPJ(CNPBeneficiario));
            retorno.Append(this.FormatarCampo(NomeBeneficiario));
            return retorno.ToString();
        }
        
        /// <summary>
        /// Follows the same ordering rules as the individual beneficiary. A null argument or
        /// another runtime type returns -1, equal numbers (both null included) return 0, and
        /// otherwise the numbers are compared with string.CompareTo.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                return -1;

            if (obj.GetType() != this.GetType())
                return -1;

            RegistroBeneficiarioPJ outro = (RegistroBeneficiarioPJ)obj;

            if (outro.CNPBeneficiario == this.CNPBeneficiario)
                return 0;

            if (outro.CNPBeneficiario == null)
                return -1;

            return this.CNPBeneficiario.CompareTo(outro.CNPBeneficiario);
        }
        #endregion
    }
}
