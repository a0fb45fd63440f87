namespace Brabevex.Client.Data
{
	/// <summary>What a table of an objects set holds (its "PopulationType" property).</summary>
	internal enum TableElementType : short
	{
		TYPE = 0,
		AREF = 1,
		TREE = 2,
		LOC = 3
	}
}
