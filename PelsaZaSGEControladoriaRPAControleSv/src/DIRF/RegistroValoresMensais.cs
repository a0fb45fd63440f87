using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    /// <summary>
    /// Monthly values record (RTRT, RTPO, RTDP, RTIRF...): January to December and the 13th salary.
    /// A record that accumulates adds every value given for a month; one that does not keeps the
    /// last value given (the dependants' deduction counts once a month).
    /// </summary>
    public class RegistroValoresMensais : Registro
    {
        public const int DecimoTerceiro = 13;

        private readonly string identificadorRegistro;
        private readonly bool acumularValores;
        private readonly decimal[] valores = new decimal[13];

        public RegistroValoresMensais(string identificadorRegistro, bool acumularValores)
        {
            this.identificadorRegistro = identificadorRegistro;
            this.acumularValores = acumularValores;
        }

        public string IdentificadorRegistro
        {
            get { return identificadorRegistro; }
        }

        /// <summary>Value of a month, 1 to 12, or 13 for the 13th salary.</summary>
        public decimal this[int mes]
        {
            get { return valores[Indice(mes)]; }
        }

        public void AdicionarValor(int mes, decimal valor)
        {
            int i = Indice(mes);
            valores[i] = acumularValores ? valores[i] + valor : valor;
        }

        public decimal TotalizarValores()
        {
            decimal total = 0;
            foreach (decimal valor in valores)
                total += valor;
            return total;
        }

        public override string ToString()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(this.FormatarCampo(identificadorRegistro));
            foreach (decimal valor in valores)
                retorno.Append(this.FormatarCampoValor(valor));
            return retorno.ToString();
        }

        private static int Indice(int mes)
        {
            if (mes < 1 || mes > DecimoTerceiro)
                throw new ArgumentOutOfRangeException("mes", mes, "Mês de 1 a 13.");
            return mes - 1;
        }
    }
}
