using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.FronteiraSv
{
	/// <summary>
	/// Server side of SelTicketPA: the generic search over TicketPA without its custom field "FrmOrigem" (the name of the
	/// screen that opened the search, which the client alone reads; TicketPA has no such column); its Cancelado ("S" or empty)
	/// is listed and filtered as the check box it is (TicketBalancaSv): ticked "S", cleared empty (the active tickets).
	/// </summary>
	public class SelTicketPASv : TicketBalancaSv
	{
		private const string FRM_ORIGEM = "FrmOrigem";

		public SelTicketPASv(BrabevexPersistenceBroker pb) : base(pb, typeof(TicketPA).FullName) { }

		/// <summary>The same search over another entity (146's SelPesagemCorrida has the same FrmOrigem field).</summary>
		protected SelTicketPASv(BrabevexPersistenceBroker pb, string entidade) : base(pb, entidade) { }

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				filters = filters.Copy();
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
				{
					string source = field.Table.Columns.Contains("Source") ? Convert.ToString(field["Source"]) : "";
					string nome = source.Length > 0 ? source : Convert.ToString(field["Field"]);
					if (nome == FRM_ORIGEM)
						field.Delete();
					else if (nome == TicketPA.Cancelado_Name && GetType() == typeof(SelTicketPASv))
						field["PK"] = Convert.ToString(field["PK"]) == bool.TrueString ? "S" : DBNull.Value;
				}
			}
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
		}
	}
}
