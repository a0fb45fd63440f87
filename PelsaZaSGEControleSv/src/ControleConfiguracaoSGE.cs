/*
 * Reads the nature-structure pattern from the ConfiguracaoSGE instance obtained through the
 * persistence broker. The class also holds a lazily created company controller.
 */
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.ControleSv
{
    public class ControleConfiguracaoSGE: BrabevexControlSv
    {
        private ControleEmpresa ctrlEmpresa;

		/// <summary>
		/// Creates the ControleEmpresa on first access and reuses it for the lifetime of this
		/// instance.
		/// </summary>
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

        public ControleConfiguracaoSGE(BrabevexPersistenceBroker pb) : base(pb) { }

		public string ObterPadraoEstruturasNaturezas()
		{			
			return ConfiguracaoSGE.ObterInstancia(brabevexPb).PadraoEstruturaNatureza;
		}
    }
}
