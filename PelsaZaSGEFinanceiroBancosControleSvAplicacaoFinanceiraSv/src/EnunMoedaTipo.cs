namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>Tipo de um indexador de aplicação (Moeda.TipoMoeda): F fundo, M moeda, I índice.</summary>
	public static class EnunMoedaTipo
	{
		public const string FUNDO = "F";
	}
}
