/*
 * Carries the contact and address data of record 0100 in public fields that callers fill in.
 * ToString writes them as one line with no child records. The record is created by its 0001
 * parent, which it keeps as Pai0001.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class Registro0100 : ModeloRegistro
    {
        private Registro0001 _pai0001;

        public string Nome;
        public string CPF;
        public string CRC;
        public string CEP;
        public string Logradouro;
        public string Numero;
        public string Complemento;
        public string Bairro;
        public string Telefone;
        public string Email;
        public string MunicipioCodigoIBGE;

        public override ModeloRegistro[] Filhos
        {
            get { return null; }
        }
        public Registro0001 Pai0001 { get { return _pai0001; } }

        public Registro0100(Registro0001 pai0001)
            : base("0100")
        {
            _pai0001 = pai0001;
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, Nome);
            // CPF goes through the CNP field helper instead of the plain helper used for the other
            // fields.
            PreencherCampoCNP(sb, CPF);
            PreencherCampo(sb, CRC);
            // An empty field holds the position between CRC and CEP, so the later fields stay in
            // their places.
            PreencherCampo(sb, String.Empty);
            PreencherCampo(sb, CEP);
            PreencherCampo(sb, Logradouro);
            PreencherCampo(sb, Numero);
            PreencherCampo(sb, Complemento);
            PreencherCampo(sb, Bairro);
            PreencherCampo(sb, Telefone);
            PreencherCampo(sb, String.Empty); //FAX
            PreencherCampo(sb, Email);
            PreencherCampo(sb, MunicipioCodigoIBGE);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
