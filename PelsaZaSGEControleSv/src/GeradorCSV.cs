/*
 * Provides a base for writers of semicolon-separated text files, where a subclass implements Gerar
 * by writing fields and ending records and finally closing the file. The writer opens lazily
 * through Output on the first write, so no explicit start call is needed. After EncerrarArquivo,
 * any further write reopens and truncates the file.
 */
using System;
using System.IO;
using System.Text;

namespace PelsaZa.SGE.ControleSv
{
    public abstract class GeradorCSV
    {
        #region Métodos Protected

        protected void EncerrarArquivo()
        {
            Output.Flush();
            Output.Close();

            // Clearing the writer makes the next Output access reopen the file from scratch.
            _sw = null;
        }
        protected void EncerrarRegistro()
        {
            Output.WriteLine();
        }
        protected void GerarCampo(string valor)
        {
            if (valor != null)
            {
                // Semicolons inside a value are removed so they cannot split the field, and a null
                // value writes an empty field.
                valor = valor.Replace(SEPARADOR, String.Empty);
                Output.Write(valor);
            }

            Output.Write(SEPARADOR);
        }
        protected void GerarCampo(decimal valor)
        {
            // Formats with two decimals, so 3.5 becomes "3.50", using the current culture's
            // decimal mark.
            GerarCampo(valor.ToString("0.00"));
        }
        protected void GerarCampo(object valor)
        {
            // Boxed decimals are routed here so they get the same two-decimal formatting.
            if (valor is decimal)
                GerarCampo((decimal)valor);
            else
                GerarCampo(valor == null ? null : valor.ToString());
        }

        protected void IniciarArquivo()
        {
            // Passing false overwrites any existing file instead of appending.
            _sw = new StreamWriter(caminho, false, Encoding.Default);
        }
        protected void IniciarRegistro()
        {
        }
        #endregion

        #region Métodos Public Abstract

        public abstract void Gerar();
        #endregion

        #region Construtores
        protected GeradorCSV(string caminho)
        {
            // An empty path also raises ArgumentNullException.
            if (caminho == null || caminho == String.Empty)
            {
                throw new ArgumentNullException();
            }

            this.caminho = caminho;
        }
        #endregion

        #region Atributos Privados

        private const string SEPARADOR = ";";
        #endregion

        #region Propriedades Privadas

        private StreamWriter Output
        {
            get
            {
                if (_sw == null)
                {
                    IniciarArquivo();
                }

                return _sw;
            }
        }
        #endregion

        #region Atributos Privados

        private StreamWriter _sw = null;
        private readonly string caminho = null;
        #endregion
    }
}
