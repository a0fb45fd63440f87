using System;
using System.Data;
using Brabevex.Client.Context;

namespace Brabevex.Client.Data
{
	public class BrabevexData : BrabevexClientObject
	{
		/* ------------------------------------------------------------------------------ */
		protected internal string brabevexTableName = "";
		protected internal System.Data.DataSet brabevexObjSet = default(System.Data.DataSet);
		/// <summary>
		/// -1 means no current row.
		/// </summary>
		protected internal int brabevexRowIndex = -1;
		protected internal DataRowView brabevexObjRow = default(DataRowView);
		protected internal DataView brabevexItems = default(DataView);
		/* ------------------------------------------------------------------------------ */
		internal DataTable BrabevexDataTable {
			// Resolved on each access by name; throws if no data set is attached.
			get { return this.brabevexObjSet.Tables[this.brabevexTableName]; }
		}
		// --------------------------------------------------------------------- //
		public BrabevexData(string tableName, BrabevexThreadContext thread) : base(thread)
		{
			brabevexTableName = tableName;
		}
		// --------------------------------------------------------------------- //
		/* ----------------------------------------------------------------------------------- */
		protected internal void RefreshObjRow()
		{
			if ((brabevexItems != null)) {
				// A negative index passes this check and makes the view indexer throw; when the
				// view is empty or the index is too large the previous row is kept.
				if (brabevexItems.Count > 0 && brabevexRowIndex < brabevexItems.Count) {
					brabevexObjRow = brabevexItems[brabevexRowIndex];
				}
			}
		}
	}
}
