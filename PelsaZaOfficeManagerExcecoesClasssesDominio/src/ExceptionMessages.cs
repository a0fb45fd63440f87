namespace PelsaZa.OfficeManager.ExcecoesClasssesDominio
{
	/// <summary>Números das mensagens de erro do pacote Constantes.PACOTE_MENSAGENS_ERRO (tabela brabevex_message).</summary>
	public class ExceptionMessages
	{
		public const int PessoaNaoEncontrada = 1;
		public const int EnderecoNaoEncontrado = 2;
		public const int EstadoNaoEncontrado = 3;
		public const int CidadeNaoEncontrada = 4;
		public const int PaisNaoEncontrado = 5;
		public const int IEInvalida = 6;
		public const int IMInvalida = 7;
	}
}
