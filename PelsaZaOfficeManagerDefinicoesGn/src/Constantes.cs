namespace PelsaZa.OfficeManager.DefinicoesGn
{
	/// <summary>Constantes comuns do Office Manager.</summary>
	public class Constantes
	{
		/// <summary>Pacote das mensagens de erro dos controles servidores do Office Manager.</summary>
		public const string PACOTE_MENSAGENS_ERRO = "c-OfficeManagerSv";
	}
}
