/*
 * Base for writers of semicolon-separated report files. A subclass implements Gerar, writes values
 * with GerarCampo, ends each line with EncerrarRegistro and finishes with EncerrarArquivo. The
 * file opens on the first write and overwrites any existing file.
 */
using System;
using System.Text;
using System.IO;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
    public abstract class GeradorRelatorioApuracaoCSV
    {
        private const string SEPARADOR = ";";
        private StreamWriter _sw = null;

        private string caminho = null;

        protected GeradorRelatorioApuracaoCSV(string caminho)
        {
            if (caminho == null || caminho == string.Empty)
                throw new ArgumentNullException();

            this.caminho = caminho;
        }

        private StreamWriter Output
        {
            get
            {
                if (_sw == null) IniciarArquivo();
                return _sw;
            }
        }

        /// <summary>
        /// Resets the writer, so a later write reopens the path and overwrites the file.
        /// </summary>
        protected void EncerrarArquivo()
        {
            Output.Flush();
            Output.Close();
            _sw = null;
        }

        protected void EncerrarRegistro()
        {
            Output.WriteLine();
        }

        public abstract void Gerar();

        /// <summary>
        /// Semicolons are stripped, and every field, null included, is followed by a separator, so
        /// each line ends with ';'. For example, fields "a;b" and 12.5 give ab;12.50;
        /// </summary>
        protected void GerarCampo(string valor)
        {
            if (valor != null)
            {
                valor = valor.Replace(SEPARADOR, string.Empty);
                Output.Write(valor);
            }
            Output.Write(SEPARADOR);
        }

        /// <summary>
        /// Formatted with the current culture, so the decimal separator may be a comma.
        /// </summary>
        protected void GerarCampo(decimal valor)
        {
            GerarCampo(valor.ToString("0.00"));
        }

        protected void IniciarArquivo()
        {
            _sw = new StreamWriter(caminho, false, Encoding.Default);
        }

        protected void IniciarRegistro()
        {
            
        }
    }
}
