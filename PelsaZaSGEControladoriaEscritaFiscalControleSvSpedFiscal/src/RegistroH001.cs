/*
 * Builds register H001 of block H, which owns a single H005 created in the constructor. Whether
 * H005 is written depends on the builder's DataInventario, while IndicadorMovimento depends on
 * whether H005 holds any H010 records. ToString writes the H001 fields and then H005's text when
 * H005 is included.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{

	public class RegistroH001 : ModeloRegistro
    {
        #region Atributos
        private BlocoH _paiBlocoH = null;
        private RegistroH005 _h005 = null;
        #endregion

        #region Métodos sobrescritos
        public override ModeloRegistro[] Filhos
        {
            get 
            {
                ArrayList listaRegistros = new ArrayList();

                if (this.TemH005)
                    listaRegistros.Add(this.H005);
 
                return (ModeloRegistro[])listaRegistros.ToArray(typeof(ModeloRegistro));
            }
        }
        #endregion

        #region Propriedades
        public BlocoH PaiBlocoH
        {
            get { return _paiBlocoH; }
        }

        public RegistroH005 H005
        {
            get { return _h005; }
        }

        /// <summary>
        /// Returns 0 when H005 has at least one H010 record and 1 otherwise; H005 is checked even
        /// when TemH005 leaves it out of the output.
        /// </summary>
        public string IndicadorMovimento
        {
            get
            {
                if (this.H005.RegistrosH010.Length > 0)
                    return "0";
                else
                    return "1";
            }
        }

        #endregion

        #region Construtores
        public RegistroH001(BlocoH blocoPai)
            : base("H001")
        {
            this._paiBlocoH = blocoPai;
            // H005 is always created here, so IndicadorMovimento can read it without a null check.
            this._h005 = new RegistroH005(this);
        }
        #endregion

        /// <summary>
        /// True only when DataInventario is later than DateTime.MinValue, so an unset date leaves
        /// H005 out of Filhos and out of the output.
        /// </summary>
        private bool TemH005 { get { return this.PaiBlocoH.Builder.DataInventario > DateTime.MinValue; } } 
        
        public override string ToString()
        {
            StringBuilder inicio = new StringBuilder();

            #region Inicio

            this.PreencherInicio(inicio);
            this.PreencherCampo(inicio, this.CodigoRegistro);
            this.PreencherCampo(inicio, this.IndicadorMovimento);
            this.PreencherFim(inicio);

            #endregion Inicio

            foreach (ModeloRegistro registro in this.Filhos)
                inicio.Append(registro.ToString());

            return inicio.ToString();
        }
    }
}
