using System;
using System.Data;

namespace Brabevex.Presentation.Localization
{
	/// <summary>Reads texts from a localization table (columns Name, Value).</summary>
	public static class BrabevexLocalization
	{
		/// <summary>The text named name (or "&lt;prefix&gt;." + name); "" when the table has none.</summary>
		public static string GetString(DataTable locTable, string name)
		{
			if (locTable == null || !locTable.Columns.Contains("Name") || !locTable.Columns.Contains("Value"))
				return "";
			foreach (DataRow row in locTable.Rows)
			{
				string rowName = Convert.ToString(row["Name"]);
				if (rowName == name || rowName.EndsWith("." + name))
					return Convert.ToString(row["Value"]);
			}
			return "";
		}
	}
}
