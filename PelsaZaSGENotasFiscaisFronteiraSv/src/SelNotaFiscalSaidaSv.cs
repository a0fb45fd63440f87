using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of SelNotaFiscalSaida: the search over the output invoices, with the grid column ARLancada (the invoice has
	/// its result pre-entries, apuração).
	/// </summary>
	public class SelNotaFiscalSaidaSv : BrabevexDataEntrySv
	{
		private const string AR_LANCADA = "ARLancada";

		public SelNotaFiscalSaidaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalSaida).FullName) { }

		/// <summary>The search as a part of FrmNotaFiscalSaidaSv's tree (info: its level and view).</summary>
		public SelNotaFiscalSaidaSv(BrabevexContainerCInfo info, BrabevexPersistenceBroker pb) : base(info, pb)
		{
			BrabevexSetTypeDef(BrabevexTypeDef.Of(typeof(NotaFiscalSaida)));
		}

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			if (!objTree.Tables[brabevexTableName].Columns.Contains(AR_LANCADA))
				objTree.Tables[brabevexTableName].Columns.Add(AR_LANCADA, typeof(bool));
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			DataTable table = objTree.Tables[brabevexTableName];
			List<DataRow> antes = new List<DataRow>();
			if (table != null)
				foreach (DataRow row in table.Rows)
					antes.Add(row);
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			if (table == null || !table.Columns.Contains(AR_LANCADA))
				return;
			foreach (DataRow row in table.Rows)
				if (!antes.Contains(row) && row.RowState != DataRowState.Deleted)
				{
					row[AR_LANCADA] = brabevexPb.ExecuteQuery("select 1 from prelancsnfsapuracao where documentoapuracao = @p0 limit 1",
						Convert.ToInt32(row[BrabevexPersistentObject.AutoId_Name])).Rows.Count > 0;
					row.AcceptChanges();
				}
		}
	}
}
