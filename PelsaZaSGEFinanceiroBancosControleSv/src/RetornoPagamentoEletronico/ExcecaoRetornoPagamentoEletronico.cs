/*
 * Defines a distinct exception type with no members of its own, so callers can catch it apart from
 * other exceptions.
 */
using System;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.RetornoPagamentoEletronico
{
    public class ExcecaoRetornoPagamentoEletronico : Exception
    {
        public ExcecaoRetornoPagamentoEletronico()
            : base()
        { }
        public ExcecaoRetornoPagamentoEletronico(string message)
            : base(message)
        { }
        /// <summary>
        /// The inner exception becomes InnerException, keeping the underlying cause and its stack
        /// trace when this exception wraps another failure.
        /// </summary>
        public ExcecaoRetornoPagamentoEletronico(string message, Exception inner)
            : base(message, inner)
        { }
    }
}
