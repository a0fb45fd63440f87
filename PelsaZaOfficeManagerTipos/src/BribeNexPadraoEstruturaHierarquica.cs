namespace PelsaZa.OfficeManager.Tipos
{
	/// <summary>
	/// Padrão de estrutura hierárquica: códigos de níveis separados por ponto (ex.: "1.02.003").
	/// </summary>
	public class BribeNexPadraoEstruturaHierarquica
	{
		/// <summary>Número de níveis da estrutura ("1.02.003" -> 3; vazia -> 0).</summary>
		public static int ContarNumeroNiveis(string estrutura) {
			if (estrutura == null || estrutura.Trim().Length == 0)
				return 0;
			return estrutura.Trim().TrimEnd('.').Split('.').Length;
		}
	}
}
