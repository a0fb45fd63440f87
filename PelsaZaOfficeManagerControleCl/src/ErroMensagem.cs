namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Message numbers the screens raise (in the package each call names; db/seed.sql holds their texts).</summary>
	public enum ErroMensagem
	{
		/// <summary>Operation refused; the screen's text says why (OfficeManager 6).</summary>
		OFFICEMANAGER_ERRO = 6,
		/// <summary>The weighing is complete: the ticket is no longer edited.</summary>
		OFFICEMANAGER_LIBERAR_PARA_EDICAO_DISTRIBUICAO_BALANCA_ERRO = 1,
		/// <summary>The net weight goes past the lot's daily shipping limit.</summary>
		OFFICEMANAGER_LIMITE_EXPEDICAO_DIARIA_ERRO = 2,
		/// <summary>No lot chosen for the ticket.</summary>
		SIDERURGIA_IMPOSSIVEL_DETERMINAR_LOTE = 3
	}
}
