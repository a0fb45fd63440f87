/*
 * Static readers and writers for per-column settings kept in DataColumn.ExtendedProperties, keyed
 * by a prefix plus a table or form id.
 */
namespace Brabevex.Client.Data
{
	using System;
	using System.Data;

	/// <summary>
	/// Summary description for BrabevexColumnProperties.
	/// </summary>
	internal class BrabevexDataColumn
	{
		internal static string GetParentField(DataColumn objCol, string pfTableId)
		{
			// Convert.ToString yields an empty string when the key is absent.
			return Convert.ToString(objCol.ExtendedProperties["PF_"+pfTableId]);	
		}

		internal static string GetPfProvider(DataColumn objCol)
		{
			return Convert.ToString(objCol.ExtendedProperties["PFProvider"]);
		}

		internal static bool GetRequired(DataColumn col, string formId)
		{
			string key;

			// Example: formId "F1" reads Required_F1 if present, else the plain Required entry. A
			// missing entry converts to false.
			key = "Required_" + formId;
			if(col.ExtendedProperties.Contains(key))
			{
				return Convert.ToBoolean(col.ExtendedProperties[key]);
			}
			else
			{
				return Convert.ToBoolean(col.ExtendedProperties["Required"]);
			}
		}

		internal static void SetRequired(DataColumn col, string formId, bool vl)
		{
			col.ExtendedProperties["Required_" + formId] = vl;
		}
	}
}
