namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public interface RegistroTransacao
    {
        /// <summary>
        /// Members every bank's transaction record exposes for settling documents.
        /// </summary>
        bool CobrancaRegistrada { get; }
        System.DateTime DataLiquidacao { get; }
        ComposicaoNumeroDocumentoRetorno NumeroControleParticipante { get; }
    }
}
