namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// Define um tipo de centro de resultado dentro da apuração de resultados.
    /// </summary>
    public class PseudoTipoCentroResultado : PseudoEntidadeApuracao
    {
        /// <summary>
        /// Instancia a classe <see cref="PseudoTipoCentroResultado"/>.
        /// </summary>
        public PseudoTipoCentroResultado()
            : base()
        {
        }

        /// <summary>
        /// Instancia a classe <see cref="PseudoTipoCentroResultado"/> informando estrutura e descrição.
        /// </summary>
        public PseudoTipoCentroResultado(string estrutura, string descricao)
            : base(estrutura, descricao, null)
        {
        }
    }
}
