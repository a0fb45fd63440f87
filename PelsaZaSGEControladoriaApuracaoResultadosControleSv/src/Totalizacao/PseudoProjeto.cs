namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// Define um projeto dentro da apuração de resultados.
    /// </summary>
    public class PseudoProjeto : PseudoEntidadeApuracao
    {
        /// <summary>
        /// Instancia a classe <see cref="PseudoProjeto"/>.
        /// </summary>
        public PseudoProjeto()
            : base()
        {
        }

        /// <summary>
        /// Instancia a classe <see cref="PseudoProjeto"/> infomando estrutura e descrição.
        /// </summary>
        public PseudoProjeto(string estrutura, string descricao)
            : base(estrutura, descricao, null)
        {
        }
    }
}
