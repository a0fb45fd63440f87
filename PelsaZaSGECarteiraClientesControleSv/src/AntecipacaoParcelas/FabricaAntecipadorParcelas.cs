/*
 * Picks the anticipation strategy from the amortization-system code passed in.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas
{
    public static class FabricaAntecipadorParcelas
    {
        public static AntecipadorParcelas Fabricar(BrabevexPersistenceBroker brabevexPb, string sistemaAmortizacao)
        {
            AntecipadorParcelas antecipadorParcelas = null;

            // Only the exact string "1" selects Price. Every other value, including null or an
            // empty string, falls to SAC.
            switch (sistemaAmortizacao)
            {
                case "1":
                    antecipadorParcelas = new AntecipadorParcelasPrice(brabevexPb);
                    break;
                default:
                    antecipadorParcelas = new AntecipadorParcelasSAC(brabevexPb);
                    break;
            }

            return antecipadorParcelas;
        }
    }
}
