namespace Brabevex
{
	/// <summary>
	/// What a table of an object set holds (its ExtendedProperties "PopulationType"): a type cache,
	/// referenced types, or localized texts; 2 is the object tree itself.
	/// </summary>
	public enum TableElementType : short
	{
		TYPE = 0,
		AREF = 1,
		LOC = 3
	}
}
