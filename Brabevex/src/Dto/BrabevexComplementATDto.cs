using System;
using System.Data;

namespace Brabevex.Dto
{
	/// <summary>
	/// The reason (a code of the reason table) and notes the user gives for an action; sent
	/// once with the request that needs it, as table "BrabevexComplementAT" (Reason, Obs).
	/// </summary>
	public class BrabevexComplementATDto
	{
		private int brabevexReason = 0;
		private string brabevexObs = "";

		public int Reason
		{
			get { return brabevexReason; }
			set { brabevexReason = value; }
		}

		public string Obs
		{
			get { return brabevexObs; }
			set { brabevexObs = value ?? ""; }
		}

		public void Clear()
		{
			brabevexReason = 0;
			brabevexObs = "";
		}

		/// <summary>The table to send; null when no reason was given.</summary>
		public DataTable MountReasonATTable()
		{
			if (brabevexReason == 0)
				return null;
			DataTable table = new DataTable("BrabevexComplementAT");
			table.Columns.Add("Reason", typeof(int));
			table.Columns.Add("Obs", typeof(string));
			table.Rows.Add(brabevexReason, brabevexObs);
			return table;
		}
	}
}
