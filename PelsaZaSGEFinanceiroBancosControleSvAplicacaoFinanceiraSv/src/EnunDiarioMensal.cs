namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>Periodicidade de um índice (Moeda.DiarioMensal).</summary>
	public static class EnunDiarioMensal
	{
		public const string MENSAL = "M";
	}
}
