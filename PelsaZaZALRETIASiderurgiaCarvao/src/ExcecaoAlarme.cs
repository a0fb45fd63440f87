/*
 * Declares an exception type that adds nothing to Exception itself.
 */
using System;

namespace PelsaZa.ZALRETIA.Siderurgia.Carvao
{
    public class ExcecaoAlarme : Exception
    {
        /// <summary>
        /// Only a parameterless constructor exists, so Message is the framework default.
        /// </summary>
        public ExcecaoAlarme()
            : base()
        {

        }
    }
}
