/*
 * Writes the DIRF header line. ToString appends six fields, each ending in "|", in a fixed order:
 * identifier, reference year, calendar year, S/N correction flag, receipt number and layout
 * identifier. With Retificadora false, the receipt field is empty whatever NumeroRecibo holds,
 * giving a line of the form Dirf|year|year|N||layout|.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    /// <summary>
    /// Header record: reference year, calendar year, correction flag with the receipt number of the
    /// declaration it corrects, and the layout structure identifier of the reference year.
    /// </summary>
    public class RegistroDIRF : Registro
    {
        private const string IdentificadorRegistro = "Dirf";

        private int _anoReferencia;
        public int AnoReferencia
        {
            get { return _anoReferencia; }
            set { _anoReferencia = value; }
        }

        private int _anoCalendario;
        public int AnoCalendario
        {
            get { return _anoCalendario; }
            set { _anoCalendario = value; }
        }

        private bool _retificadora;
        public bool Retificadora
        {
            get { return _retificadora; }
            set { _retificadora = value; }
        }

        /// <summary>
        /// Starts empty rather than null. A null set later still prints an empty field, because
        /// FormatarCampo treats null as empty.
        /// </summary>
        private string _numeroRecibo = string.Empty;
        public string NumeroRecibo
        {
            get { return _numeroRecibo; }
            set { _numeroRecibo = value; }
        }

        private string _identificadorEstruturaLeiaute = string.Empty;
        public string IdentificadorEstruturaLeiaute
        {
            get { return _identificadorEstruturaLeiaute; }
            set { _identificadorEstruturaLeiaute = value; }
        }

        public override string ToString()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(this.FormatarCampo(IdentificadorRegistro));
            // Years are printed as plain int text, so an unset year prints "0", not an empty
            // field.
            retorno.Append(this.FormatarCampo(AnoReferencia.ToString()));
            retorno.Append(this.FormatarCampo(AnoCalendario.ToString()));
            retorno.Append(this.FormatarCampo(Retificadora ? "S" : "N"));
            // The receipt number only goes with a correcting declaration.
            retorno.Append(Retificadora ? this.FormatarCampo(NumeroRecibo) : this.FormatarCampoVazio());
            retorno.Append(this.FormatarCampo(IdentificadorEstruturaLeiaute));
            return retorno.ToString();
        }
    }
}
