/*
 * Defines a small exception hierarchy: ExcecaoPermissaoFase derives from Exception, and
 * ExcecaoFaseNaoSubsequente, ExcecaoFaseAnalisePendente and ExcecaoMesmaFase each derive from it.
 * Every class only passes its message and inner exception to the base constructor.
 */
using System;
using Brabevex.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
    /// <summary>
    /// Catching this type also catches all three subclasses, so a handler that needs to tell them
    /// apart must catch the subclasses first; C# rejects a subclass catch placed after this one.
    /// </summary>
    public class ExcecaoPermissaoFase : Exception
    {
        public ExcecaoPermissaoFase()
        {
        }
        public ExcecaoPermissaoFase(string message)
            : base(message)
        {
        }
        /// <summary>
        /// The wrapped exception stays reachable through InnerException.
        /// </summary>
        public ExcecaoPermissaoFase(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class ExcecaoFaseNaoSubsequente : ExcecaoPermissaoFase
    {
        public ExcecaoFaseNaoSubsequente()
        {

        }
        public ExcecaoFaseNaoSubsequente(string message)
            : base(message)
        {
        }
        public ExcecaoFaseNaoSubsequente(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class ExcecaoFaseAnalisePendente : ExcecaoPermissaoFase
    {
        public ExcecaoFaseAnalisePendente()
        {

        }
        public ExcecaoFaseAnalisePendente(string message)
            : base(message)
        {
        }
        public ExcecaoFaseAnalisePendente(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class ExcecaoMesmaFase : ExcecaoPermissaoFase
    {
        public ExcecaoMesmaFase()
        {

        }
        public ExcecaoMesmaFase(string message)
            : base(message)
        {
        }
        public ExcecaoMesmaFase(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
