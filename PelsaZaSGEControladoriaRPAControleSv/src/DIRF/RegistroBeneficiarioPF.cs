/*
 * Serializes one individual beneficiary line and owns the value records that are written after it.
 * ToString writes the identifier, the number through the CPF formatter, the name, an empty field
 * and two fixed "N" flags. ArquivoDIRF decides which of the owned records follow the line by
 * checking their amounts.
 */
using System.Text;
using System;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public class RegistroBeneficiarioPF : Registro, IComparable
    {
        private const string IdentificadorRegistro = "BPFDEC";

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
        /// These records are created with the object, so they are never null, and ArquivoDIRF reads
        /// their totals without checking. RTDP is the only one built with false.
        /// </summary>
        public RegistroValoresMensais RegistroRTRT = new RegistroValoresMensais("RTRT", true);
        public RegistroValoresMensais RegistroRTDP = new RegistroValoresMensais("RTDP", false);
        public RegistroValoresMensais RegistroRTPO = new RegistroValoresMensais("RTPO", true);
        public RegistroValoresMensais RegistroRTIRF = new RegistroValoresMensais("RTIRF", true);
        public RegistroRendimentosIsentos RegistroRIO = new RegistroRendimentosIsentos();

        #region FUNÇÕES

        public override string ToString()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(this.FormatarCampo(IdentificadorRegistro));
            retorno.Append(this.FormatarCampoCPF(CNPBeneficiario));
            retorno.Append(this.FormatarCampo(NomeBeneficiario));
            retorno.Append(this.FormatarCampoVazio());
            retorno.Append(this.FormatarCampo("N"));
            retorno.Append(this.FormatarCampo("N"));
            return retorno.ToString();
        }
       
        /// <summary>
        /// A null argument or one of another runtime type returns -1, which places this object
        /// first. Equal numbers, including both null, return 0. Otherwise string.CompareTo orders
        /// the two by number using a culture-sensitive comparison.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                return -1;

            if (obj.GetType() != this.GetType())
                return -1;

            RegistroBeneficiarioPF outro = (RegistroBeneficiarioPF)obj;

            if (outro.CNPBeneficiario == this.CNPBeneficiario)
                return 0;

            if (outro.CNPBeneficiario == null)
                return -1;

            return this.CNPBeneficiario.CompareTo(outro.CNPBeneficiario);
        }
        #endregion
    }
}
