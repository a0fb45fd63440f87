namespace PelsaZa.OfficeManager.ExcecoesClasssesDominio
{
	/// <summary>Números de mensagens do pacote "c-OfficeManagerSv" ligadas às imagens.</summary>
	public enum OfficeManagerErrorCodes
	{
		PastaVirtualInexistente = 40,
		ImagemInformadaNaoExiste = 41
	}
}
