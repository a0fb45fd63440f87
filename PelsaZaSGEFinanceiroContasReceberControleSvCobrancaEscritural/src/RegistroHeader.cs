namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
	/// <summary>
	/// Tipo específico de Registro utilizado para um armazenar o conteúdo dos registros
	/// "Header" do arquivo retorno da Caixa.
	/// </summary>
	public class RegistroHeader : Registro
    {
        public string CodigoBanco
        {
            get
            {
                // Bank code in return-header columns 77-79, 0-based offset 76.
                return Ler(76, 3);
            }
        }

        #region Construtor
        /// <summary>
        /// Construtor da classe RegistroHeader.
        /// </summary>
        /// <param name="conteudo">Conteúdo da linha do arquivo retorno que corresponde ao Registro Header</param>
        /// <param name="numeroLinha"></param>
        public RegistroHeader(string conteudo, int numeroLinha)
            : base(conteudo, numeroLinha, TipoRegistro.HEADER)
        {
        }
        #endregion
    }
}
