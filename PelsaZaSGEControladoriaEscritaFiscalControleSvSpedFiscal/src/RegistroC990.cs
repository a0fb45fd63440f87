/*
 * Closes Bloco C with a line holding its record code and the line count that the parent BlocoC
 * reports at the time of formatting. It has no children.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Registro C990: Encerramento do Bloco C
    /// </summary>
    public class RegistroC990 : ModeloRegistro
    {
        #region Atributos
        BlocoC _paiBlocoC = null;

        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }

        public BlocoC PaiBlocoC
        {
            get
            {
                return _paiBlocoC;
            }
        }
        #endregion

        #region Construtores
        ///<summary>
        ///Construtor
        ///</summary>
        public RegistroC990(BlocoC paiBlocoC) : base("C990")
        {
            // The parent must be non-null, because ToString reads its QuantidadeLinhasBloco.
            _paiBlocoC = paiBlocoC;
        }
        #endregion

        #region INTERFACES: Object
        ///<summary>
        ///Formatar valores do registro
        ///</summary>
        ///<returns>Registro formatado</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            PreencherInicio(builder);

            PreencherCampo(builder, CodigoRegistro);
            // The count is read when ToString runs, so formatting this record earlier or later can
            // give different totals.
            PreencherCampo(builder, PaiBlocoC.QuantidadeLinhasBloco);

            PreencherFim(builder);
            return builder.ToString();
        }
        #endregion
    }
}
