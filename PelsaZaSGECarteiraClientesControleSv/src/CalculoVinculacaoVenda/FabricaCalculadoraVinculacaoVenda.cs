/*
 * Maps an amortization type code to a concrete CalculadoraVinculacaoVenda, giving the same
 * parameter object to whichever constructor is chosen, so callers only handle the base type.
 */
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
using PelsaZa.SGE.Entidade;
using System;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.CalculoVinculacaoVenda
{
    public static class FabricaCalculadoraVinculacaoVenda
    {
        /// <summary>
        /// "1" selects PRICE and "0" selects SAC. Any other value, including null, throws
        /// ArgumentException with the received value in the message.
        /// </summary>
        public static CalculadoraVinculacaoVenda Fabricar(string tipoAmortizacao, ParametrizacaoCalculadoraVinculacaoVenda parametros)
        {
            CalculadoraVinculacaoVenda calc = null;
            // Matching uses exact, case-sensitive string equality, so a value like " 1" goes to
            // the default branch.
            switch (tipoAmortizacao)
            {
                case "1":
                    // parametros is not checked here and is passed unchanged.
                    calc = new CalculadoraVinculacaoVendaPRICE(parametros);
                    break;
                case "0":
                    calc = new CalculadoraVinculacaoVendaSAC(parametros);
                    break;
                default:
                    throw new ArgumentException("Tipo de amortização inválido: " + tipoAmortizacao);
            }
            // calc is never null here, because every branch that does not throw assigns it.
            return calc;
        }
    }
}
