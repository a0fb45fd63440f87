/*
 * Builds register E990 of block E, whose only data field is the parent block's
 * QuantidadeLinhasBloco, read when ToString runs.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroE990: ModeloRegistro
    {
        #region Atributos

        #region Atributos privados
        private BlocoE _paiBlocoE = null;
        #endregion Atributos privados

        #endregion Atributos

        #region Propriedades
        public override ModeloRegistro[] Filhos
        {
            get { return null; }
        }

        public BlocoE PaiBlocoE
        {
            get { return _paiBlocoE; }
        }
        #endregion Propriedades

        #region Construtores
        public RegistroE990(BlocoE paiBlocoE)
            : base("E990")
        {
            this._paiBlocoE = paiBlocoE;
        }
        #endregion Construtores


        public override string ToString()
        {
            StringBuilder inicio = new StringBuilder();

            #region Inicio
            this.PreencherInicio(inicio);
            this.PreencherCampo(inicio, this.CodigoRegistro);
            // The count is read from the parent at write time, so it reflects the block's state
            // when the record is written; a null parent given to the constructor makes this line
            // throw.
            this.PreencherCampo(inicio, this.PaiBlocoE.QuantidadeLinhasBloco);
            this.PreencherFim(inicio);
            #endregion Inicio

            return inicio.ToString();
        }
    }
}
