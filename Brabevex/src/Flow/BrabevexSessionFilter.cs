using System;
using System.Data;

namespace Brabevex.Flow
{
	/// <summary>
	/// Filters kept for a whole session, in the field table of the filter sets ("BrabevexField").
	/// </summary>
	public class BrabevexSessionFilter : IDisposable
	{
		private DataTable brabevexFilterTable = MountFilterTable();

		public DataTable BrabevexFilterTable
		{
			get { return brabevexFilterTable; }
		}

		public void Dispose()
		{
			if (brabevexFilterTable != null)
			{
				brabevexFilterTable.Dispose();
				brabevexFilterTable = null;
			}
		}

		/// <summary>
		/// The field table: one condition a row (Row of its filter row, Field, Label, Source,
		/// operators LOp and COp, the value as PK, EK, EK_PF and PF, Fixed, Owner, OwnerLink).
		/// </summary>
		public static DataTable MountFilterTable()
		{
			DataTable table = new DataTable("BrabevexField");
			DataColumn autoId = new DataColumn("AutoId", typeof(int));
			autoId.AutoIncrement = true;
			autoId.Unique = true;
			table.Columns.Add(autoId);
			DataColumn row = new DataColumn("Row", typeof(int));
			row.AllowDBNull = false;
			table.Columns.Add(row);
			table.Columns.Add("Field", typeof(string));
			table.Columns.Add("Label", typeof(string));
			table.Columns.Add("Source", typeof(string));
			table.Columns.Add("LOp", typeof(string));
			table.Columns.Add("COp", typeof(string));
			table.Columns.Add("PK", typeof(object));
			table.Columns.Add("EK", typeof(string));
			table.Columns.Add("EK_PF", typeof(string));
			table.Columns.Add("PF", typeof(string));
			table.Columns.Add("Fixed", typeof(bool));
			table.Columns.Add("Owner", typeof(string));
			table.Columns.Add("OwnerLink", typeof(string));
			table.PrimaryKey = new DataColumn[] { autoId };
			return table;
		}

		/// <summary>Adds to fieldTable the condition fieldName = vl in filter row rowId.</summary>
		public static void CreateSimpleFilter(int rowId, string fieldName, object vl, DataTable fieldTable)
		{
			DataRow field = fieldTable.NewRow();
			string text = Convert.ToString(vl);
			field["Row"] = rowId;
			field["Field"] = fieldName;
			field["Label"] = fieldName;
			field["PK"] = vl ?? System.DBNull.Value;
			field["EK"] = text;
			field["EK_PF"] = text;
			field["PF"] = text;
			field["Fixed"] = false;
			field["Owner"] = "";
			field["OwnerLink"] = "";
			fieldTable.Rows.Add(field);
		}
	}
}
