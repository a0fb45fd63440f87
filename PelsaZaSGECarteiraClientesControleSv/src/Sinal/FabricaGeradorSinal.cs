/*
 * Chooses the sign generator for a portfolio configuration. When entry comes after the proposal,
 * moduloCarteira picks the portfolio or the sales variant; otherwise the before-proposal generator
 * is used. The configuration is then attached to the chosen generator.
 */
using System;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Sinal
{
    public static class FabricaGeradorSinal
    {
        public static GeradorSinal Fabricar(ConfiguracaoCarteiraClientes config, bool moduloCarteira)
        {
            // Throws before any generator is built, since config supplies both the choice and the
            // broker.
            if (config == null)
                throw new ArgumentNullException();
            GeradorSinal produto;
            if (config.EntradaAposProposta)
            {
                if (!moduloCarteira)
                    produto = new GeradorSinalAposPropostaModuloVendas(config.BrabevexPb);
                else
                    produto = new GeradorSinalAposPropostaModuloCarteira(config.BrabevexPb);
            }
            else
            {
                produto = new GeradorSinalAntesProposta(config.BrabevexPb);
            }
            produto.Config = config;
            return produto;
        }
    }
}
