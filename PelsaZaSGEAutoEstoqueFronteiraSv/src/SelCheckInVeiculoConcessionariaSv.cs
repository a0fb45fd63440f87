/*
 * Runs the generic check-in search with the Concessionaria field taken out of the filters and
 * turned into a list of check-in autoids. The client's autoid from that field's PK leads, through
 * clientes.pessoacliente, to the dealer's vehicles and then to the check-ins whose veiculoentrante
 * is one of them.
 */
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
	/// column of the check-in) keeps the check-ins of the vehicles of that client's person (veiculosconcessionaria.concessionaria = clientes.pessoacliente).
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
				// Works on a copy, so deleting the field leaves the caller's filter set as it was.
				filters = filters.Copy();
				// Select() returns a snapshot array, so rows can be deleted inside the loop;
				// Source wins over Field when it is filled.
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
					if ((Text(field, "Source").Length > 0 ? Text(field, "Source") : Text(field, "Field")) == CONCESSIONARIA)
					{
						// An empty PK leaves no client, but the field is still removed from the
						// filters.
						cliente = Text(field, "PK").Length > 0 ? field["PK"] : null;
						field.Delete();
					}
			}
			// A null list means no restriction by id; a client whose vehicles have no check-ins
			// gives an empty list.
			List<int> ids = cliente == null ? null : new List<int>();
			if (ids != null)
				foreach (DataRow row in brabevexPb.ExecuteQuery("select c.autoid from checkinsveiculoconcessionaria c join veiculosconcessionaria v"
					+ " on v.autoid = c.veiculoentrante join clientes k on k.pessoacliente = v.concessionaria where k.autoid = @p0", Convert.ToInt32(cliente)).Rows)
					ids.Add(Convert.ToInt32(row[0]));
			FillObjectTree(ids, objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
		}
	}
}
