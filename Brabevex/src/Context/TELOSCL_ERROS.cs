namespace Brabevex.Context
{
	/// <summary>Numbers of the client's own messages (origin "BrabevexCl") as another version's screens name them.</summary>
	public enum TELOSCL_ERROS
	{
		/// <summary>Unexpected error in a form handler (message 36).</summary>
		TELOSCL_UNKNOW_ERROR = 36,
		/// <summary>A fill the screen refuses for lack of data (message 9).</summary>
		TELOSCL_FILL_EXCPT = 9
	}
}
