/*
 * Opens Bloco 1 and writes its children right after its own line. The children are an optional
 * Registro1010 and the Registro1100 entries added through AdicionarRegistro1100. Whether 1010
 * appears depends on the end date of the period held by the parent block's builder. The movement
 * indicator is derived from whether any child exists.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Registro 1001: Abertura do Bloco 1
    /// </summary>
    public class Registro1001 : ModeloRegistro
    {
        #region Const
        /// <summary>
        /// This is a readonly instance field, not a const, because DateTime cannot be const; it is
        /// compared against the period end in Filhos.
        /// </summary>
        readonly DateTime DATA_INICIO_1010 = new DateTime(2008, 1, 1);
        #endregion

        #region Atributos
        Bloco1 _paiBloco1 = null;

        public Registro1010 RegistroObrigacoes1010;
        
        /// <summary>
        /// Holds the 1100 records in the order they were added; that order is the order they are
        /// written.
        /// </summary>
        ArrayList listaRegistros1100 = new ArrayList();

        public override ModeloRegistro[] Filhos
        {
            get
            {
                // A new list is built on every get, so each call returns a fresh array and the
                // property reflects the current period and 1100 list.
                ArrayList lista = new ArrayList();
                // The 1010 record is included only when the period ends on or after
                // DATA_INICIO_1010, and it is placed first, ahead of every 1100.
                if (PaiBloco1.Builder.Periodo.DataFim >= DATA_INICIO_1010)
                    lista.Add(RegistroObrigacoes1010);
                lista.AddRange(listaRegistros1100);
                return (ModeloRegistro[])lista.ToArray(typeof(ModeloRegistro));
            }
        }

        public Bloco1 PaiBloco1
        {
            get
            {
                return _paiBloco1;
            }
        }

        public Registro1100[] Registros1100
        {
            get
            {
                // The caller gets a copy, so changing this array does not change the stored list.
                return (Registro1100[])listaRegistros1100.ToArray(typeof(Registro1100));
            }
        }

        public String IndicadorMovimento
        {
            get
            {
                // Filhos is evaluated again here. The result is "0" when at least one child is
                // present and "1" when there are none, for example a period before
                // DATA_INICIO_1010 with no 1100 records.
                if ((Filhos != null) && (Filhos.Length > 0))
                    return "0";
                return "1";
            }
        }
        #endregion
        #region Metodos
        public void AdicionarRegistro1100(Registro1100 _1100)
        {
            // ArrayList.Contains compares with Equals, so a record equal to one already stored is
            // silently skipped.
            if (!listaRegistros1100.Contains(_1100))
                listaRegistros1100.Add(_1100);
        }
        #endregion
        #region Construtores
        ///<summary>
        ///Construtor
        ///</summary>
        ///<param name="pai">Registro pai</param>
        public Registro1001(Bloco1 pai)
            : base("1001")
        {
            _paiBloco1 = pai;
        }
        #endregion

        #region INTERFACES: Object
        ///<summary>
        ///Obter texto do registro com seus filhos
        ///</summary>
        ///<returns>Registro formatado com filhos</returns>
        public override String ToString()
        {
            StringBuilder builder = new StringBuilder();
            PreencherInicio(builder);

            PreencherCampo(builder, CodigoRegistro);
            PreencherCampo(builder, IndicadorMovimento);

            PreencherFim(builder);

            // Children are appended after this record's closing, so the output is this line
            // followed by 1010 (if included) and then the 1100 lines.
            foreach (ModeloRegistro item in Filhos)
                builder.Append(item.ToString());

            return builder.ToString();
        }
        #endregion
    }
}
