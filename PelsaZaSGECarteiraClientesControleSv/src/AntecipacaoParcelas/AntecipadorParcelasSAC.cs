using System.Collections.Generic;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas
{
    /// <summary>
    /// Realiza o truncamento de parcelas do sistema de amortização SAC
    /// - Trunca significa pegar parcelas futuras para antecipar em um desconto do valor presente das parcelas
    /// Das parcelas do grupo recebimento informado para o truncamento, apenas as parcelas que faltam vencer e
    /// que não foram financiadas participam
    /// </summary>
    public class AntecipadorParcelasSAC : AntecipadorParcelas
    {
        public AntecipadorParcelasSAC(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        protected override CalculadoraAntecipacaoParcelas IniciarCalculadora(GrupoRecebimento grupoParcelas)
        {
            // Preparando os parâmetros para correção
            BuilderParcelador builderParceladorParaCalculo = new BuilderParcelador(grupoParcelas, 1, 0.00m, 0.00m, false)
                .ComIndicesCorrecaoMonetaria(
                    CtrlProposta.ObterCotacoesNecessariasParaCorrecaoMonetaria(grupoParcelas)
                )
                .ConsiderandoPeriodosSemReajustesModo2(
                    CtrlPeriodoSemReajuste.ObterPeriodosSemReajustes(grupoParcelas.Proposta), 
                    grupoParcelas
                );

            // Necessário somente para contemplar a entrega (parcelas EB)
            if (grupoParcelas.IndiceCorrecaoAposEntrega != null)
            {
                List<Cotacao> cotacoesNecessariasAposEntrega = 
                    CtrlProposta.ObterListaCotacoesNecessariasParaCorrecaoMonetaria(
                        grupoParcelas, 
                        grupoParcelas.IndiceCorrecaoAposEntrega);

                builderParceladorParaCalculo.ComIndicesCorrecaoMonetariaAposEntrega(
                    cotacoesNecessariasAposEntrega,
                    grupoParcelas.Proposta.UnidadeVendida.DataRealizadaEntrega);
            }

            Parcelador parceladorParaCalculo = builderParceladorParaCalculo.BuildParceladorAntecipacaoAtraso(grupoParcelas.ValorParcelas, DataNegociacao);
            // Must run before ObterValorParcela and the related getters are read below.
            parceladorParaCalculo.Calcular(null);

            // Calculadora com os descontos da campanha para as parcelas selecionadas
            CalculadoraAntecipacaoParcelasComDescontoTabelado calculadoraCampanha = new CalculadoraAntecipacaoParcelasComDescontoTabelado();
            calculadoraCampanha.NovaDataVencimento = DataNegociacao;
            calculadoraCampanha.ValorTaxaBoleto = Config.ValorTaxaBoleto;
            calculadoraCampanha.TabelaDescontos = ObterTabelaDescontosCampanha();

            // Rewinds the collection so the foreach starts at the first parcela.
            if (ParcelasAntecipacao.HasObjects)
                ParcelasAntecipacao.MoveFirst();
            foreach (ParcelaGrupoRecebimento parcela in ParcelasAntecipacao)
            {
                ParcelaGrupoRecebimento parcelaLoaded = Reload(parcela);
                bool adicionar = VerificarParcelaParticipaCalculo(parcelaLoaded);
                if (adicionar)
                {
                    AdicionarParcelaACalculadora(
                        calculadoraCampanha, 
                        parcelaLoaded,
                        parceladorParaCalculo.ObterValorParcela(1),
                        parceladorParaCalculo.ObterValorJuros(1),
                        parceladorParaCalculo.ObterValorCorrecaoMonetaria(1));
                }
            }

            return calculadoraCampanha;
        }
    }
}
