/*
 * Builds the ordered list of module buttons for a portal, pairing each new ControleMenu object
 * with fixed screen coordinates. BuildBotoesModulos calls one private factory per module and
 * collects the results in call order. The four buttons on row 618 take their X from shared column
 * constants and pass LARGURA and ALTURA explicitly. Most other buttons pass only two literal
 * coordinates. Three factories return two buttons that share a single controller object. No state
 * is kept between calls, so each call to BuildBotoesModulos creates fresh controllers.
 */
using System.Collections.Generic;

namespace PelsaZa.SGE.ControleCl {

    public class PortalFunilVendaBuilder : PortalBuilder {
        /// <summary>
        /// Only the four row-618 buttons pass these two values; the other buttons use the
        /// two-coordinate constructor, and SpedFiscal passes its own 20 by 20.
        /// </summary>
        private const int LARGURA = 148;
        private const int ALTURA = 58;

        /// <summary>
        /// The columns step by 187, 186 and 180 (427-240, 613-427, 793-613), so the four row-618
        /// buttons are not evenly spaced; changing one constant moves only its own button.
        /// </summary>
        private const int X_COLUNA1 = 240;
        private const int X_COLUNA2 = 427;
        private const int X_COLUNA3 = 613;
        private const int X_COLUNA4 = 793;
        private const int Y_LINHA_INCORPORACAO = 618;

        /// <summary>
        /// The result has 24 entries: 17 single Adds, three pairs from the AddRange calls, and
        /// SpedFiscal last. Callers that rely on position must keep this call order.
        /// </summary>
        public override List<BotaoModulo> BuildBotoesModulos() {
            var botoes = new List<BotaoModulo>();

            // These four calls fill columns 1 to 4 from left to right on the shared
            // Y_LINHA_INCORPORACAO row.
            botoes.Add( BuildBotaoFunilVenda() );
            botoes.Add( BuildBotaoRelacionamentoPosVenda() );
            botoes.Add( BuildBotaoCreditoImobiliario() );
            botoes.Add( BuildBotaoCarteiraClientes() );
            botoes.Add( BuildBotaoOfficeManager() );
            botoes.Add( BuildBotaoBancos() );
            botoes.Add( BuildBotaoContabilidade() );
            botoes.Add( BuildBotaoContasPagar() );
            botoes.Add( BuildBotaoContasReceber() );
            botoes.Add( BuildBotaoEscritaFiscal() );
            botoes.Add( BuildBotaoFluxoCaixa() );
            botoes.Add( BuildBotaoManutencao() );
            botoes.Add( BuildBotaoPatrimonio() );
            botoes.Add( BuildBotaoRepresentantes() );
            botoes.Add( BuildBotaoRPA() );
            botoes.Add( BuildBotaoSpedContribuicoes() );
            botoes.Add( BuildBotaoOrcamentosPedidos() );
            // Each AddRange appends two buttons built around one shared controller, so the list
            // holds the same controller object twice.
            botoes.AddRange( BuildBotoesApuracaoResultados() );
            botoes.AddRange( BuildBotoesFaturamentoSaida() );
            botoes.AddRange( BuildBotoesSuprimentos() );
            botoes.Add( BuildBotaoSpedFiscal() );

            return botoes;
        }

        private BotaoModulo BuildBotaoFunilVenda() {
            return new BotaoModulo( new ControleMenuFunilVenda(), X_COLUNA1, Y_LINHA_INCORPORACAO, LARGURA, ALTURA );
        }

        private BotaoModulo BuildBotaoRelacionamentoPosVenda() {
            return new BotaoModulo( new ControleMenuRelacionamentoPosVenda(), X_COLUNA2, Y_LINHA_INCORPORACAO, LARGURA, ALTURA );
        }

        private BotaoModulo BuildBotaoCreditoImobiliario() {
            return new BotaoModulo( new ControleMenuCreditoImobiliario(), X_COLUNA3, Y_LINHA_INCORPORACAO, LARGURA, ALTURA );
        }

        private BotaoModulo BuildBotaoCarteiraClientes() {
            return new BotaoModulo( new ControleMenuCarteiraClientes(), X_COLUNA4, Y_LINHA_INCORPORACAO, LARGURA, ALTURA );
        }

        private BotaoModulo BuildBotaoOfficeManager() {
            return new BotaoModulo( new ControleMenuOfficeManager(), 197, 200 );
        }

        private BotaoModulo BuildBotaoBancos() {
            return new BotaoModulo( new ControleMenuBancos(), 876, 221 );
        }

        private BotaoModulo BuildBotaoContabilidade() {
            return new BotaoModulo( new ControleMenuContabilidade(), 356, 481 );
        }

        private BotaoModulo BuildBotaoContasPagar() {
            return new BotaoModulo( new ControleMenuContasPagar(), 742, 221 );
        }

        private BotaoModulo BuildBotaoContasReceber() {
            return new BotaoModulo( new ControleMenuContasReceber(), 742, 273 );
        }

        private BotaoModulo BuildBotaoEscritaFiscal() {
            return new BotaoModulo( new ControleMenuEscritaFiscal(), 476, 481 );
        }

        private BotaoModulo BuildBotaoFluxoCaixa() {
            return new BotaoModulo( new ControleMenuFluxoCaixa(), 876, 273 );
        }

        private BotaoModulo BuildBotaoManutencao() {
            return new BotaoModulo( new ControleMenuManutencao(), 748, 436 );
        }

        private BotaoModulo BuildBotaoPatrimonio() {
            return new BotaoModulo( new ControleMenuPatrimonio(), 886, 436 );
        }

        private BotaoModulo BuildBotaoRepresentantes() {
            return new BotaoModulo( new ControleMenuRepresentantes(), 200, 415 );
        }

        private BotaoModulo BuildBotaoRPA() {
            return new BotaoModulo( new ControleMenuRPA(), 600, 343 );
        }

        private BotaoModulo BuildBotaoSpedContribuicoes() {
            return new BotaoModulo( new ControleMenuSpedPisCofins(), 594, 481 );
        }

        private BotaoModulo BuildBotaoOrcamentosPedidos() {
            return new BotaoModulo( new ControleMenuVendas(), 200, 343 );
        }

        /// <summary>
        /// Both buttons get the same ControleMenuApuracaoResultados instance. Their coordinates
        /// differ by 112 in the first value and by 1 in the second (341,343 versus 453,344).
        /// </summary>
        private BotaoModulo[] BuildBotoesApuracaoResultados() {
            var controle = new ControleMenuApuracaoResultados();
            return new BotaoModulo[] {
                new BotaoModulo( controle, 341, 343 ),
                new BotaoModulo( controle, 453, 344 )
            };
        }

        /// <summary>
        /// The two buttons share one ControleMenuFaturamentoSaida object but sit at unrelated
        /// coordinates, 200,482 and 463,200.
        /// </summary>
        private BotaoModulo[] BuildBotoesFaturamentoSaida() {
            var controle = new ControleMenuFaturamentoSaida();
            return new BotaoModulo[] {
                new BotaoModulo( controle, 200, 482 ),
                new BotaoModulo( controle, 463, 200 )
            };
        }

        /// <summary>
        /// Both buttons share one ControleMenuSuprimentos object and have the same second
        /// coordinate, 200, at 349 and 580.
        /// </summary>
        private BotaoModulo[] BuildBotoesSuprimentos() {
            var controle = new ControleMenuSuprimentos();
            return new BotaoModulo[] {
                new BotaoModulo( controle, 349, 200 ),
                new BotaoModulo( controle, 580, 200 )
            };
        }

        /// <summary>
        /// This is the only button outside row 618 that passes an explicit size, 20 by 20, placed
        /// at 1000,700. It is added after all the paired buttons.
        /// </summary>
        private BotaoModulo BuildBotaoSpedFiscal() {
            var controle = new ControleMenuSpedFiscal();
            return new BotaoModulo( controle, 1000, 700, 20, 20 );
        }
    }
}
