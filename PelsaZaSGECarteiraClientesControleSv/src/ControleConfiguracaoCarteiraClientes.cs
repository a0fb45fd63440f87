using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// Controle da configuração do módulo de carteira de clientes
    /// </summary>
    public class ControleConfiguracaoCarteiraClientes : Brabevex.Server.Control.BrabevexControlSv
    {
        /// <summary>
        /// Construtor do controle
        /// </summary>
        /// <param name="brabevexPb">Broker do persistente</param>
        public ControleConfiguracaoCarteiraClientes(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        /// <summary>
        /// Obter a configuração da empresa corrente
        /// </summary>
        /// <param name="obrigatorioEncontrar">Indica se a falta da configuração gera erro</param>
        public ConfiguracaoCarteiraClientes ObterConfiguracaoEmpresaCorrente(bool obrigatorioEncontrar)
        {
            return this.ObterConfiguracaoEmpresa(new ControleEmpresa(this.brabevexPb).EmpresaCorrente, obrigatorioEncontrar);
        }

        /// <summary>
        /// Obter a configuração de uma empresa
        /// </summary>
        /// <param name="empresa">Empresa configurada</param>
        /// <param name="obrigatorioEncontrar">Indica se a falta da configuração gera erro</param>
        public ConfiguracaoCarteiraClientes ObterConfiguracaoEmpresa(Empresa empresa, bool obrigatorioEncontrar)
        {
            // The configuration is looked up by the company alone. Exists() decides whether one is
            // registered for it.
            ConfiguracaoCarteiraClientes configuracao = new ConfiguracaoCarteiraClientes(this.brabevexPb);
            configuracao.EmpresaConfigurada = empresa;

            if (configuracao.Exists())
            {
                return configuracao;
            }
            else
            {
                // With obrigatorioEncontrar false, a missing configuration returns null, and
                // callers must handle that null.
                if (obrigatorioEncontrar)
                {
                    this.Thread.Exception.Raise("OfficeManager", 2, "Configuração do módulo de carteira de clientes não foi cadastrada.");
                    throw new System.Exception(this.Thread.Exception.FullDescription);
                }

                return null;
            }
        }
    }
}
