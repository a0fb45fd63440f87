namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// Define uma conta dentro da apuração de resultados.
    /// </summary>
    public class PseudoContaApuracao : PseudoEntidadeApuracao
    {
        /// <summary>
        /// Informa se a conta é sintética (detalhe = false) ou analítica (detalhe = true).
        /// </summary>
        public bool Detalhe
        {
            get { return _detalhe; }
            set { _detalhe = value; }
        }

        /// <summary>
        /// Informa se a conta está ativa.
        /// </summary>
        public bool Ativa
        {
            // In the report, this is the only entity type whose structure is matched against the
            // result groups.
            get { return _ativa; }
            set { _ativa = value; }
        }

        /// <summary>
        /// Instancia a nova classe <see cref="PseudoContaApuracao"/>.
        /// </summary>
        public PseudoContaApuracao()
            : base()
        {
        }

        /// <summary>
        /// Faz uma inicialização da pseudo-entidade, já informando os parâmetros, conforme definido no construtor
        /// sem parâmetros.
        /// </summary>
        /// <param name="estrutura">Estrutura da pseudo-entidade.</param>
        /// <param name="descricao">Descrição da pseudo-entidade.</param>
        /// <param name="superior">Pseudo-entidade superior na hierarquia.</param>
        public PseudoContaApuracao(string estrutura, string descricao, PseudoContaApuracao superior)
            : this(estrutura, descricao, superior, false)
        {
        }

        /// <summary>
        /// Faz uma inicialização de pseudo-entidade, já informando os parâmetros, conforme descrito no construtor
        /// sem parâmetros.
        /// </summary>
        /// <param name="estrutura">Estrutura da pseudo-entidade.</param>
        /// <param name="descricao">Descrição da pseudo-entidade.</param>
        /// <param name="superior">Pseudo-entidade superior na hierarquia.</param>
        /// <param name="detalhe">Informa se é analítica (true) ou sintética (false).</param>
        public PseudoContaApuracao(string estrutura, string descricao, PseudoContaApuracao superior, bool detalhe)
            : this(estrutura, descricao, superior, detalhe, true)
        {
        }

        /// <summary>
        /// Faz uma inicialização da pseudo-entidade, já informando os parâmetros, conforme descrito no construtor
        /// sem parâmetros.
        /// </summary>
        /// <param name="estrutura">Estrutura da pseudo-entidade.</param>
        /// <param name="descricao">Descrição da pseudo-entidade.</param>
        /// <param name="superior">Pseudo-entidade superior na hierarquia.</param>
        /// <param name="detalhe">Informa se é analítica (true) ou sintética (false).</param>
        /// <param name="ativa">Informa se está ativa.</param>
        public PseudoContaApuracao(string estrutura, string descricao, PseudoContaApuracao superior, bool detalhe, bool ativa)
            : base(estrutura, descricao, superior)
        {
            // The shorter constructors reach here with detalhe false and ativa true, so an account
            // built without those arguments is synthetic and active.
            Detalhe = detalhe;
            Ativa = ativa;
        }

        /// <summary>
        /// Neither flag takes part in Equals, GetHashCode or CompareTo. Two accounts with the same
        /// structure share one report row whatever their flags.
        /// </summary>
        private bool _detalhe;
        private bool _ativa;
    }
}
