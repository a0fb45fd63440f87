namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>Weight of a message kept in GeradorNFe.PossiveisErros.</summary>
	public enum TipoMensagem
	{
		ERRO,
		AVISO
	}
}
