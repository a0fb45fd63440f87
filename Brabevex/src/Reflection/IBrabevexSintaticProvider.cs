namespace Brabevex.Reflection
{
	/// <summary>
	/// A value provider: checks and converts a field's values between the stored value (Vl),
	/// the key the user types (EKey) and the text shown (PsFormat). Implementations have a
	/// constructor (string classCompl, bool prepareUse, Brabevex.Context.BrabevexThreadContext thread).
	/// </summary>
	public interface IBrabevexSintaticProvider
	{
		/// <summary>Loads the value the user typed; throws when it is not valid.</summary>
		void Load(string ek);

		/// <summary>Loads a typed key, as Load does; returns the key as the provider keeps it.</summary>
		string LoadByEKey(string ek);

		/// <summary>Loads a stored value; false when it is not valid.</summary>
		bool Exists(object vl);

		/// <summary>The loaded stored value.</summary>
		object Vl { get; }

		/// <summary>The loaded value as the user types it.</summary>
		string EKey { get; }

		/// <summary>The loaded value as it is shown.</summary>
		string PsFormat();

		/// <summary>Orders two shown texts.</summary>
		int Compare(string x, string y);
	}
}
