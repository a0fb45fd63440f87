namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas
{
    /// <summary>
    /// Calculadora que calcula o desconto de antecipações no sistema de amortização Price
    /// </summary>
    public class CalculadoraAntecipacaoParcelasPrice : CalculadoraAntecipacaoParcelas
    {
        /// <summary>
        /// Discount is the principal minus the considered present value. It is negative when the
        /// present value exceeds the principal, and the base class then moves that shortfall onto
        /// the last parcela.
        /// </summary>
        protected override decimal CalcularDescontoAntecipacao(PelsaZa.SGE.Entidade.ParcelaGrupoRecebimento parcela)
        {
            decimal valorPresente = ObterValorPresenteParcela(parcela.NumeroParcelaGrupo);
            decimal descontoParcela = parcela.ValorPrincipal - valorPresente;

            return descontoParcela;
        }
    }
}
