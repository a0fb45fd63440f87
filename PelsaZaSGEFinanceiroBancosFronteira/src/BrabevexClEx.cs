namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Mensagens do módulo "BrabevexCl" que a tela levanta.</summary>
	public enum BrabevexClEx
	{
		/// <summary>Um campo recusou o valor digitado (BrabevexCl 12).</summary>
		VALIDATING_ERROR = 12
	}
}
