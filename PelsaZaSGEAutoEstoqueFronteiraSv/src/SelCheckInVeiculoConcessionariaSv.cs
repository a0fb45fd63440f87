using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.AutoEstoque.Entidade;

namespace PelsaZa.SGE.AutoEstoque.FronteiraSv
{
	/// <summary>
	/// Server side of SelCheckInVeiculoConcessionaria: the generic search over the check-ins, whose field Concessionaria (labelled Cliente, no
	/// column of the check-in) keeps the check-ins of the vehicles of that client (veiculosconcessionaria.concessionaria).
	/// </summary>
	public class SelCheckInVeiculoConcessionariaSv : BrabevexDataEntrySv
	{
		private const string CONCESSIONARIA = "Concessionaria";

		public SelCheckInVeiculoConcessionariaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(CheckInVeiculoConcessionaria).FullName) { }

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			object cliente = null;
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				filters = filters.Copy();
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
					if ((Text(field, "Source").Length > 0 ? Text(field, "Source") : Text(field, "Field")) == CONCESSIONARIA)
					{
						cliente = Text(field, "PK").Length > 0 ? field["PK"] : null;
						field.Delete();
					}
			}
			if (cliente == null)
			{
				base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
				return;
			}
			DataTable table = objTree.Tables[brabevexTableName];
			List<DataRow> antes = new List<DataRow>();
			foreach (DataRow row in table.Rows)
				antes.Add(row);
			base.FillObjectTree(objTree, filters, sorts, editMode, 0, useLike, 0, types, ref customPar);
			List<int> ids = new List<int>();
			foreach (DataRow row in brabevexPb.ExecuteQuery("select c.autoid from checkinsveiculoconcessionaria c join veiculosconcessionaria v"
				+ " on v.autoid = c.veiculoentrante where v.concessionaria = @p0", Convert.ToInt32(cliente)).Rows)
				ids.Add(Convert.ToInt32(row[0]));
			int achados = 0;
			foreach (DataRow row in table.Select())
				if (!antes.Contains(row) && (!ids.Contains(Convert.ToInt32(row[BrabevexPersistentObject.AutoId_Name]))
					|| achados++ < bookmark || (topLimit > 0 && achados > bookmark + topLimit)))
					table.Rows.Remove(row);
		}

		private static string Text(DataRow row, string column)
		{
			return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : "";
		}
	}
}
