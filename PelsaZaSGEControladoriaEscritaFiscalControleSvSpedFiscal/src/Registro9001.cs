/*
 * Builds register 9001 of block 9, which owns the list of 9900 records. AdicionarRegistro9900
 * collects the children, and ToString writes this record's own fields followed by each child's
 * text in insertion order. Children are read when ToString runs, so they must be added before the
 * record is written.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{

	public class Registro9001 : ModeloRegistro
    {
        #region Atributos
        private Bloco9 _paiBloco9 = null;
        #endregion

        #region Métodos sobrescritos
        /// <summary>
        /// Builds a fresh array from the list on each call, so changing the returned array does not
        /// change the stored children.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get 
            {
                ArrayList listaRegistros = new ArrayList();

                listaRegistros.AddRange(this.listaRegistros9900);

                return (ModeloRegistro[])listaRegistros.ToArray(typeof(ModeloRegistro));
            }
        }

        #endregion

        #region Propriedades
        public Bloco9 PaiBloco9
        {
            get { return _paiBloco9; }
        }

        public Registro9900[] Registros9900
        {
            get { return (Registro9900[])this.listaRegistros9900.ToArray(typeof(Registro9900)); }
        }

        public string IndicadorMovimento
        {
            // Fixed at 0 no matter how many 9900 records exist.
            get { return "0"; }
        }

        #endregion

        #region Listas de registros
        private ArrayList listaRegistros9900 = new ArrayList();
        #endregion

        #region Construtores
        public Registro9001(Bloco9 blocoPai)
            : base("9001")
        {
            this._paiBloco9 = blocoPai;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Contains uses Registro9900's Equals, so an item equal to one already held is skipped
        /// without any error.
        /// </summary>
        public void AdicionarRegistro9900(Registro9900 _9900)
        {
            if (!listaRegistros9900.Contains(_9900))
                listaRegistros9900.Add(_9900);
        }
        #endregion

        public override string ToString()
        {
            StringBuilder inicio = new StringBuilder();

            #region Inicio

            this.PreencherInicio(inicio);
            this.PreencherCampo(inicio, this.CodigoRegistro);
            this.PreencherCampo(inicio, this.IndicadorMovimento);
            this.PreencherFim(inicio);

            #endregion Inicio

            // Children follow the opening fields, in the order they were added.
            foreach (ModeloRegistro registro in this.Filhos)
                inicio.Append(registro.ToString());

            return inicio.ToString();
        }
    }
}
