namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>Situação de um documento bancário (DocumentoBancos.Situacao).</summary>
	public static class EnunSituacaoCheque
	{
		public const string LIQUIDADO = "L";
	}
}
