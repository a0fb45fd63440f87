namespace PelsaZa.SGE.NotasFiscais.ControleGn
{
	/// <summary>indIEDest: the recipient's state registration status.</summary>
	public enum IndicadorInscricaoEstadual
	{
		CONTRIBUINTE = 1,
		ISENTO = 2,
		NAO_CONTRIBUINTE = 9
	}
}
