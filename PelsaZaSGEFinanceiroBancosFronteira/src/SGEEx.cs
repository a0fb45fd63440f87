namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Mensagens do módulo "f-Bancos" que a tela levanta.</summary>
	public enum SGEEx
	{
		/// <summary>Um campo da tela recusou o valor (f-Bancos 5, com o motivo).</summary>
		FRM_VALIDATING = 5
	}
}
