namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>Módulo das mensagens que os controles de aplicação levantam.</summary>
	public static class EnunSeverityLevel
	{
		public const string OfficeManager = "OfficeManager";
	}
}
