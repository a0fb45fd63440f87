/*
 * Writes the closing line of the file, which holds only the FIMDIRF identifier. ArquivoDIRF always
 * appends it last.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public class RegistroFimDIRF : Registro
    {
        private const string IdentificadorRegistro = "FIMDIRF";

        #region FUNÇÕES

        public override string ToString()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(this.FormatarCampo(IdentificadorRegistro));
            return retorno.ToString();
        }


        #endregion
    }
}
