using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{

	/// <summary>
	/// Account record of block 0. Two instances with the same code are treated as one by Equals
	/// and GetHashCode.
	/// </summary>
	public class Registro0500 : ModeloRegistro
    {
        #region Atributos

        #region Campos obrigatórios
        public DateTime Data;
        public string Natureza;
        public string Tipo;
        public int Nivel;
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
        /// Every constructor passes through here so the record code is always "0500".
        /// </summary>
        private Registro0500() : base("0500"){}

        public Registro0500(Registro0001 _0001) : this() { _pai0001 = _0001; }

        /// <summary>
        /// Builds a record with only the code set, so it can be matched against others by Equals.
        /// </summary>
        public Registro0500(string codigo) : this() { this.Codigo = codigo; }

        #endregion

        #region Métodos sobrescritos

        /// <summary>
        /// Compares only Codigo, so records differing just in date, description or level still
        /// count as the same, and a record built from the code alone finds its stored one.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj == this)
                return true;

            if (obj.GetType() != this.GetType())
                return false;

            Registro0500 outro = ((Registro0500)(obj));

            return Object.Equals(this.Codigo, outro.Codigo);
        }

        /// <summary>
        /// Must use the same fields as Equals so hashed lookups find equal records.
        /// </summary>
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
            this.PreencherCampo(inicio, this.Data);
            this.PreencherCampo(inicio, this.Natureza);
            this.PreencherCampo(inicio, this.Tipo);
            this.PreencherCampo(inicio, this.Nivel);
            this.PreencherCampo(inicio, this.Codigo);
            // Descricao passes a limit of 60 here, unlike the other fields.
            this.PreencherCampo(inicio, this.Descricao, 60);
            
            this.PreencherFim(inicio);

            #endregion Inicio

            return inicio.ToString();
        }
        #endregion
    }
}
