/*
 * Builds register 0400, a code and description pair under a parent 0001 record, and writes it as
 * the register code, Codigo and Descricao between PreencherInicio and PreencherFim. Equality and
 * hashing depend on Codigo only, so records with the same code collapse into one in hashed
 * collections.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class Registro0400 : ModeloRegistro
    {
        #region Atributos

        #region Campos obrigatórios
        public string Codigo;
        public string Descricao;

        private Registro0001 _pai0001 = null;
        #endregion
        #endregion

        #region Propriedades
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
        /// This is the only constructor, so there is no code-only instance as there is for 0150;
        /// every instance keeps whatever parent is passed in, null included.
        /// </summary>
        public Registro0400(Registro0001 _0001)
            : base("0400")
        {
            _pai0001 = _0001;
        }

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

            Registro0400 outro = ((Registro0400)(obj));

            // Descricao is ignored here, so two records with the same code and different
            // descriptions are equal.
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
            this.PreencherCampo(inicio, this.Descricao);
            this.PreencherFim(inicio);

            #endregion Inicio

            return inicio.ToString();
        }
        #endregion
    }
}
