namespace PelsaZa.SGE.ControleCl
{
	/// <summary>Numbers of the client messages of package "f-NotasFiscais" (table of messages in db/seed.sql).</summary>
	public enum ExceptionCodesSgeCL
	{
		ERROR_PRODUTOS_VALOR_TOTAL = 1
	}
}
