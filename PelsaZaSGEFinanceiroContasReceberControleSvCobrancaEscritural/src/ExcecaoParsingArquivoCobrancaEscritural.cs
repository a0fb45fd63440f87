using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    /// <summary>
    /// Exceção que representa um erro na leitura do arquivo de cobrança escritural.
    /// </summary>
    public class ExcecaoParsingArquivoCobrancaEscritural : Exception
    {
        /// <summary>
        /// Only the four-argument constructor fills these fields. The other constructors leave
        /// ValorInvalido null and Linha and Coluna at 0, so a handler that reports the position
        /// must treat those defaults as "no location given".
        /// </summary>
        private string _valorInvalido;
        private Int32 _linha;
        private Int32 _coluna;

        /// <summary>
        /// Valor que está errado no arquivo
        /// </summary>
        public string ValorInvalido
        {
            get { return _valorInvalido; }
            // The setters are public, so a catch site can add or correct the value and position
            // after the exception is built, before showing it to the user.
            set { _valorInvalido = value; }
        }

        /// <summary>
        /// Linha a qual o erro ocorreu.
        /// </summary>
        public Int32 Linha
        {
            get { return _linha; }
            set { _linha = value; }
        }

        /// <summary>
        /// Coluna a qual o erro ocorreu.
        /// </summary>
        public Int32 Coluna
        {
            get { return _coluna; }
            set { _coluna = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcecaoParsingArquivoCobrancaEscritural"/> class.
        /// </summary>
        public ExcecaoParsingArquivoCobrancaEscritural()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcecaoParsingArquivoCobrancaEscritural"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public ExcecaoParsingArquivoCobrancaEscritural(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Exception"></see> class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.</param>
        public ExcecaoParsingArquivoCobrancaEscritural(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcecaoParsingArquivoCobrancaEscritural"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="valorInvalido">The valor invalido.</param>
        /// <param name="linha">The linha.</param>
        /// <param name="coluna">The coluna.</param>
        public ExcecaoParsingArquivoCobrancaEscritural(string message, string valorInvalido, Int32 linha, Int32 coluna) : this(message)
        {
            // Chaining to this(message) sets Message first; the location is then stored through
            // the public setters, and InnerException stays null on this path.
            Linha = linha;
            Coluna = coluna;
            ValorInvalido = valorInvalido;
        }
    }
}
