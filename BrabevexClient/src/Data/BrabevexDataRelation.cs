/*
 * Maps a child column of a relation to the parent column at the same position.
 */
namespace Brabevex.Client.Data
{
	using System;
	using System.Data;

	/// <summary>
	/// Summary description for BrabevexDataRelation.
	/// </summary>
	internal class BrabevexDataRelation
	{

		internal static string GetParentCol(DataRelation objRel, string childColName)
		{
			DataColumn[] childCols;
			int colIdx = -1;

			childCols = objRel.ChildColumns;
			for(int i = 0; i < childCols.Length; i++)
			{
				// Names are compared case-insensitively. Setting i past the end stops the loop at
				// the first match, and no match returns an empty string.
				if(childCols[i].ColumnName.ToUpper() == childColName.ToUpper())
				{
					colIdx = i;
					i = childCols.Length;
				}
			}

			if(colIdx >= 0)
			{
				return objRel.ParentColumns[colIdx].ColumnName;
			}
			else
			{
				return "";
			}
		}
	}
}
