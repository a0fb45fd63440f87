/*
 * Gives the result-centre plan of the current company, reached through a ControleEmpresa that the
 * instance creates on first use and then keeps.
 */
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
    public class ControlePlanoCentrosResultados : BrabevexControlSv
    {
        public ControlePlanoCentrosResultados(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
        }

        private ControleEmpresa ctrlEmpresa;
        private ControleEmpresa CtrlEmpresa
        {
            get
            {
                if (ctrlEmpresa == null)
                {
                    ctrlEmpresa = new ControleEmpresa(brabevexPb);
                }
                return ctrlEmpresa;
            }
        }

        /// <summary>
        /// Read anew on each access, so it follows whichever company ControleEmpresa reports as
        /// current.
        /// </summary>
        public PlanoCentrosResultados PlanoCorrente
        {
            get
            {
                return CtrlEmpresa.EmpresaCorrente.PlanoCentrosResultadosEmpresa;
            }
        }
    }
}
