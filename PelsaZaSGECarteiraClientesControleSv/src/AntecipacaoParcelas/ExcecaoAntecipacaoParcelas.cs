/*
 * Declares an exception type that adds no state or behaviour, only passing the optional message
 * and inner exception on to System.Exception.
 */
using System;
namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas {
    public class ExcecaoAntecipacaoParcelas : Exception {
        public ExcecaoAntecipacaoParcelas() : base() {
        }

        public ExcecaoAntecipacaoParcelas(String message) : base(message) {
        }

        public ExcecaoAntecipacaoParcelas(String message, Exception inner) : base(message, inner) {
        }
    }
}
