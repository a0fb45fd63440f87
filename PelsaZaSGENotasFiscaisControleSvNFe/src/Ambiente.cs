namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>tpAmb: the environment the NF-e is issued in.</summary>
	public enum Ambiente
	{
		PRODUCAO = 1,
		HOMOLOGACAO = 2
	}
}
