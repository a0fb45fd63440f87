namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
	/// <summary>
	/// Tipo pouco especializado de Registro que existe para carregar o conteúdo de
	/// registros que são desconhecidos. Se a Caixa acrescentar novos tipos de registro
	/// em seu arquivo retorno e passar a se utilizar de logs para a execução das leituras
	/// do arquivo, este tipo de registro aparecerá para identificar estas situações.
	/// </summary>
	public class RegistroDesconhecido : Registro
    {
        /// <summary>
        /// Holds a line whose type is not recognised, so the content is kept instead of the read
        /// failing.
        /// </summary>
        public RegistroDesconhecido(string conteudo, int numeroLinha)
            : base(conteudo, numeroLinha, TipoRegistro.DESCONHECIDO)
        {
        }
    }
}
