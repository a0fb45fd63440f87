/*
 * Raised, for example, when the report has more periods than NumeroMaximoPeriodos; the
 * constructors pass their arguments straight to Exception.
 */
using System;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    public class ExcecaoTotalizacaoApuracao : Exception
    {
        public ExcecaoTotalizacaoApuracao() : base() { }
        public ExcecaoTotalizacaoApuracao(string message) : base(message) { }
        public ExcecaoTotalizacaoApuracao(string message, Exception inner) : base(message, inner) { }
    }
}
