/*
 * Tracks one named table inside a DataSet, a view over its items, and a position in that view.
 * RefreshObjRow turns the position into the current DataRowView. brabevexItems and
 * brabevexRowIndex must be set first, because the refresh reads them.
 */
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
		protected internal int brabevexRowIndex = -1;
		protected internal DataRowView brabevexObjRow = default(DataRowView);
		protected internal DataView brabevexItems = default(DataView);
		/* ------------------------------------------------------------------------------ */
		internal DataTable BrabevexDataTable {
			// Looks the table up by name on each access. If the set has no table of that name, the
			// result is null.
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
			// When no view has been assigned, brabevexObjRow keeps whatever value it had before.
			if ((brabevexItems != null)) {
				// Only an index inside the view selects a row; otherwise the current row is
				// cleared.
				if (brabevexItems.Count > 0 && brabevexRowIndex >= 0 && brabevexRowIndex < brabevexItems.Count) {
					// With 3 items, index 2 gives the last row, while index 3 or -1 gives null.
					brabevexObjRow = brabevexItems[brabevexRowIndex];
				} else {
					brabevexObjRow = null;
				}
			}
		}
	}
}
