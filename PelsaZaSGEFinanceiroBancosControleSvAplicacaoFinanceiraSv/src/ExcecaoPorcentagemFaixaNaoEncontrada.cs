/*
 * Declares a distinct exception type that code can throw and catch apart from other failures, with
 * the three usual Exception constructors.
 */
using System;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv {

    public class ExcecaoPorcentagemFaixaNaoEncontrada : Exception {

        public ExcecaoPorcentagemFaixaNaoEncontrada() {}

        public ExcecaoPorcentagemFaixaNaoEncontrada(string message) : base(message) {}

        /// <summary>
        /// Wrapping keeps the causing exception in InnerException, so its details and stack trace
        /// stay available.
        /// </summary>
        public ExcecaoPorcentagemFaixaNaoEncontrada(string message, Exception innerException) : base(message, innerException) {}

    }

}
