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
	/// its result pre-entries, apuração); its field Pedido (no column of the invoice) keeps the invoices with a product or service
	/// line of that order.
	/// </summary>
	public class SelNotaFiscalSaidaSv : BrabevexDataEntrySv
	{
		private const string AR_LANCADA = "ARLancada";
		private const string PEDIDO = "Pedido";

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
			List<int> doPedido = NotasDoPedido(ref filters);
			FillObjectTree(doPedido, objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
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

		/// <summary>The invoices with a line of the order of field Pedido (taken out of a copy of filters); null when none is typed.</summary>
		private List<int> NotasDoPedido(ref DataSet filters)
		{
			if (filters == null || !filters.Tables.Contains("BrabevexField"))
				return null;
			List<int> notas = null;
			filters = filters.Copy();
			foreach (DataRow field in filters.Tables["BrabevexField"].Select())
			{
				if ((Text(field, "Source").Length > 0 ? Text(field, "Source") : Text(field, "Field")) != PEDIDO)
					continue;
				if (Text(field, "PK").Length > 0)
				{
					notas = new List<int>();
					foreach (DataRow row in brabevexPb.ExecuteQuery("select nfsitem from itensnfsproduto where pedidoorigem = @p0"
						+ " union select nfsitem from itensnfsservico where pedidoorigem = @p0", Convert.ToInt32(field["PK"])).Rows)
						if (row[0] != DBNull.Value)
							notas.Add(Convert.ToInt32(row[0]));
				}
				field.Delete();
			}
			return notas;
		}
	}
}
