namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>indFinal: whether the buyer is the final consumer.</summary>
	public enum ConsumidorFinal
	{
		NAO = 0,
		SIM = 1
	}
}
