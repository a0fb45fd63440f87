namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Estruturas hierárquicas (ex.: "1.02.003") contra o seu padrão (ex.: "9.99.999").</summary>
	public static class Estrutura
	{
		/// <summary>Verdadeiro quando a estrutura tem todos os níveis do padrão (último nível: analítica).</summary>
		public static bool EAnalitica(string padrao, string estrutura)
		{
			int niveis = PelsaZa.OfficeManager.Tipos.BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis(estrutura);
			return niveis > 0 && niveis == PelsaZa.OfficeManager.Tipos.BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis(padrao);
		}
	}
}
