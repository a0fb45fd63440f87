using System;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Classe com utilidades para o uso da entidade Veiculo
    /// </summary>
    public class ControleVeiculo
    {
		/// <summary>
		/// Construtor da classe<see cref="ControleVeiculo"/>
		/// </summary>
        public ControleVeiculo()
        {
        }

        #region Rotinas

        /// <summary>
        /// Método que formata a placa
        /// </summary>
        /// <param name="placa">Placa</param>
        /// <returns>Placa</returns>
        public String FormatarPlaca(String placa)
        {
            // Trim throws on a null plate; a trimmed value must have 6 or 7 characters without a
            // dash, or 7 or 8 with one.
            placa = placa.Trim();

            // With no dash, one is inserted after the third character: "abc1234" becomes
            // "abc-1234" and "abc123" becomes "abc-123".
            if (placa.IndexOf("-") < 0)
                if (placa.Length == 7 || placa.Length == 6)
                    placa = placa.Insert(3, "-");

            if (placa.Length == 8 || placa.Length == 7)
            {
                // Converted to upper case before matching, so "abc-1234" passes as "ABC-1234".
                placa = placa.ToUpper();
                // The pattern is anchored, so Match succeeds only if the whole plate is three
                // letters, a dash and three or four digits.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^(?:[A-Z]{3}-[0-9]{3}|[A-Z]{3}-[0-9]{4})$");
                if (regex.Match(placa).Success)
                    return placa;
            }
            // Any plate that fails the length or pattern check yields null instead of an
            // exception.
            return null;
        }
        #endregion
    }
}
