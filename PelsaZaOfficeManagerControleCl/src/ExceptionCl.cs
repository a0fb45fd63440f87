namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Message numbers of package OfficeManager raised by screens: ErroValidacaoCampo = 8 ("Valor inválido no campo:" + the text typed).</summary>
	public enum ExceptionCl
	{
		ErroValidacaoCampo = 8
	}
}
