/*
 * Defines an exception type with the three usual constructors: none, a message only, or a message
 * plus an inner exception, each passed straight to Exception.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class ExcecaoParametrosInsuficientesCobrancaEscritural : Exception
    {
        public ExcecaoParametrosInsuficientesCobrancaEscritural()
        {

        }

        public ExcecaoParametrosInsuficientesCobrancaEscritural(string message)
            : base(message)
        {

        }

        public ExcecaoParametrosInsuficientesCobrancaEscritural(string message, Exception inner)
            : base(message, inner)
        {

        }
    }
}
