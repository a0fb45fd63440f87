/*
 * Builds register 0150, a participant record under a parent 0001 record, and writes it as a
 * sequence of fields through the ModeloRegistro helpers. Callers fill the public fields and then
 * call ToString, which writes them in a fixed order between PreencherInicio and PreencherFim.
 * Equality rests on Codigo alone, so Equals and GetHashCode let a record built from just a code
 * match a stored one in hashed collections or Contains lookups.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{

	public class Registro0150 : ModeloRegistro
    {
        #region Atributos

        #region Campos obrigatórios
        public string Codigo;
        public string NomeRazaoSocial;
        public string PaisCodigo;
        public string CNPJ;
        public string CPF;
        public string InscricaoEstadual;
        public string MunicipioCodigoIBGE;
        public string Suframa;
        public string Logradouro;
        public string Numero;
        public string Complemento;
        public string Bairro;

        /// <summary>
        /// Set only by the constructor that takes a 0001 record; it stays null when the record is
        /// built from a code.
        /// </summary>
        private Registro0001 _pai0001 = null;
        #endregion
        #endregion

        #region Propriedades
        /// <summary>
        /// Returns null, not an empty array, so code that walks Filhos with foreach must check for
        /// null first.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get { return null; }
        }

        public Registro0001 Pai0001
        {
            get { return _pai0001; }
        }
       
        #endregion

        #region Construtores
        /// <summary>
        /// Every public constructor chains here so the base always receives the register code 0150.
        /// </summary>
        private Registro0150() : base("0150"){}

        public Registro0150(Registro0001 _0001) : this() { _pai0001 = _0001; }

        public Registro0150(string codigo) : this() { this.Codigo = codigo; }
        #endregion

        #region Métodos sobrescritos
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj == this)
                return true;

            if (obj.GetType() != this.GetType())
                return false;

            Registro0150 outro = ((Registro0150)(obj));

            // Object.Equals treats two null codes as equal, and GetHashCode must stay on this same
            // field so that equal records hash alike.
            return Object.Equals(this.Codigo, outro.Codigo);
        }

        public override int GetHashCode()
        {
            return UtilHashCode(this.Codigo);
        }

        public override string ToString()
        {
            StringBuilder inicio = new StringBuilder();

            #region Inicio

            this.PreencherInicio(inicio);
            this.PreencherCampo(inicio, this.CodigoRegistro);
            this.PreencherCampo(inicio, this.Codigo);
            this.PreencherCampo(inicio, this.NomeRazaoSocial);
            this.PreencherCampo(inicio, this.PaisCodigo);
            // CNPJ and CPF go through PreencherCampoCNP instead of PreencherCampo, and both are
            // always written, in this order.
            this.PreencherCampoCNP(inicio, this.CNPJ);
            this.PreencherCampoCNP(inicio, this.CPF);
            this.PreencherCampo(inicio, this.InscricaoEstadual);
            this.PreencherCampo(inicio, this.MunicipioCodigoIBGE);
            this.PreencherCampo(inicio, this.Suframa);
            this.PreencherCampo(inicio, this.Logradouro);
            this.PreencherCampo(inicio, this.Numero);
            this.PreencherCampo(inicio, this.Complemento);
            this.PreencherCampo(inicio, this.Bairro);

            this.PreencherFim(inicio);

            #endregion Inicio

            return inicio.ToString();
        }
        #endregion
    }
}
