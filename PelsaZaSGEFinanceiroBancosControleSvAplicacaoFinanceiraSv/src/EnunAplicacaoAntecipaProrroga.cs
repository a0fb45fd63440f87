namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>Tratamento de dia não útil (AplicacaoFinanceira.AntecipaProrroga): A antecipa, P prorroga.</summary>
	public static class EnunAplicacaoAntecipaProrroga
	{
		public const string ANTECIPA = "A";
		public const string PRORROGA = "P";
	}
}
