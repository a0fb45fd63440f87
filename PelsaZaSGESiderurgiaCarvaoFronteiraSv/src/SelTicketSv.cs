using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of SelTicket: the generic search over Ticket, with its custom fields "Observacao" (text in the entry, exit or
	/// unloading remark), "Responsavel" (the person who acted on the ticket as doorman, scale operator, measurer or boxer),
	/// "Cracha" (the number of a badge handed out with the ticket at the gate) and "FrmOrigem" (the name of the screen that
	/// opened the search, which the client alone reads).
	/// </summary>
	public class SelTicketSv : BrabevexDataEntrySv
	{
		private const string OBSERVACAO = "Observacao", RESPONSAVEL = "Responsavel", CRACHA = "Cracha", FRM_ORIGEM = "FrmOrigem";

		public SelTicketSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName) { }

		/// <summary>The search as part of another screen (FrmTicketSv describes it when it is the top screen).</summary>
		public SelTicketSv(Brabevex.Server.EventHandlers.BrabevexContainerCInfo info, BrabevexPersistenceBroker pb) : base(info, pb)
		{
			BrabevexSetTypeDef(BrabevexTypeDef.Of(typeof(Ticket)));
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			string observacao = "", responsavel = "", cracha = "";
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				filters = filters.Copy();
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
				{
					string nome = Text(field, "Source").Length > 0 ? Text(field, "Source") : Text(field, "Field");
					string valor = (Text(field, "PK").Length > 0 ? Text(field, "PK") : Text(field, "EK")).Trim();
					if (nome == OBSERVACAO)
						observacao = valor;
					else if (nome == RESPONSAVEL)
						responsavel = valor;
					else if (nome == CRACHA)
						cracha = valor;
					else if (nome != FRM_ORIGEM)
						continue;
					field.Delete();
				}
			}
			if (observacao.Length > 0 || responsavel.Length > 0 || cracha.Length > 0)
			{
				List<int> ids = new List<int>();
				foreach (DataRow row in brabevexPb.ExecuteQuery("select autoid from tickets where (@p0 = '' or observacaoentrada ilike @p1 or " +
					"observacaosaida ilike @p1 or obervacaodescarga ilike @p1) and (@p2 = 0 or @p2 in (porteiroentrada, porteirosaida, " +
					"balanceiroentrada, balanceirosaida, caixoteiro, metreiro)) and (@p3 = '' or exists (select 1 from crachastickets c " +
					"where c.ticketcarvao = tickets.autoid and c.numerocracha = @p3)) order by autoid", observacao, "%" + observacao + "%",
					responsavel.Length > 0 ? Convert.ToInt32(responsavel) : 0, cracha).Rows)
					ids.Add(Convert.ToInt32(row[0]));
				// the base reads only the tickets found: an id list ("IN ( a, b, " and the last), none when nothing was found
				Limite(filters, LinhaPrincipal(filters), ids.Count > 1 ? "IN ( " + string.Join(", ", ids.GetRange(0, ids.Count - 1)) + ", " : "=",
					ids.Count > 0 ? ids[ids.Count - 1] : 0);
			}
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
		}

		private static void Limite(DataSet filters, int linha, string operador, int id)
		{
			BrabevexFilter.CreateSimpleField(linha, BrabevexPersistentObject.AutoId_Name, id, filters);
			DataTable campos = filters.Tables["BrabevexField"];
			campos.Rows[campos.Rows.Count - 1]["COp"] = operador;
		}

		/// <summary>The main row of the filter set (group BrabevexMain), made when the set has none.</summary>
		private static int LinhaPrincipal(DataSet filters)
		{
			foreach (DataRow g in filters.Tables["BrabevexGroup"].Select("Name = 'BrabevexMain'"))
				foreach (DataRow row in filters.Tables["BrabevexRow"].Select("Group = " + Convert.ToInt32(g["AutoId"])))
					return Convert.ToInt32(row["AutoId"]);
			return BrabevexFilter.CreateMainRow(filters);
		}
	}
}
