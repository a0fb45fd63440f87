using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Registro 0190: Identificação das unidades de medida
    /// </summary>
    public class Registro0190 : ModeloRegistro
    {
        #region Atributos
        /// <summary>
        /// Set only by the constructor that takes a Registro0001; instances built from a code alone
        /// have no parent.
        /// </summary>
        Registro0001 _pai0001 = null;

        public String Codigo;
        
        public String Descricao;

        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }

        public Registro0001 Pai0001
        {
            get
            {
                return _pai0001;
            }
        }
        #endregion

        #region Construtores
        ///<summary>
        ///Construtor
        ///</summary>
        private Registro0190()
            : base("0190")
        {
        }

        ///<summary>
        ///Construtor
        ///</summary>
        ///<param name="_0001">Registro pai (0001)</param>
        public Registro0190(Registro0001 _0001)
            : this()
        {
            _pai0001 = _0001;
        }

        ///<summary>
        ///Construtor
        ///</summary>
        ///<param name="codigo">Código da unidade de medida</param>
        public Registro0190(String codigo)
            : this()
        {
            // Builds a record keyed only by code, so it can be used to look up an existing unit
            // through Equals without knowing its description.
            Codigo = codigo;
        }

        #endregion

        #region INTERFACES: Object
        ///<summary>
        ///Comparar registro
        ///</summary>
        ///<param name="obj">Registro para comparar</param>
        ///<returns>Se os registros são iguais</returns>
        public override bool Equals(Object obj)
        {
            // Equality rests on Codigo alone: two units with the same code and different
            // descriptions compare equal, so a set keeps only the first one added.
            if (obj == null)
                return false;
            if (obj == this)
                return true;
            // Exact type match, so an instance of a derived class never equals a Registro0190.
            if (obj.GetType() != this.GetType())
                return false;
            Registro0190 compara = (Registro0190)obj;
            // object.Equals treats two null codes as equal.
            return object.Equals(Codigo, compara.Codigo);
        }

        ///<summary>
        ///Obter o hash code do registro
        ///</summary>
        ///<returns>Hash Code</returns>
        public override int GetHashCode()
        {
            // Must stay in step with Equals; hashing any field besides Codigo would break lookups
            // in hashed collections.
            return UtilHashCode(Codigo);
        }

        ///<summary>
        ///Formatar valores do registro
        ///</summary>
        ///<returns>Registro formatado</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            PreencherInicio(builder);

            PreencherCampo(builder, CodigoRegistro);
            PreencherCampo(builder, Codigo);
            PreencherCampo(builder, Descricao);

            PreencherFim(builder);
            return builder.ToString();
        }
        #endregion
    }
}
