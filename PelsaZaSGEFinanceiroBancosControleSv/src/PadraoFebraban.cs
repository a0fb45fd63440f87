/*
 * Subclasses PadraoBancos and adds no behaviour of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
    public class PadraoFebraban : PadraoBancos
    {
        #region Construtores
        /// <summary>
        /// Passes the broker unchanged to the base constructor.
        /// </summary>
        public PadraoFebraban(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        { }
        #endregion
    }
}
