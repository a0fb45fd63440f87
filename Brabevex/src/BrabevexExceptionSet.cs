using System;
using System.Data;

namespace Brabevex
{
	/// <summary>
	/// The exceptions of a thread as the data set that travels between the tiers: table
	/// "Exception" (Package, Number, Description, DescCompl, Comment, Id, Type).
	/// </summary>
	public class BrabevexExceptionSet
	{
		public const string TABLE_NAME = "Exception";

		private Brabevex.Context.BrabevexThreadContext brabevexThread;
		private DataSet brabevexSet;

		public BrabevexExceptionSet(Brabevex.Context.BrabevexThreadContext thread)
		{
			brabevexThread = thread;
		}

		/// <summary>The gathered exceptions.</summary>
		public DataSet DataSet
		{
			get
			{
				if (brabevexSet == null)
					brabevexSet = Mount();
				return brabevexSet;
			}
		}

		private static DataSet Mount()
		{
			DataSet set = new DataSet("BrabevexExceptionSet");
			DataTable table = new DataTable(TABLE_NAME);
			table.Columns.Add("Package", typeof(string));
			table.Columns.Add("Number", typeof(long));
			table.Columns.Add("Description", typeof(string));
			table.Columns.Add("DescCompl", typeof(string));
			table.Columns.Add("Comment", typeof(string));
			table.Columns.Add("Id", typeof(int));
			table.Columns.Add("Type", typeof(string));
			set.Tables.Add(table);
			return set;
		}

		public void Clear()
		{
			if (brabevexSet != null)
				brabevexSet.Tables[TABLE_NAME].Rows.Clear();
		}

		/// <summary>Adds the exception raised on the thread, if any.</summary>
		public void AppendCurrentExc()
		{
			BrabevexExceptionInfo exc = brabevexThread.Exception;
			if (exc.Number == 0 && exc.SException == null)
				return;
			DataTable table = this.DataSet.Tables[TABLE_NAME];
			DataRow row = table.NewRow();
			row["Package"] = exc.Package;
			row["Number"] = exc.Number;
			row["Description"] = exc.Description;
			row["DescCompl"] = exc.DescCompl;
			row["Comment"] = exc.Comment;
			row["Id"] = exc.SException == null ? 1000 : BrabevexException.GetId(exc.SException);
			row["Type"] = exc.SException == null ? typeof(BrabevexException).FullName : exc.SException.GetType().FullName;
			table.Rows.Add(row);
		}

		/// <summary>A set holding only the exception raised on the thread.</summary>
		public DataSet Fill()
		{
			Clear();
			AppendCurrentExc();
			DataSet result = this.DataSet.Copy();
			result.AcceptChanges();
			return result;
		}

		/// <summary>
		/// True when retSet carries exceptions. With append they are also gathered here; with
		/// raise the first one becomes the thread's raised exception.
		/// </summary>
		public bool HasObjects(DataSet retSet, bool append, bool raise)
		{
			DataRow row = GetRow(retSet);
			if (row == null)
				return false;
			if (append)
				foreach (DataRow r in retSet.Tables[TABLE_NAME].Rows)
					this.DataSet.Tables[TABLE_NAME].ImportRow(r);
			if (raise)
				brabevexThread.Exception.Raise(Convert.ToString(row["Package"]), Convert.ToInt64(row["Number"]),
					Convert.ToString(row["Description"]), Convert.ToString(row["DescCompl"]), Convert.ToString(row["Comment"]),
					null, null, null, "", -1, BrabevexException.GetObject(row), false);
			return true;
		}

		/// <summary>The first exception row of a set; null when it has none.</summary>
		public static DataRow GetRow(DataSet set)
		{
			if (set == null || !set.Tables.Contains(TABLE_NAME) || set.Tables[TABLE_NAME].Rows.Count == 0)
				return null;
			return set.Tables[TABLE_NAME].Rows[0];
		}
	}
}
