namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Message numbers (module "OfficeManager") the client screens raise.</summary>
	public enum OfficeManagerClErr
	{
		/// <summary>A date typed that is not valid (OfficeManager 7).</summary>
		EXC_VALOR_DATA_INVALIDO = 7
	}
}
