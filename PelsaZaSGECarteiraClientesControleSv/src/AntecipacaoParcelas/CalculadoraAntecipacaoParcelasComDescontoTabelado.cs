/*
 * Computes each anticipated installment's discount from a stored table of percentages by
 * installment-number range. The percentage is compounded over the whole months between the old due
 * date and NovaDataVencimento.
 */
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.ControleGn;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas
{
    /// <summary>
    /// Calculadora que calcula o desconto de antecipações baseado na tabela de descontos armazenada.
    /// </summary>
    public class CalculadoraAntecipacaoParcelasComDescontoTabelado : CalculadoraAntecipacaoParcelas
    {
        protected override decimal CalcularDescontoAntecipacao(ParcelaGrupoRecebimento parcela)
        {
            decimal valorPresente = ObterValorPresenteParcela(parcela.NumeroParcelaGrupo);
            decimal descontoParcela = 0;

            if (TabelaDescontos.Contem(parcela.NumeroParcelaGrupo))
            {
                decimal percentualDesconto = TabelaDescontos.Obter(parcela.NumeroParcelaGrupo).PercentualDesconto;
                int numeroMesesEntreVencimentos = Calendario.CalcularMesesEntreDatasIgnorandoDias(
                    parcela.DataPrevista,
                    NovaDataVencimento);
                
                // A missing table entry, a zero percentage, or a new date not at least one month
                // earlier leaves the discount at zero.
                if (percentualDesconto > 0 && numeroMesesEntreVencimentos > 0)
                {
                    decimal taxaPercentualDesconto = CalculoFinanceiro.CalcularTaxaJurosComposta(percentualDesconto, numeroMesesEntreVencimentos);
                    // Example: with a compounded rate of 0.03 and present value 1000.00, 1000 /
                    // 1.03 rounds to 970.87, giving a discount of 29.13.
                    descontoParcela = valorPresente - decimal.Round(valorPresente / (1 + taxaPercentualDesconto), 2);
                }
            }

            return descontoParcela;
        }
    }
}
