/*
 * Keeps the opening record of block C and the C100 and C500 records added under it, and writes
 * them all as text. Records come in through the two add methods, which skip ones already present.
 * The typed array properties return copies, while Filhos joins both lists with C100 first for
 * ToString to walk. IndicadorMovimento is worked out when it is read, so it reflects whatever was
 * added before ToString is called.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{

	/// <summary>
	/// Opens block C; its C100 records come first, then its C500 records.
	/// </summary>
	public class RegistroC001 : ModeloRegistro
    {
        #region Atributos
        private BlocoC _paiBlocoC = null;
        #endregion

        #region Métodos sobrescritos
        public override ModeloRegistro[] Filhos
        {
            get 
            {
                // A new list is built on every read, so changing the returned array never touches
                // the two stored lists.
                ArrayList listaRegistros = new ArrayList();

                listaRegistros.AddRange(this.listaRegistrosC100);
                listaRegistros.AddRange(this.listaRegistrosC500);

                return (ModeloRegistro[])listaRegistros.ToArray(typeof(ModeloRegistro));
            }
        }

        #endregion

        #region Propriedades
        public BlocoC PaiBlocoC
        {
            get { return _paiBlocoC; }
        }

        public RegistroNotaFiscal[] RegistrosC100
        {
            // The typed ToArray copies into a new array of the element type. AdicionarRegistroC100
            // takes only RegistroNotaFiscal, so every stored element fits the cast and callers
            // cannot alter the list through the array.
            get { return (RegistroNotaFiscal[])this.listaRegistrosC100.ToArray(typeof(RegistroNotaFiscal)); }
        }

        public RegistroC500[] RegistrosC500
        {
            get { return (RegistroC500[])this.listaRegistrosC500.ToArray(typeof(RegistroC500)); }
        }

        /// <summary>
        /// C100 and C500 records both count: a block with any of them writes "0".
        /// </summary>
        public string IndicadorMovimento
        {
            get
            {
                // Example: one C500 and no C100 still gives "0"; only when both lists are empty is
                // "1" written.
                if (this.listaRegistrosC100.Count > 0 || this.listaRegistrosC500.Count > 0)
                    return "0";
                else
                    return "1";
            }
        }

        #endregion

        #region Listas de registros
        private ArrayList listaRegistrosC100 = new ArrayList();
        private ArrayList listaRegistrosC500 = new ArrayList();
        #endregion

        #region Construtores
        public RegistroC001(BlocoC blocoPai)
            : base("C001")
        {
            this._paiBlocoC = blocoPai;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Duplicates are dropped by the element's Equals via ArrayList.Contains.
        /// </summary>
        public void AdicionarRegistroC100(RegistroNotaFiscal _c100)
        {
            if (!listaRegistrosC100.Contains(_c100))
                listaRegistrosC100.Add(_c100);
        }

        public void AdicionarRegistroC500(RegistroC500 _c500)
        {
            if (!listaRegistrosC500.Contains(_c500))
                listaRegistrosC500.Add(_c500);
        }
        #endregion

        public override string ToString()
        {
            StringBuilder inicio = new StringBuilder();

            #region Inicio

            this.PreencherInicio(inicio);
            this.PreencherCampo(inicio, this.CodigoRegistro);
            // The indicator is computed at this moment, so records added after ToString has run do
            // not change text it already returned.
            this.PreencherCampo(inicio, this.IndicadorMovimento);

            this.PreencherFim(inicio);

            #endregion Inicio

            // Children are written straight after the opening line, C100 before C500, as Filhos
            // orders them.
            foreach (ModeloRegistro registro in this.Filhos)
                inicio.Append(registro.ToString());

            return inicio.ToString();
        }
    }
}
