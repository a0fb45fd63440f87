/*
 * Looks up a company's sales configuration record and returns null when the company has none. Both
 * overloads load a ConfiguracoesVendas set filtered by company on this control's persistence
 * broker.
 */
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControleConfiguracaoVendas : BrabevexControlSv
    {
        public ControleConfiguracaoVendas(BrabevexPersistenceBroker tpb)
            : base(tpb)
        {
        }

        public ConfiguracaoVendas ObterConfiguracaoVendas(Empresa empresa)
        {
            ConfiguracoesVendas configuracoes = new ConfiguracoesVendas(this.brabevexPb);
            configuracoes.FilterByEmpresaConfiguracao(empresa);
            configuracoes.LoadSet();
            // IsAfterLast right after LoadSet means nothing matched; otherwise only the current
            // object is returned.
            if (configuracoes.IsAfterLast)
                return null;
            else
                return configuracoes.CurrentObject;
        }

        public ConfiguracaoVendas ObterConfiguracaoVendas(string codigoEmpresa)
        {
            ControleEmpresa cEmpresa = new ControleEmpresa(this.brabevexPb);
            // The code is first resolved to an Empresa through ControleEmpresa, then the same
            // query as the other overload runs.
            Empresa empresa = cEmpresa.ObterEmpresa(codigoEmpresa);

            ConfiguracoesVendas configuracoes = new ConfiguracoesVendas(this.brabevexPb);
            configuracoes.FilterByEmpresaConfiguracao(empresa);
            configuracoes.LoadSet();
            if (configuracoes.IsAfterLast)
                return null;
            else
                return configuracoes.CurrentObject;
        }
    }
}
