using System;
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Server.Persistence;
using Brabevex.Server;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento {
    /// <summary>
    /// Classe para alteração do plano de financiamento de uma proposta.
    /// </summary>
    public class AlteradorPlanoFinanciamento {
        #region Constantes e variáveis
        /// <summary>
        /// Posição do realizador de cálculos que representa o 
        /// saldo devedor pelo principal.
        /// </summary>
        private const int SALDO_DEVEDOR_PRINCIPAL = 0;
        /// <summary>
        /// Posição do realizador de cálculos que representa o 
        /// saldo devedor atualizado.
        /// </summary>
        private const int SALDO_DEVEDOR_ATUALIZADO = 1;
        /// <summary>
        /// Posição do realizador de cálculos que representa os juros.
        /// </summary>
        private const int JUROS = 2;
        /// <summary>
        /// Posição do realizador de cálculos que representa a correção.
        /// </summary>
        private const int CORRECAO = 3;
        /// <summary>
        /// Posição do realizador de cálculos que representa lancamentos
        /// complementares relacionados ao inadimplemento.
        /// </summary>
        private const int OUTROS = 4;

        private DateTime _dataReferencia = DateTime.Today;

        private short _diasCarenciaJuros;
        private short _diasCarenciaMulta;
        private decimal _percentualJurosAtraso;
        private decimal _percentualMultaAtraso;
        
        private List<GrupoRecebimento> _gruposPlanoOriginal = new List<GrupoRecebimento>();

        private Dictionary<int, List<ParcelaPlanoFinanciamento>> parcelasRecebidas =
            new Dictionary<int, List<ParcelaPlanoFinanciamento>>();
        private Dictionary<int, List<ParcelaPlanoFinanciamento>> parcelasPendentes =
            new Dictionary<int, List<ParcelaPlanoFinanciamento>>();

        private List<DetalhamentoGrupoRecebimento> _novoPlano = 
            new List<DetalhamentoGrupoRecebimento>();

        private Dictionary<int, List<Cotacao>> cotacoesIndices =
            new Dictionary<int, List<Cotacao>>();

        private List<PeriodoSemReajusteCarteira> periodosSemReajuste;

        private const decimal TOLERANCIA_DIFERENCA_VALORES_CUSTOMIZADOS = 0.50m;
        #endregion

        #region Propriedades
        /// <summary>
        /// Data base para início do cálculo da correção monetária
        /// do financiamento.
        /// </summary>
        public DateTime DataReferencia {
            get { return _dataReferencia; }
            set { _dataReferencia = value; }
        }
        
        /// <summary>
        /// Dias de carência para redução das parcelas de juros sobre 
        /// parcelas em atraso.
        /// </summary>
        public short DiasCarenciaJuros {
            get { return _diasCarenciaJuros; }
            set { _diasCarenciaJuros = value; }
        }

        /// <summary>
        /// Dias de carência para redução das parcelas de multa sobre 
        /// parcelas em atraso.
        /// </summary>
        public short DiasCarenciaMulta {
            get { return _diasCarenciaMulta; }
            set { _diasCarenciaMulta = value; }
        }

        /// <summary>
        /// Percentual de juros para atrasos de parcelas.
        /// </summary>
        public decimal PercentualJurosAtraso {
            get { return _percentualJurosAtraso; }
            set { _percentualJurosAtraso = value; }
        }

        /// <summary>
        /// Percentual de multa para atrasos de parcelas.
        /// </summary>
        public decimal PercentualMultaAtraso {
            get { return _percentualMultaAtraso; }
            set { _percentualMultaAtraso = value; }
        }
        
        /// <summary>
        /// Grupos de recebimento do plano original.
        /// </summary>
        private List<GrupoRecebimento> GruposPlanoOriginal {
            get { return _gruposPlanoOriginal; }
            set { _gruposPlanoOriginal = value; }
        }

        /// <summary>
        /// Grupos de recebimento do plano novo.
        /// </summary>
        private List<DetalhamentoGrupoRecebimento> NovoPlano {
            get { return _novoPlano; }
            set { _novoPlano = value; }
        }
        #endregion  
     
        /// <summary>
        /// Informa um grupo de recebimento que participa do plano original.
        /// </summary>
        /// <param name="grupo">grupo original</param>
        /// <param name="parcelasRecebidas">parcelas quitadas do grupo</param>
        /// <param name="parcelasPendentes">parcelas abertas do grupo</param>
        public void InformarGrupoPlanoOriginal(GrupoRecebimento grupo,
            List<ParcelaPlanoFinanciamento> parcelasRecebidas,
            List<ParcelaPlanoFinanciamento> parcelasPendentes) {
            // All three arguments are required; empty lists are accepted.
            if (grupo == null || parcelasRecebidas == null || parcelasPendentes == null)
                throw new ArgumentNullException();
            // Paid plus open parcels must account for every instalment of the group.
            if (grupo.QuantidadeParcelas != parcelasPendentes.Count + parcelasRecebidas.Count)
                throw new ArgumentException("total de parcelas informadas não corresponde à " +
                    "quantidade de parcelas do grupo original");
            GruposPlanoOriginal.Add(grupo);
            // Dictionary.Add throws if a group with the same Sequencial was already registered.
            this.parcelasRecebidas.Add(grupo.Sequencial, parcelasRecebidas);
            this.parcelasPendentes.Add(grupo.Sequencial, parcelasPendentes);
        }

        /// <summary>
        /// Informa um grupo de recebimento sobre o qual será formado 
        /// um grupo equivalente referente ao novo plano.
        /// </summary>
        /// <param name="grupoModelo">grupo de referencia para novos grupos</param>
        public void InformarGrupoModeloNovoPlano(GrupoRecebimentoPadrao grupoModelo) {
            InformarGrupoModeloNovoPlano(grupoModelo, decimal.Zero);
        }

        /// <summary>
        /// Informa um grupo de recebimento modelo, que será utilizado para 
        /// construção de novos grupos, além do saldo devedor atualizado customizado
        /// pelo usuário para o grupo.
        /// </summary>
        /// <param name="grupoModelo">modelo de criação de grupos</param>
        /// <param name="valorAtualizadoCustomizado">saldo devedor total do grupo que 
        /// será criado desse tipo</param>
        public void InformarGrupoModeloNovoPlano(GrupoRecebimentoPadrao grupoModelo,
            decimal valorAtualizadoCustomizado) {
            if (grupoModelo == null) throw new ArgumentNullException();
            DetalhamentoGrupoRecebimento detalhamento = new DetalhamentoGrupoRecebimento();
            detalhamento.GrupoModelo = grupoModelo;
            // Zero means not customised; any positive value puts the whole plan in customised
            // mode.
            detalhamento.ValorCustomizado = valorAtualizadoCustomizado;
            NovoPlano.Add(detalhamento);
        }

        /// <summary>
        /// Informa cotações com índices de correção monetária.
        /// </summary>
        /// <param name="cotacoesIndices">conjunto de cotações 
        /// que represente um índice</param>
        public void InformarIndicesCorrecaoMonetaria(List<Cotacao> cotacoesIndices) {
            // A null or empty list is ignored; the index currency is taken from the first
            // quotation.
            if (cotacoesIndices != null && cotacoesIndices.Count > 0) {
                Moeda moeda = cotacoesIndices[0].Codigo;
                // Supplying a second list for the same currency throws, because Dictionary.Add
                // rejects duplicate keys.
                this.cotacoesIndices.Add(moeda.AutoId, cotacoesIndices);
            }
        }

        /// <summary>
        /// Informa os períodos onde os reajustes devem ser desconsiderados no
        /// cálculo.
        /// </summary>
        /// <param name="periodosSemReajuste">períodos informados</param>
        public void InformarPeriodosSemReajustes(List<PeriodoSemReajusteCarteira> periodosSemReajuste) {
            // May be left null; it is passed to the calculators as given.
            this.periodosSemReajuste = periodosSemReajuste;
        }

        /// <summary>
        /// Efetua o cálculo do novo plano de financiamento sob responsabilidade 
        /// dessa instância.
        /// </summary>
        public void CalcularNovoPlano() {
            // Order matters: balances are computed from the original groups before they are cut
            // down to paid instalments, and parcels need the generated groups, which the final
            // re-correction then overwrites.
            CrivoParametrizacao();
            // Index with the SALDO_DEVEDOR_PRINCIPAL, SALDO_DEVEDOR_ATUALIZADO, JUROS and CORRECAO
            // constants; every position is a sum over all original groups.
            decimal[] retorno = CalcularValoresAtualizados();
            // This must come after the balance calculation, because it rewrites QuantidadeParcelas
            // and ValorPrincipal of the same group objects the calculator reads.
            AlterarGruposOriginaisDeixandoSomenteValoresRecebidos();
            decimal[] saldoDevedorPrincipal = RatearSaldoDevedorPrincipal(retorno[SALDO_DEVEDOR_PRINCIPAL]);
            decimal[] saldoDevedorAtualizado = RatearSaldoDevedorAtualizado(retorno[SALDO_DEVEDOR_ATUALIZADO]);
            // Fills GrupoGerado on every detail, which CriarNovasParcelas uses as its weights.
            CriarNovosGrupos(saldoDevedorPrincipal, saldoDevedorAtualizado);
            CriarNovasParcelas(retorno[JUROS], retorno[CORRECAO]);
            // Replaces the principal, interest and correction of the parcels just created with
            // values from a calculator per new group.
            ReajustarNovasParcelas();
        }
        
        /// <summary>
        /// Critica a parametrização antes de iniciar os cálculos.
        /// </summary>
        private void CrivoParametrizacao() {
            // DataReferencia starts as today, so this check only fails if MinValue was assigned
            // explicitly.
            if (DataReferencia == DateTime.MinValue)
                throw new InvalidOperationException("sem data de referência");
            if (GruposPlanoOriginal == null || GruposPlanoOriginal.Count == 0)
                throw new InvalidOperationException("sem grupo original");
            if (NovoPlano == null || NovoPlano.Count == 0)
                throw new InvalidOperationException("sem grupo de recebimento modelo");
            // Only the first model group's model is checked for being active.
            if (!NovoPlano[0].GrupoModelo.Modelo.Ativo)
                throw new InvalidOperationException("Grupo de recebimento de modelo de recebimento inativo.");
        }
        
        /// <summary>
        /// Calcula os saldos devedores atualizados, com base em
        /// informações de parcelas pendentes.
        /// </summary>
        /// <returns>vetor com atualização dos seguintes valores:
        /// [saldoDevedorPrincipal],[saldoDevedorAtualizado],
        /// [juros],[correção monetária].</returns>
        private decimal[] CalcularValoresAtualizados() {
            // Five slots, one per position constant; OUTROS is already included in
            // SALDO_DEVEDOR_ATUALIZADO.
            decimal[] retorno = new decimal[5];
            foreach (GrupoRecebimento grupo in GruposPlanoOriginal) {
                decimal saldoDevedorPrincipal = CalcularSaldoDevedorPrincipal(grupo);

                // o calculador deve emular o carteira clientes (calcular com base em data referência e não data atual)
                Parcelador calculador = ConstruirCalculadorSaldoDevedorPresenteProRataDie(grupo, saldoDevedorPrincipal);
                calculador.Calcular(null);

                decimal juros = calculador.ObterValorJuros(1);
                decimal correcao = calculador.ObterValorCorrecaoMonetaria(1);
                decimal outrosLancamentosRelacionadosInadimplemento =
                    TotalizarLancamentosComplementaresPendentes(grupo);
                // Updated balance = open principal + interest + correction + late charges. For
                // example 10000.00 + 150.00 + 80.00 + 20.00 = 10250.00.
                decimal saldoDevedorAtualizado = saldoDevedorPrincipal + juros + correcao +
                    outrosLancamentosRelacionadosInadimplemento;

                retorno[SALDO_DEVEDOR_PRINCIPAL] += saldoDevedorPrincipal;
                retorno[SALDO_DEVEDOR_ATUALIZADO] += saldoDevedorAtualizado;
                retorno[JUROS] += juros;
                retorno[OUTROS] += outrosLancamentosRelacionadosInadimplemento;
                retorno[CORRECAO] += correcao;
            }
            return retorno;
        }

        /// <summary>
        /// Constrói o Parcelador utilizado no cálculo do saldo devedor presente
        /// no próprio carteira clientes pro-rata-die.
        /// </summary>
        /// <param name="grupo">grupo de recebimento relacionado ao cálculo</param>
        /// <param name="saldoDevedorPrincipal">saldo principal em aberto</param>
        /// <returns>calculador de juros, multa e correção</returns>
        private Parcelador ConstruirCalculadorSaldoDevedorPresenteProRataDie(GrupoRecebimento grupo,
            decimal saldoDevedorPrincipal) {
            BuilderParcelador builder = new BuilderParcelador(grupo, 1, decimal.Zero, decimal.Zero, false)
                .ComIndicesCorrecaoMonetaria(ObterIndicesCorrecaoMonetaria(grupo.IndiceCorrecao))
                .ConsiderandoPeriodosSemReajustesModo2(periodosSemReajuste, grupo);
            if (grupo.IndiceCorrecaoAposEntrega != null) {
                // no carteira clientes a data base de início de correção é a data-limite para
                // reajustes antes da entrega.
                builder.ComIndicesCorrecaoMonetariaAposEntrega(
                    ObterIndicesCorrecaoMonetaria(grupo.IndiceCorrecaoAposEntrega),
                    grupo.Proposta.UnidadeVendida.DataRealizadaEntrega);
            }
            Parcelador calculador = builder.BuildParceladorMudancaPlano(saldoDevedorPrincipal, DataReferencia);
            return calculador;
        }

        /// <summary>
        /// Obtém o array de cotações relacionado à moeda informada.
        /// </summary>
        /// <param name="indice">informa a moeda</param>
        /// <returns>cotações relorionadas ou <code>null</code> caso nenhuma esteja relacionada</returns>
        private List<Cotacao> ObterIndicesCorrecaoMonetaria(Moeda indice) {
            List<Cotacao> retorno = null;
            // A null index, or a currency with no quotations supplied, yields null rather than an
            // exception.
            if (indice != null && cotacoesIndices.ContainsKey(indice.AutoId)) 
                retorno = cotacoesIndices[indice.AutoId];
            return retorno;
        }

        /// <summary>
        /// Altera os grupos originais deixando somente parcelas recebidas
        /// para manter o histórico do plano original em atualizações no banco.
        /// </summary>
        private void AlterarGruposOriginaisDeixandoSomenteValoresRecebidos() {
            foreach (GrupoRecebimento grupo in GruposPlanoOriginal) {
                AlterarGrupoDeixandoSomenteValorRecebido(grupo);
            }
        }

        /// <summary>
        /// Altera um grupo deixando como valores válidos somente
        /// valores recebidos.
        /// </summary>
        /// <param name="grupoAlterado">grupo original</param>
        private void AlterarGrupoDeixandoSomenteValorRecebido(GrupoRecebimento grupoAlterado) {
            // Throws KeyNotFoundException if the group was not registered through
            // InformarGrupoPlanoOriginal.
            short parcelasPagas = (short) parcelasRecebidas[grupoAlterado.Sequencial].Count;
            // A group with nothing paid is kept as one zero-valued instalment instead of being
            // removed, so it still exists in the persisted history.
            if (parcelasPagas == 0) {
                grupoAlterado.QuantidadeParcelas = 1;
                grupoAlterado.ValorPrincipal = decimal.Zero;
                grupoAlterado.ValorParcelas = decimal.Zero;
                grupoAlterado.PercentualPrecoVenda = decimal.Zero;
            } else {
                grupoAlterado.QuantidadeParcelas = parcelasPagas;
                // The principal becomes the paid instalments at their face value. For example 3 ×
                // 1250.00 = 3750.00, and with a sale value of 150000.00 the percentage is 0.0250.
                grupoAlterado.ValorPrincipal = decimal.Round(parcelasPagas * grupoAlterado.ValorParcelas, 2);
                // A missing proposal, or a sale value of zero, gives a percentage of zero rather
                // than dividing by zero.
                grupoAlterado.PercentualPrecoVenda = grupoAlterado.Proposta != null &&
                    grupoAlterado.Proposta.ValorVenda > decimal.Zero ?
                    decimal.Round(grupoAlterado.ValorPrincipal / grupoAlterado.Proposta.ValorVenda, 4) :
                    decimal.Zero;
            }            
        }

        /// <summary>
        /// Calcula o rateio de um valor total atualizado, considerando
        /// os pesos definidos nos grupos do plano novo.
        /// </summary>
        /// <param name="acumuladorSaldoDevedorPrincipal">saldo devedor original total</param>
        /// <returns>valor rateado</returns>
        private decimal[] RatearSaldoDevedorPrincipal(decimal acumuladorSaldoDevedorPrincipal) {
            bool customizado;
            decimal[] pesosPercentualGruposPadroes, pesosValorCustomizadoGruposPadroes;
            decimal totalCustomizado;
            ObterPesosGrupos(out customizado, out pesosPercentualGruposPadroes,
                out pesosValorCustomizadoGruposPadroes, out totalCustomizado);
            // The principal is split in proportion to the customised values when any exist,
            // otherwise in proportion to each model's PercentualPrecoVenda.
            decimal[] rateado = customizado ?
                UtilidadesGn.Ratear(acumuladorSaldoDevedorPrincipal, pesosValorCustomizadoGruposPadroes) :
                UtilidadesGn.Ratear(acumuladorSaldoDevedorPrincipal, pesosPercentualGruposPadroes);
            return rateado;
        }

        /// <summary>
        /// Calcula o rateio de um valor total atualizado, considerando
        /// os pesos definidos nos grupos do plano novo.
        /// </summary>
        /// <param name="acumuladorSaldoDevedorAtualizado">saldo devedor atualizado 
        /// total</param>
        /// <returns>valor rateado</returns>
        private decimal[] RatearSaldoDevedorAtualizado(decimal acumuladorSaldoDevedorAtualizado) {
            bool customizado;
            decimal[] pesosPercentualGruposPadroes, pesosValorCustomizadoGruposPadroes;
            decimal totalCustomizado;
            ObterPesosGrupos(out customizado, out pesosPercentualGruposPadroes,
                out pesosValorCustomizadoGruposPadroes, out totalCustomizado);
            // With customised values, the user's amounts are used as they are, without a
            // proportional split; the updated total only has to match them within the tolerance.
            decimal[] rateado = customizado ?
                pesosValorCustomizadoGruposPadroes :
                UtilidadesGn.Ratear(acumuladorSaldoDevedorAtualizado, pesosPercentualGruposPadroes);
            if (customizado) {
                decimal diferenca = Math.Abs(acumuladorSaldoDevedorAtualizado - totalCustomizado);
                // The tolerance is 0.50. For example, a total of 10000.00 accepts customised
                // values summing to 10000.40 but throws at 10000.60.
                if (diferenca > TOLERANCIA_DIFERENCA_VALORES_CUSTOMIZADOS)
                    throw new InvalidOperationException(String.Format(
                        "total customizado não bate com o total atualizado: {0} vs {1}",
                        totalCustomizado, acumuladorSaldoDevedorAtualizado));
            }
            return rateado;
        }

        /// <summary>
        /// Calcula os pesos (percentuais ou proporções financeiras) utilizados nos 
        /// rateios de valores noa grupos.
        /// </summary>
        /// <param name="customizado">informa se um conjunto de valores customizados foram especificadas
        /// pelo usuário</param>
        /// <param name="pesosPercentualGruposPadroes">pesos relativos ao valor de venda da proposta</param>
        /// <param name="pesosValorCustomizadoGruposPadroes">pesos relativos ao total da soma dos grupos</param>
        /// <param name="totalCustomizado">total informado se customizado</param>
        private void ObterPesosGrupos(out bool customizado,
            out decimal[] pesosPercentualGruposPadroes,
            out decimal[] pesosValorCustomizadoGruposPadroes,
            out decimal totalCustomizado) {
            customizado = false;
            int i = 0;
            pesosPercentualGruposPadroes = new decimal[NovoPlano.Count];
            pesosValorCustomizadoGruposPadroes = new decimal[NovoPlano.Count];
            totalCustomizado = decimal.Zero;
            foreach (DetalhamentoGrupoRecebimento modelo in NovoPlano) {
                pesosPercentualGruposPadroes[i] = modelo.GrupoModelo.PercentualPrecoVenda;
                pesosValorCustomizadoGruposPadroes[i] = modelo.ValorCustomizado;
                totalCustomizado += modelo.ValorCustomizado;
                // A single positive value switches the whole plan to customised mode; models left
                // at zero then get a weight of zero and receive nothing.
                if (modelo.ValorCustomizado > 0) customizado = true;
                i++;
            }
        }

        /// <summary>
        /// Obtém os grupos de recebimento do plano original.
        /// </summary>
        /// <returns>lista de novos grupos</returns>
        public List<GrupoRecebimento> ObterGruposPlanoOriginal() {
            // Returns a new list so callers cannot add or remove original groups; the group
            // objects themselves are shared.
            return new List<GrupoRecebimento>(GruposPlanoOriginal);
        }

        /// <summary>
        /// Obtém os grupos de recebimento do novo plano.
        /// </summary>
        /// <returns>lista de novos grupos</returns>
        public List<GrupoRecebimento> ObterGruposNovoPlano() {
            List<GrupoRecebimento> retorno = new List<GrupoRecebimento>();
            foreach (DetalhamentoGrupoRecebimento detalhe in NovoPlano) {
                // GrupoGerado stays null until CalcularNovoPlano has run.
                retorno.Add(detalhe.GrupoGerado);
            }
            return retorno;
        }

        /// <summary>
        /// Obtém o grupo modelo em que um determinado grupo do novo plano 
        /// foi baseado.
        /// </summary>
        /// <param name="grupoNovoPlano">grupo do novo plano</param>
        /// <returns>grupo de recebimento padrão</returns>
        public GrupoRecebimentoPadrao ObterGrupoPadraoOrigem(GrupoRecebimento grupoNovoPlano) {
            GrupoRecebimentoPadrao retorno = null;
            DetalhamentoGrupoRecebimento detalhe = Encontrar(grupoNovoPlano);
            if (detalhe != null) retorno = detalhe.GrupoModelo;
            return retorno;
        }

        /// <summary>
        /// Obtém o saldo devedor atualizado de um grupo do novo plano.
        /// </summary>
        /// <param name="grupoNovoPlano">grupo do novo plano</param>
        /// <returns>saldo devedor atualizado</returns>
        public decimal ObterValorAtualizadoGrupo(GrupoRecebimento grupoNovoPlano) {
            decimal retorno = decimal.Zero;
            DetalhamentoGrupoRecebimento detalhe = Encontrar(grupoNovoPlano);
            if (detalhe != null) retorno = detalhe.ValorAtualizadoGrupo;
            return retorno;
        }

        /// <summary>
        /// Obtém uma parcela do novo plano.
        /// </summary>
        /// <param name="grupoNovoPlano">grupo do novo plano</param>
        /// <param name="parcela">número da parcela</param>
        /// <returns>parcela</returns>
        public ParcelaPlanoFinanciamento ObterParcela(GrupoRecebimento grupoNovoPlano,
            int parcela) {
            if (grupoNovoPlano == null) throw new ArgumentNullException();
            DetalhamentoGrupoRecebimento detalhe = Encontrar(grupoNovoPlano);
            if (detalhe == null)
                throw new InvalidOperationException(grupoNovoPlano.Descricao);
            // The parcel number is 1-based; a number outside 1 to the count throws
            // ArgumentOutOfRangeException.
            return detalhe.NovasParcelas[parcela - 1];
        }

        /// <summary>
        /// Calcula o saldo devedor principal atualizado de um grupo do plano
        /// original, com base em seu conjunto de parcelas pendentes informado
        /// para início do processamento do cálculo.
        /// </summary>
        /// <param name="grupo">grupo original</param>
        /// <returns>saldo devedor do grupo</returns>
        private decimal CalcularSaldoDevedorPrincipal(GrupoRecebimento grupo) {
            decimal retorno = decimal.Zero;
            foreach (ParcelaPlanoFinanciamento parcela in 
                parcelasPendentes[grupo.Sequencial]) retorno += parcela.ValorPrincipal;
            return retorno;
        }

        /// <summary>
        /// Calcula o saldo devedor relacionado ao inadimplemento, com base 
        /// em seu conjunto de parcelas pendentes informado, para início 
        /// do processamento do cálculo.
        /// </summary>
        /// <param name="grupo">grupo original</param>
        /// <returns>saldo devedor total relacionado ao inadimplemento</returns>
        private decimal TotalizarLancamentosComplementaresPendentes(GrupoRecebimento grupo) {
            decimal retorno = decimal.Zero;

            foreach (ParcelaPlanoFinanciamento parcela in
                parcelasPendentes[grupo.Sequencial]) {
                // Complementary debits reduce the total while the other charges increase it, so
                // the result can be negative.
                retorno += parcela.ValorJurosAtraso + 
                    parcela.ValorMultaAtraso + 
                    parcela.ValorCorrecaoAlteracaoPlano +
                    parcela.ValorJurosAlteracaoPlano +
                    parcela.ValorJurosAtrasoAlteracaoPlano +
                    parcela.ValorMultaAtrasoAlteracaoPlano +
                    parcela.ValorOutrosCreditosComplementares -
                    parcela.ValorOutrosDebitosComplementares; 
            }
            return retorno;
        }

        /// <summary>
        /// Cria os novos grupos, com base em modelos e valores rateados.
        /// </summary>
        /// <param name="rateioSaldoDevedorPrincipal">referencia para valores rateados 
        /// do saldo devedor principal</param>
        /// <param name="rateioSaldoDevedorAtualizado">referencia para valores rateados 
        /// do saldo devedor atualizado</param>
        private void CriarNovosGrupos(decimal[] rateioSaldoDevedorPrincipal,
            decimal[] rateioSaldoDevedorAtualizado) {
            int i = 0;

            foreach (DetalhamentoGrupoRecebimento detalhe in NovoPlano) {
                detalhe.ValorAtualizadoGrupo = rateioSaldoDevedorAtualizado[i];

                GrupoRecebimento novoGrupo = new GrupoRecebimento(detalhe.GrupoModelo.BrabevexPb);
                // Every new group belongs to the first original group's proposal.
                novoGrupo.Proposta = GruposPlanoOriginal[0].Proposta;
                // New groups are numbered after the original ones. For example, with 2 original
                // groups and 3 models the new sequence numbers are 3, 4 and 5.
                novoGrupo.Sequencial = (short) (GruposPlanoOriginal.Count + i + 1);
                novoGrupo.DiasCarenciaJuros = DiasCarenciaJuros;
                novoGrupo.DiasCarenciaMulta = DiasCarenciaMulta;
                novoGrupo.PercentualJurosDiaAtraso = PercentualJurosAtraso;
                novoGrupo.PercentualMultaAtraso = PercentualMultaAtraso;
                // The readjustment base date of the new groups is the reference date, not the
                // original groups' dates.
                novoGrupo.DataBaseReajuste = DataReferencia;
                novoGrupo.DataInicioReajuste = detalhe.GrupoModelo.DataInicioReajuste;
                novoGrupo.DataPrimeiroVencimento = detalhe.GrupoModelo.DataPrimeiroVencimento;
                novoGrupo.QuantidadeParcelas = detalhe.GrupoModelo.QuantidadeParcelas;

                novoGrupo.ValorPrincipal = rateioSaldoDevedorPrincipal[i];
                // Rounding to cents can leave a remainder. For example 10000.00 / 3 = 3333.33 per
                // instalment; ReajustarNovasParcelas later replaces these amounts.
                novoGrupo.ValorParcelas = decimal.Round(novoGrupo.ValorPrincipal / 
                    novoGrupo.QuantidadeParcelas, 2);
                // Throws DivideByZeroException if the proposal's sale value is zero, unlike the
                // guarded division used for the original groups.
                novoGrupo.PercentualPrecoVenda = decimal.Round(novoGrupo.ValorPrincipal /
                    novoGrupo.Proposta.ValorVenda, 4);
                novoGrupo.CobrarTaxaBoleto = detalhe.GrupoModelo.CobrarTaxaBoleto;
                novoGrupo.Correcao = detalhe.GrupoModelo.Correcao;
                novoGrupo.Deflacao = detalhe.GrupoModelo.Deflacao;
                novoGrupo.Descricao = detalhe.GrupoModelo.Descricao;
                novoGrupo.IncidenciaJurosSoAposEntreg = detalhe.GrupoModelo.IncidenciaJurosSoAposEntreg;
                novoGrupo.IndiceCorrecao = detalhe.GrupoModelo.IndiceCorrecao;
                novoGrupo.IndiceCorrecaoAposEntrega = detalhe.GrupoModelo.IndiceCorrecaoAposEntrega;
                novoGrupo.RecebeValorSeguro = detalhe.GrupoModelo.RecebeValorSeguro;
                novoGrupo.Retroagir = detalhe.GrupoModelo.Retroagir;
                novoGrupo.TaxaJurosMensal = detalhe.GrupoModelo.TaxaJurosMensal;
                // The amortisation type comes from the model's plan (Modelo), not from the group
                // model itself.
                novoGrupo.TipoAmortizacao = detalhe.GrupoModelo.Modelo.SistemaAmortizacao;
                novoGrupo.TipoSerie = detalhe.GrupoModelo.TipoSerie;
                novoGrupo.TirarCorrecaoAntecipacaoParcel = detalhe.
                    GrupoModelo.TirarCorrecaoAntecipacaoParcel;
                detalhe.GrupoGerado = novoGrupo;
                i++;
            }
        }

        /// <summary>
        /// Cria os conjuntos de parcelas de cada grupo do novo plano.
        /// No caso do total de juros relacionados à alteração de plano e da
        /// correção monetária associada a parcelas legadas que participam 
        /// do novo plano, esses valores devem sofrer rateio e sua distribuição 
        /// deve levar em consideração:
        /// 
        /// a) percentual de preço de venda
        /// 
        /// b) valor principal das parcelas geradas
        /// </summary>
        /// <param name="totalJurosDessaAlteracaoPlano">soma de juros em atraso gerado nessa
        /// alteração de plano</param>
        /// <param name="totalCorrecaoDessaAlteracaoPlano">soma dos valores de correção monetária
        /// para parcelas legadas relevadas nessa alteração de plano</param>
        private void CriarNovasParcelas(decimal totalJurosDessaAlteracaoPlano, decimal totalCorrecaoDessaAlteracaoPlano) {
            decimal totalCorrecao = decimal.Zero;
            decimal totalJuros = decimal.Zero;
            decimal totalMulta = decimal.Zero;
            decimal totalJurosAtraso = decimal.Zero;
            decimal totalMultaAtraso = decimal.Zero;
            decimal totalJurosAtrasoAlteracaoPlano = decimal.Zero;
            decimal totalOutrosCreditos = decimal.Zero;
            decimal totalOutrosDebitos = decimal.Zero;

            // Sums the pending charges of all original groups together; their origin group is not
            // kept in the new plan.
            foreach (int chave in parcelasPendentes.Keys) {
                foreach (ParcelaPlanoFinanciamento parcela in
                    parcelasPendentes[chave]) {
                    ParcelaPlanoFinanciamento aberta = parcela;
                    totalCorrecao += aberta.ValorCorrecaoAlteracaoPlano;
                    totalJuros += aberta.ValorJurosAlteracaoPlano;
                    totalMultaAtraso += aberta.ValorMultaAtraso;
                    totalJurosAtraso += aberta.ValorJurosAtraso;
                    totalMulta += aberta.ValorMultaAtrasoAlteracaoPlano;
                    totalJurosAtrasoAlteracaoPlano += aberta.ValorJurosAtrasoAlteracaoPlano;
                    totalOutrosCreditos += aberta.ValorOutrosCreditosComplementares;
                    totalOutrosDebitos += aberta.ValorOutrosDebitosComplementares;
                }
            }

            int j = 0;
            // Each charge is split across groups in proportion to the principal each new group
            // received, and then within the group across its instalments.
            decimal[] pesosPrincipal = new decimal[NovoPlano.Count];
            foreach (DetalhamentoGrupoRecebimento detalhe in NovoPlano) {
                DetalhamentoGrupoRecebimento novo = detalhe;
                pesosPrincipal[j++] = novo.GrupoGerado.ValorPrincipal;
            }
            decimal[] rateioCorrecao = UtilidadesGn.Ratear(totalCorrecaoDessaAlteracaoPlano + totalCorrecao,
                pesosPrincipal);
            decimal[] rateioJuros = UtilidadesGn.Ratear(totalJurosDessaAlteracaoPlano + totalJuros,
                pesosPrincipal);
            // Late interest and late fine from the old parcels have no separate field on the new
            // parcels; they are added to the plan-change fine and interest below.
            decimal[] rateioMulta = UtilidadesGn.Ratear(totalMultaAtraso, pesosPrincipal);
            decimal[] rateioJurosAtraso = UtilidadesGn.Ratear(totalJurosAtraso, pesosPrincipal);
            decimal[] rateioOutrosCreditos = UtilidadesGn.Ratear(totalOutrosCreditos, pesosPrincipal);
            decimal[] rateioOutrosDebitos = UtilidadesGn.Ratear(totalOutrosDebitos, pesosPrincipal);
            decimal[] rateioMultaAlteracaoPlano = UtilidadesGn.Ratear(totalMulta, pesosPrincipal);
            decimal[] rateioJurosAtrasoAlteracaoPlano = UtilidadesGn.Ratear(totalJurosAtrasoAlteracaoPlano, pesosPrincipal);
            
            j = 0;
            foreach (DetalhamentoGrupoRecebimento detalhe in NovoPlano) {
                DetalhamentoGrupoRecebimento novo = detalhe;
                GrupoRecebimento grupo = novo.GrupoGerado;
                // Clearing first means a repeated calculation does not append a second set of
                // parcels.
                novo.NovasParcelas.Clear();
                decimal[] correcoesNoGrupo = 
                    UtilidadesGn.Ratear(rateioCorrecao[j], grupo.QuantidadeParcelas);
                decimal[] jurosNoGrupo = 
                    UtilidadesGn.Ratear(rateioJuros[j], grupo.QuantidadeParcelas);
                decimal[] multaNoGrupo = 
                    UtilidadesGn.Ratear(rateioMulta[j], grupo.QuantidadeParcelas);
                decimal[] jurosAtrasoNoGrupo = 
                    UtilidadesGn.Ratear(rateioJurosAtraso[j], grupo.QuantidadeParcelas);
                decimal[] outrosCreditosNoGrupo = 
                    UtilidadesGn.Ratear(rateioOutrosCreditos[j], grupo.QuantidadeParcelas);
                decimal[] outrosDebitosNoGrupo = 
                    UtilidadesGn.Ratear(rateioOutrosDebitos[j], grupo.QuantidadeParcelas);
                decimal[] multaAlteracaoPlanoNoGrupo =
                    UtilidadesGn.Ratear(rateioMultaAlteracaoPlano[j], grupo.QuantidadeParcelas);
                decimal[] jurosAtrasoAlteracaoPlanoNoGrupo =
                    UtilidadesGn.Ratear(rateioJurosAtrasoAlteracaoPlano[j], grupo.QuantidadeParcelas);

                for (int i = 0; i < grupo.QuantidadeParcelas; i++) {
                    ParcelaPlanoFinanciamento parcela = new ParcelaPlanoFinanciamento();
                    parcela.Numero = i + 1;
                    // Due dates step by the series periodicity in months. For example, a first due
                    // date of the 10th with periodicity 3 gives the 10th of months 0, 3, 6 and so
                    // on.
                    parcela.Data = grupo.DataPrimeiroVencimento.AddMonths(grupo.TipoSerie.Periodicidade * i);
                    // Provisional value; overwritten by the calculator in ReajustarNovasParcelas.
                    parcela.ValorPrincipal = grupo.ValorParcelas;
                    parcela.ValorMultaAtrasoAlteracaoPlano = multaNoGrupo[i] + multaAlteracaoPlanoNoGrupo[i];
                    parcela.ValorJurosAtrasoAlteracaoPlano = jurosAtrasoNoGrupo[i] + jurosAtrasoAlteracaoPlanoNoGrupo[i];
                    parcela.ValorCorrecaoAlteracaoPlano = correcoesNoGrupo[i];
                    parcela.ValorJurosAlteracaoPlano = jurosNoGrupo[i];
                    parcela.ValorOutrosCreditosComplementares = outrosCreditosNoGrupo[i];
                    parcela.ValorOutrosDebitosComplementares = outrosDebitosNoGrupo[i];
                    novo.NovasParcelas.Add(parcela);
                }
                j++;
            }
        }

        /// <summary>
        /// Reajusta, se necessário, valores de correção monetária, com
        /// base em índices informados.
        /// </summary>
        private void ReajustarNovasParcelas() {
            foreach (DetalhamentoGrupoRecebimento detalhe in NovoPlano) {
                GrupoRecebimento grupo = detalhe.GrupoGerado;

                // The legacy plan-change charges added to the new parcels are passed in so the
                // calculator accounts for them in the instalments.
                BuilderParcelador builder = new BuilderParcelador(grupo, grupo.QuantidadeParcelas,
                    detalhe.TotalLegadoAlteracaoPlanoNovasParcelas, decimal.Zero, false).
                    ComIndicesCorrecaoMonetaria(ObterIndicesCorrecaoMonetaria(grupo.IndiceCorrecao)).
                    ConsiderandoPeriodosSemReajustes(periodosSemReajuste);
                if (grupo.IndiceCorrecaoAposEntrega != null) {
                    // no carteira clientes a data base de início de correção é a data-limite para
                    // reajustes antes da entrega.
                    builder.ComIndicesCorrecaoMonetariaAposEntrega(
                        ObterIndicesCorrecaoMonetaria(grupo.IndiceCorrecaoAposEntrega),
                        GruposPlanoOriginal[0].Proposta.UnidadeVendida.DataRealizadaEntrega);
                }
                Parcelador calculador = builder.Build();
                calculador.Calcular(null);

                // The calculator's instalment numbers are 1-based, while the list is 0-based.
                for (int i = 0; i < grupo.QuantidadeParcelas; i++) {
                    detalhe.NovasParcelas[i].ValorPrincipal = calculador.ObterValorPrincipalParcela(i + 1);
                    detalhe.NovasParcelas[i].ValorJuros = calculador.ObterValorJuros(i + 1);
                    detalhe.NovasParcelas[i].ValorCorrecao = calculador.ObterValorCorrecaoMonetaria(i + 1);
                }
            }
        }

        /// <summary>
        /// Recupera o detalhamente que contenha as informações do grupo informado.
        /// </summary>
        /// <param name="grupoNovoPlano">grupo gerado no novo plano</param>
        /// <returns>detalhamento do grupo</returns>
        private DetalhamentoGrupoRecebimento Encontrar(GrupoRecebimento grupoNovoPlano) {
            DetalhamentoGrupoRecebimento retorno = null;
            foreach (DetalhamentoGrupoRecebimento det in NovoPlano) {
                // The casts to object force a reference comparison, so any overloaded == operator
                // on GrupoRecebimento is not used.
                if ((object) det.GrupoGerado == (object) grupoNovoPlano) {
                    retorno = det;
                    break;
                }
            }
            return retorno;
        }

        #region Classe de detalhamento de cada grupo do novo plano
        /// <summary>
        /// Pairs a model group and its optional customised value with the group and parcels
        /// generated from it during the calculation.
        /// </summary>
        private class DetalhamentoGrupoRecebimento {
            private GrupoRecebimentoPadrao _grupoModelo;
            private decimal _valorCustomizado;

            private GrupoRecebimento _grupoGerado;
            private decimal _valorAtualizadoGrupo;
            /// <summary>
            /// Read-only so the list reference stays the same; its content is cleared and rebuilt
            /// on each calculation.
            /// </summary>
            private readonly List<ParcelaPlanoFinanciamento> _novasParcelas = new List<ParcelaPlanoFinanciamento>();

            /// <summary>
            /// Grupo de recebimento de modelo.
            /// </summary>
            public GrupoRecebimentoPadrao GrupoModelo {
                get { return _grupoModelo; }
                set { _grupoModelo = value; }
            }

            /// <summary>
            /// Valor de customização, se for o caso.
            /// </summary>
            public decimal ValorCustomizado {
                get { return _valorCustomizado; }
                set { _valorCustomizado = value; }
            }

            /// <summary>
            /// Grupo de recebimento já gerado.
            /// </summary>
            public GrupoRecebimento GrupoGerado {
                get { return _grupoGerado; }
                set { _grupoGerado = value; }
            }

            /// <summary>
            /// Valor rateado do saldo devedor atualizado do grupo.
            /// </summary>
            public decimal ValorAtualizadoGrupo {
                get { return _valorAtualizadoGrupo; }
                set { _valorAtualizadoGrupo = value; }
            }

            /// <summary>
            /// Total das parcelas do grupo para lançamentos financeiros legados à 
            /// alteração de plano.
            /// </summary>
            public decimal TotalLegadoAlteracaoPlanoNovasParcelas {
                // Recomputed on every read from the current parcels, so it reflects whatever
                // CriarNovasParcelas last produced.
                get {
                    decimal retorno = decimal.Zero;
                    foreach (ParcelaPlanoFinanciamento parcela in NovasParcelas)
                        retorno += parcela.TotalLegadoAlteracaoPlano;
                    return retorno;

                }
            }
            /// <summary>
            /// Parcelas geradas.
            /// </summary>
            public List<ParcelaPlanoFinanciamento> NovasParcelas {
                get { return _novasParcelas; }
            }
        }
        #endregion
    }
}
