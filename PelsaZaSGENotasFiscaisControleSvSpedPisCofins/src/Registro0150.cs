/*
 * Holds one participant record (0150) under a 0140 parent and writes its fields as a single text
 * line. Equality and the hash use only Codigo, so collections treat two records with the same code
 * as the same participant even when their other fields differ.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class Registro0150 : ModeloRegistro
    {
        public Registro0150(Registro0140 pai0140)
            : base("0150")
        {
            _pai0140 = pai0140;
        }

        public override bool Equals(
            object obj)
        {
            if (obj == null)
                return false;
            if (obj == this)
                return true;
            // Requiring the exact runtime type stops a subclass instance from equalling a base
            // instance, which keeps Equals symmetric.
            if (obj.GetType() != GetType())
                return false;
            Registro0150 outro = (Registro0150) obj;
            return object.Equals(this.Codigo, outro.Codigo);
        }

        public override int GetHashCode()
        {
            return UtilHashCode(this.Codigo);
        }

        public override string ToString()
        {
            System.Text.StringBuilder texto = new System.Text.StringBuilder();
            PreencherInicio(texto);
            PreencherCampo(texto, CodigoRegistro);
            PreencherCampo(texto, Codigo);
            PreencherCampo(texto, NomeRazaoSocial);
            PreencherCampo(texto, PaisCodigo);
            // CNPJ and CPF are written through PreencherCampoCNP, not PreencherCampo. The other
            // fields are written as stored, in this order.
            PreencherCampoCNP(texto, CNPJ);
            PreencherCampoCNP(texto, CPF);
            PreencherCampo(texto, InscricaoEstadual);
            PreencherCampo(texto, MunicipioCodigoIBGE);
            PreencherCampo(texto, Suframa);
            PreencherCampo(texto, Logradouro);
            PreencherCampo(texto, Numero);
            PreencherCampo(texto, Complemento);
            PreencherCampo(texto, Bairro);
            PreencherFim(texto);
            return texto.ToString();
        }

        /// <summary>
        /// Always null, since a 0150 has no child records.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get { return null; }
        }

        public Registro0140 Pai0140
        {
            get
            {
                // A record built with a null parent throws here on read. The setter can attach a
                // parent later.
                if (_pai0140 == null)
                    throw new System.InvalidOperationException("Pai do registro 0150 indefinido. Talvez seja um proxy.");
                return _pai0140;
            }
            set { _pai0140 = value; }
        }

        private Registro0140 _pai0140;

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
    }
}
