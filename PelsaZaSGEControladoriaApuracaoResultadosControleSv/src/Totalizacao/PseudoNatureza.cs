namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// Define uma natureza dentro da apuração de resultados.
    /// </summary>
    public class PseudoNatureza : PseudoEntidadeApuracao
    {
        /// <summary>
        /// Instancia a nova classe <see cref="PseudoNatureza"/>.
        /// </summary>
        public PseudoNatureza()
            : base()
        {
        }

        /// <summary>
        /// Instancia a nova classe <see cref="PseudoNatureza"/> informando os parâmetros, conforme
        /// construtor sem parâmetros.
        /// </summary>
        /// <param name="estrutura">Estrutura da pseudo-entidade.</param>
        /// <param name="descricao">Descrição da pseudo-entidade.</param>
        /// <param name="superior">Pseudo-entidade superior na hierarquia.</param>
        public PseudoNatureza(string estrutura, string descricao, PseudoNatureza superior)
            : base(estrutura, descricao, superior)
        {
        }
    }
}
