/*
 * Turns a driver search's "Nome" filter into a list of driver ids. It removes that filter from a
 * copy of the filter set, finds matching drivers through ControleMotorista, then passes the ids
 * and the remaining filters to the base's id-list overload of FillObjectTree.
 */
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
		/// <summary>
		/// A filter row counts as the name filter whether its Field or its Source equals this
		/// value.
		/// </summary>
		private const string NOME = "Nome";

		public SelMotoristaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Motorista")
		{
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			// Stays null when no name filter is present, so ids also stays null below.
			string nome = null;
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				// Works on a copy so that deleting the name row never changes the caller's filter
				// set.
				filters = filters.Copy();
				// Select() returns an array, so rows can be deleted inside the loop without
				// breaking the iteration.
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
					if (field.RowState != DataRowState.Deleted && (Text(field, "Field") == NOME || Text(field, "Source") == NOME))
					{
						// Uses PK when filled and EK otherwise; if several name rows exist, the
						// last one wins.
						nome = Text(field, "PK").Length > 0 ? Text(field, "PK") : Text(field, "EK");
						// Removed so the base does not try to apply a filter on a column that
						// Motorista does not have.
						field.Delete();
					}
			}
			// Remains null when no name was typed and becomes a list, possibly empty, when one
			// was; that difference is passed to the overload.
			List<int> ids = null;
			// A name row whose PK and EK are both empty is still deleted but adds no id filter.
			if (!string.IsNullOrEmpty(nome))
			{
				Motoristas motoristas = new Motoristas(brabevexPb);
				new ControleMotorista(brabevexPb).FiltrarPesquisaMotoristas(motoristas, nome);
				motoristas.LoadSet();
				ids = new List<int>();
				foreach (Motorista motorista in motoristas)
					ids.Add(motorista.AutoId);
			}
			// Calls the overload that takes the id list first, with the filters already stripped
			// of the name row.
			FillObjectTree(ids, objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
		}
	}
}
