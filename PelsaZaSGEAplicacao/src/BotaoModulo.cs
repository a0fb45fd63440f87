/*
 * Holds a rectangular area with a code, a label, a position and a callback that builds a menu tree
 * on demand, and tests whether a point falls inside that area.
 */
using Brabevex.Client.Component;

namespace PelsaZa.SGE.Aplicacao {
    delegate BrabevexSubTreeCollection CriarMenu();

    class BotaoModulo {
        const int ALTURA_PADRAO = 40;
        const int LARGURA_PADRAO = 100;

        internal CriarMenu callbackCriarMenu;
        internal int x;
        internal int y;
        internal string codigo;
        internal string nome;
        /// <summary>
        /// Size stays at the 40 by 100 defaults unless the second constructor sets it.
        /// </summary>
        internal int altura = ALTURA_PADRAO;
        internal int largura = LARGURA_PADRAO;

        internal BotaoModulo(string codigo, string nome, int posX, int posY,
                             CriarMenu callbackCriarMenu) {
            this.codigo = codigo;
            this.nome = nome;
            this.x = posX;
            this.y = posY;
            this.callbackCriarMenu = callbackCriarMenu;
        }

        /// <summary>
        /// Chains to the first constructor, then replaces the default size.
        /// </summary>
        internal BotaoModulo(string codigo, string nome, int posX, int posY, int largura,
                             int altura, CriarMenu callbackCriarMenu)
            : this(codigo, nome, posX, posY, callbackCriarMenu) {
            this.largura = largura;
            this.altura = altura;
        }

        /// <summary>
        /// Edges count as inside: with x = 10 and largura = 100, points from 10 through 110 match,
        /// so the tested span is one unit wider than largura.
        /// </summary>
        internal bool ContemPonto(int x, int y) {
            return x >= this.x && x <= this.x + largura && y >= this.y && y <= this.y + altura;
        }
    }
}
