/*
 * Declares one exception base type and three types derived from it, each with the usual three
 * constructors that hand the message and inner exception straight to Exception. Callers can catch
 * the base type to handle all three cases together, or catch a derived type to handle one case
 * alone.
 */
using System;
using Brabevex.Server;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
    /// <summary>
    /// Catching this type also catches the three derived types below.
    /// </summary>
    public class ExcecaoDuplicidadeFunil : Exception
    {
        public ExcecaoDuplicidadeFunil() {}

        public ExcecaoDuplicidadeFunil(string message): base(message) {}

        /// <summary>
        /// The causing exception stays reachable through InnerException, along with its stack
        /// trace.
        /// </summary>
        public ExcecaoDuplicidadeFunil(string message, Exception innerException): base(message, innerException) {}
    }

    /// <summary>
    /// If a try has catch clauses for both a derived type and this base, the derived clause must
    /// come first, because C# rejects it after the base clause.
    /// </summary>
    public class ExcecaoDuplicidadeFunilAberto : ExcecaoDuplicidadeFunil
    {
        public ExcecaoDuplicidadeFunilAberto() {}

        public ExcecaoDuplicidadeFunilAberto(string message): base(message) {}

        public ExcecaoDuplicidadeFunilAberto(string message, Exception innerException): base(message, innerException) {}
    }

    public class ExcecaoDuplicidadeFunilFechadoCorretorDiferente : ExcecaoDuplicidadeFunil
    {
        public ExcecaoDuplicidadeFunilFechadoCorretorDiferente() {}

        public ExcecaoDuplicidadeFunilFechadoCorretorDiferente(string message): base(message) {}

        public ExcecaoDuplicidadeFunilFechadoCorretorDiferente(string message, Exception innerException): base(message, innerException) {}
    }

    public class ExcecaoDuplicidadeFunilFechadoCorretorIgual : ExcecaoDuplicidadeFunil
    {
        public ExcecaoDuplicidadeFunilFechadoCorretorIgual() {}

        public ExcecaoDuplicidadeFunilFechadoCorretorIgual(string message): base(message) {}

        public ExcecaoDuplicidadeFunilFechadoCorretorIgual(string message, Exception innerException): base(message, innerException) {}
    }
}
