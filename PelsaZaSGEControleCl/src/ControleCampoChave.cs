/*
 * Decides whether a key field's text should go on to validation, and resolves a key code that
 * exists in more than one company. Both methods work on plain strings: the options for
 * SolicitaChaves arrive as a serialized hash keyed "0" and "1".
 */
#region Using
using System;
using Brabevex.Collections;

#endregion

namespace PelsaZa.SGE.ControleCl
{
    /// <summary>
    /// Controle de validação e escolha de campos chave.
    /// </summary>
    public class ControleCampoChave
    {
        #region Atributos

        #endregion

        #region Construtores
        /// <summary>
        /// Construtor padrão da classe.
        /// </summary>
        public ControleCampoChave()
		{

		}
        #endregion

        #region Funções
        /// <summary>
        /// Returns false for empty text, text with a reserved character, or text with a '.' after
        /// its first position. A leading dot at index 0 does not stop validation, because IndexOf
        /// then returns 0.
        /// </summary>
        public bool ContinuaValidacaoCampo(string txt)
        {
            if (txt == "")
                return false;
            else 
                if (PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(txt))
                    return false;
            else
                if (txt.IndexOf(".")>0)
                    return false;
            else
                return true;
        }

        /// <summary>
        /// Loads the candidate codes from shash. When there are two or more, the user picks with
        /// Yes for entry "0" or No for entry "1". Cancel returns an empty string. Entries after "1"
        /// are never offered. With a single entry, entry "0" is returned without asking.
        /// </summary>
        public string SolicitaChaves(string shash, string cinformado)
        {
            ///Solicitando os códigos iguais.
            BrabevexHashTable hashOpcoes = new BrabevexHashTable(1000);
            hashOpcoes.LoadString(shash);
            string scodigoApolice = "";
            if (hashOpcoes.Count > 1)
            {
                System.Windows.Forms.DialogResult resposta = 
                    System.Windows.Forms.MessageBox.Show("Atenção, Existe o mesmo código: " + cinformado +
                    ", entre as empresas Matriz e Filial. Qual dos dois Códigos deseja utilizar ?\n" +
                    "Clique em:\n\n" +
                    "* SIM para -> " + hashOpcoes["0"].ToString() + "\n" +
                    "* NÃO para -> " + hashOpcoes["1"].ToString() + "\n" +
                    "* CANCELAR, para selecionar na lupa ou voltar na entrada de dados.",
                    "AVISO - Códigos entre MATRIZ E FILIAL",
                    System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                    System.Windows.Forms.MessageBoxIcon.Question);
                // The result is compared by its enum name, so "Yes" and "No" are the only answers
                // that set a code.
                string sresposta = resposta.ToString();
                if (sresposta == "Yes")
                    scodigoApolice = hashOpcoes["0"].ToString();
                if (sresposta == "No")
                    scodigoApolice = hashOpcoes["1"].ToString();

            }
            else
                scodigoApolice = hashOpcoes["0"].ToString();



            return scodigoApolice;
        }

        #endregion

    }
}
