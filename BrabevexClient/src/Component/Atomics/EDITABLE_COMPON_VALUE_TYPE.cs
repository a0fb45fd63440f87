namespace Brabevex.Client.Component.Atomics
{
	/// <summary>Which part of a component value is asked for: the primary key, the external key, the external key with format or the formatted value.</summary>
	public enum EDITABLE_COMPON_VALUE_TYPE
	{
		PK = 1,
		EK,
		EK_PF,
		PF,
		/// <summary>Another version's name of the value itself (= PK).</summary>
		CurrentValue = PK,
		/// <summary>Another version's name of the external key (= EK).</summary>
		EKEYS = EK,
		/// <summary>Another version's name of the key value (= PK).</summary>
		External = PK,
		/// <summary>Another version's name of the client value (= PK).</summary>
		CL_VALUE = PK,
		/// <summary>Another version's name of the typed value (= PK).</summary>
		TypedProvider = PK,
		/// <summary>Another version\'s names of the external key (Str, = EK) and of the key value (Int, = PK).</summary>
		Str = EK, Int = PK,
		/// <summary>Another version's names of the external key (CHAVE_ACESSO, = EK), the formatted text (TEXT, = PF) and the value (DataValue, Unicode, = PK).</summary>
		CHAVE_ACESSO = EK, TEXT = PF, DataValue = PK, Unicode = PK
	}
}
