/*
 * Writes an RIO line: the identifier, the amount in cents and the description, each closed by "|".
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    /// <summary>Other exempt income of the year (RIO): the yearly amount and its description.</summary>
    public class RegistroRendimentosIsentos : Registro
    {
        private const string IdentificadorRegistro = "RIO";

        private decimal _valor;
        public decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        private string _descricao = string.Empty;
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public override string ToString()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(this.FormatarCampo(IdentificadorRegistro));
            // The value is rounded before it is scaled. 10.005 rounds to 10.00 under the default
            // banker's rounding, so it is not zero; 1000.5 then rounds away from zero to 1001. By
            // contrast, 0.004 rounds to 0 and leaves the field empty.
            retorno.Append(this.FormatarCampoValor(Valor));
            retorno.Append(this.FormatarCampo(Descricao));
            return retorno.ToString();
        }
    }
}
