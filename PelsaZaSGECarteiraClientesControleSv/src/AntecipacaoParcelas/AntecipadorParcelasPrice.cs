/*
 * Splits the remaining principal of a Price-amortized receipt group evenly over its not-yet-due
 * installments, and loads those installments into a Price anticipation calculator.
 * IniciarCalculadora first computes that per-installment share. It then reloads each installment
 * of the ordered set and adds the ones that qualify, each with the same share.
 */
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas
{
    /// <summary>
    /// Realiza truncamento de parcelas do sistema de amortização PRICE
    ///  - Trunca significa pegar parcelas futuras para antecipar em um desconto do valor presente das parcelas
    /// "Das parcelas do grupo recebimento informado para o truncamento, apenas as parcelas que faltam vencer e
    /// que não foram financiadas participam"
    /// </summary>
    public class AntecipadorParcelasPrice : AntecipadorParcelas
    {
        public AntecipadorParcelasPrice(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        /// <summary>
        /// The calculator starts with an empty discount table because the base CalcularAntecipacao
        /// throws while TabelaDescontos is null. The Price calculator measures each discount as
        /// principal minus present value and never reads the table.
        /// </summary>
        protected override CalculadoraAntecipacaoParcelas IniciarCalculadora(GrupoRecebimento grupoParcelas)
        {
            CalculadoraAntecipacaoParcelasPrice calculadoraCarteira = new CalculadoraAntecipacaoParcelasPrice();
            calculadoraCarteira.NovaDataVencimento = DataNegociacao;
            calculadoraCarteira.ValorTaxaBoleto = Config.ValorTaxaBoleto;
            calculadoraCarteira.TabelaDescontos = new TabelaDescontosAntecipacao();

            // Computed once before the loop, so every installment added below gets the same
            // present value.
            decimal valorPresenteConsiderado = CalcularValorPresenteConsiderado();
            ParcelasGruposRecebimentos parcelas = ObterParcelasAntecipacaoOrdenadas();
            foreach (ParcelaGrupoRecebimento parcela in parcelas)
            {
                ParcelaGrupoRecebimento parcelaLoaded = Reload(parcela);
                bool adicionar = VerificarParcelaParticipaCalculo(parcelaLoaded);
                if (adicionar)
                {
                    // The two trailing zeros fill the last two amounts that
                    // AdicionarParcelaACalculadora takes. The SAC antecipador passes the
                    // installment juros and correção from its parcelador in these positions
                    // instead.
                    AdicionarParcelaACalculadora(
                        calculadoraCarteira, 
                        parcelaLoaded, 
                        valorPresenteConsiderado, 
                        0, 
                        0);
                }
            }

            return calculadoraCarteira;
        }

        /// <summary>
        /// Returns zero when no installment is still pending, which also keeps the division below
        /// from running with a zero divisor.
        /// </summary>
        private decimal CalcularValorPresenteConsiderado()
        {
            ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(brabevexPb);
            parcelas.FilterByGrupoRecebimentoOrigem(GrupoParcelas);
            parcelas.SortByNumeroParcelaGrupo();
            parcelas.LoadSet();

            int parcelasRestantes = 0;
            // Starts from the group's total principal and subtracts the principal of every
            // installment that is not counted as remaining.
            decimal valorPresentePonderado = GrupoParcelas.ValorPrincipal;

            foreach (ParcelaGrupoRecebimento pgr in parcelas)
            {
                bool previstoOuAntiga = pgr.DocumentoReceberCorrespondente.StatusDocumento.Codigo == "PD";
                // Status "EB" only counts as pending in a simulation; outside simulations only
                // "PD" does.
                bool simulacaoAntiga = Simulacao && pgr.DocumentoReceberCorrespondente.StatusDocumento.Codigo == "EB";
            
                // An installment counts only if it is pending and also falls due strictly after
                // NovaDataVencimento. One due on that exact date is subtracted like a paid one.
                if ((previstoOuAntiga || simulacaoAntiga) &&
                    pgr.DataPrevista > this.NovaDataVencimento)
                    parcelasRestantes++; // Contabilizando as parcelas que faltam vencer
                else
                    valorPresentePonderado -= pgr.ValorPrincipal;
            }

            // Example: principal 1200.00 with one installment of 300.00 excluded and three
            // remaining gives (1200 - 300) / 3 = 300.00, rounded to two decimals.
            decimal valorPresenteConsiderado =
                parcelasRestantes > 0
                ? decimal.Round(valorPresentePonderado / parcelasRestantes, 2)
                : 0.00m;

            return valorPresenteConsiderado;
        }
    }
}
