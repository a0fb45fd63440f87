namespace Brabevex.Client
{
	/// <summary>Settings a form takes when another screen opens it.</summary>
	public static class BrabevexComponent
	{
		/// <summary>Whether the opened form is tied to its caller's object (its hierarchy level).</summary>
		public enum BRABEVEX_PERSIST_RELATION
		{
			WITHOUT_RELATION = 0,
			WITH_RELATION = 1
		}

		/// <summary>The object level the opened form applies its changes at.</summary>
		public enum BRABEVEX_BEHAVIOR
		{
			APPLY = 0,
			DETAIL = 1
		}
	}
}
