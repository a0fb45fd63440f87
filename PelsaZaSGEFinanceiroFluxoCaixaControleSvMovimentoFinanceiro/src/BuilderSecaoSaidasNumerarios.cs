
/*
 * Overrides the section filter of BuilderSecaoSaidas so that it accepts only the nature whose
 * AutoId matches Parametros.NaturezaSaidaPorTransferencia.
 */
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
    public class BuilderSecaoSaidasNumerarios : BuilderSecaoSaidas
    {
        public override bool InteressaSecao(Natureza natureza)
        {
            // If the nature, Parametros or the configured nature is null, the result is false, so
            // no nature matches until the parameters are set.
            return natureza != null && Parametros != null && Parametros.NaturezaSaidaPorTransferencia != null &&
                   natureza.AutoId == Parametros.NaturezaSaidaPorTransferencia.AutoId;
        }
    }
}
