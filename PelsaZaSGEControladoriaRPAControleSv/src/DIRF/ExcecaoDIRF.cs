/*
 * An exception type that adds no data to Exception; each constructor forwards its arguments to the
 * base.
 */
using System;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public class ExcecaoDIRF : Exception
    {
        public ExcecaoDIRF()
        {
        }

        public ExcecaoDIRF(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The causing exception is kept as InnerException.
        /// </summary>
        public ExcecaoDIRF(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
