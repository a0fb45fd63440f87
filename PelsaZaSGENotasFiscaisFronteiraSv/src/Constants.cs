namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>Valores que as operações das notas fiscais devolvem como sinal (-1: cliente inexistente; 0: nenhum).</summary>
	internal static class Constants
	{
		public const decimal MENOS_UM = -1m;
		public const decimal ZERO = 0m;
	}
}
