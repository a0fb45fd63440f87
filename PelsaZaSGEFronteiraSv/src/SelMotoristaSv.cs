using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.FronteiraSv
{
	/// <summary>
	/// Server side of SelMotorista: its "Nome" field (no column of the driver) keeps the drivers whose person's name
	/// holds the text typed (ControleMotorista.FiltrarPesquisaMotoristas); the other filters go to the base.
	/// </summary>
	public class SelMotoristaSv : BrabevexDataEntrySv
	{
		private const string NOME = "Nome";

		public SelMotoristaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Motorista")
		{
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			string nome = null;
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				filters = filters.Copy();
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
					if (field.RowState != DataRowState.Deleted && (Text(field, "Field") == NOME || Text(field, "Source") == NOME))
					{
						nome = Text(field, "PK").Length > 0 ? Text(field, "PK") : Text(field, "EK");
						field.Delete();
					}
			}
			if (string.IsNullOrEmpty(nome))
			{
				base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
				return;
			}
			DataTable table = objTree.Tables[brabevexTableName];
			List<DataRow> held = new List<DataRow>();
			foreach (DataRow row in table.Rows)
				held.Add(row);
			base.FillObjectTree(objTree, filters, sorts, editMode, 0, useLike, 0, types, ref customPar);
			Motoristas motoristas = new Motoristas(brabevexPb);
			new ControleMotorista(brabevexPb).FiltrarPesquisaMotoristas(motoristas, nome);
			motoristas.LoadSet();
			List<int> ids = new List<int>();
			foreach (Motorista motorista in motoristas)
				ids.Add(motorista.AutoId);
			int found = 0;
			foreach (DataRow row in table.Select())
				if (!held.Contains(row) && (!ids.Contains(Convert.ToInt32(row[BrabevexPersistentObject.AutoId_Name]))
					|| found++ < bookmark || (topLimit > 0 && found > bookmark + topLimit)))
					table.Rows.Remove(row);
		}

		private static string Text(DataRow row, string column)
		{
			return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : "";
		}
	}
}
