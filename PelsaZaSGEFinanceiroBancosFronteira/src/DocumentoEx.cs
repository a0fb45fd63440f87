namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Mensagens do módulo "OfficeManager" que a tela levanta.</summary>
	public enum DocumentoEx
	{
		/// <summary>Operação não permitida (OfficeManager 6).</summary>
		OPERACAO_INVALIDA = 6
	}
}
