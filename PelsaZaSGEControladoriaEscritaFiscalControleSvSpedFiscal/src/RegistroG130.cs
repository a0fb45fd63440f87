/*
 * Builds register G130, a document reference under a G125 record, which holds its own G140
 * children. AdicionarRegistroG140 collects children without duplicates, RegistrosG140 and Filhos
 * return copies of that list, and ToString writes this record's fields followed by each child's
 * text in the order added. Children are read when ToString runs, so all of them must be added
 * before the record is written.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{

	public class RegistroG130 : ModeloRegistro
    {
        #region Atributos

        #region Campos obrigatórios
        public string IndicadorEmitente;
        public string Participante;
        public string Modelo;
        public string Serie;
        public string Numero;
        public string ChaveNFe;
        public DateTime DataEmissao;

        private RegistroG125 _paiG125 = null;
        #endregion
        #endregion

        #region Propriedades

        /// <summary>
        /// Returns a new array on each call; the list behind it grows only through
        /// AdicionarRegistroG140.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get 
            {
                ArrayList listaRegistros = new ArrayList();
                listaRegistros.AddRange(this.listaRegistrosG140);
                return (ModeloRegistro[])listaRegistros.ToArray(typeof(ModeloRegistro));
            }
        }

        public RegistroG125 PaiG125
        {
            get { return _paiG125; }
        }

        public RegistroG140[] RegistrosG140
        {
            get { return (RegistroG140[])this.listaRegistrosG140.ToArray(typeof(RegistroG140)); }
        }

        #endregion

        #region Listas de registros
        /// <summary>
        /// Holds only RegistroG140 items, since AdicionarRegistroG140 is the only place that adds
        /// to it; the typed ToArray in RegistrosG140 depends on that.
        /// </summary>
        private ArrayList listaRegistrosG140 = new ArrayList();
        #endregion
        
        #region Construtores

        public RegistroG130(RegistroG125 pai) : base("G130") {_paiG125 = pai;}

        #endregion

        #region Métodos
        /// <summary>
        /// Duplicates are judged by RegistroG140's Equals through Contains, which scans the whole
        /// list, so adding n children costs about n squared comparisons.
        /// </summary>
        public void AdicionarRegistroG140(RegistroG140 _g140)
        {
            if (!listaRegistrosG140.Contains(_g140))
                listaRegistrosG140.Add(_g140);
        }
        #endregion

        public override string ToString()
        {
            StringBuilder inicio = new StringBuilder();

            #region Inicio

            this.PreencherInicio(inicio);
            this.PreencherCampo(inicio, this.CodigoRegistro);
            this.PreencherCampo(inicio, this.IndicadorEmitente);
            this.PreencherCampo(inicio, this.Participante);
            this.PreencherCampo(inicio, this.Modelo);
            this.PreencherCampo(inicio, this.Serie);
            this.PreencherCampo(inicio, this.Numero);
            this.PreencherCampo(inicio, this.ChaveNFe);
            this.PreencherCampo(inicio, this.DataEmissao);
            this.PreencherFim(inicio);

            #endregion Inicio

            foreach (ModeloRegistro registro in this.Filhos)
                inicio.Append(registro.ToString());

            return inicio.ToString();
        }
    }
}
