using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmAlteracaoTicket (a charcoal ticket changed after the fact): the generic form over Ticket with its badges
	/// ("Crachas"); each change saved leaves a HistoricoAlteracaoTicket (who, when, each column's value before and after), as
	/// 120 FrmHistoricoAlteracaoTicket lists.
	/// </summary>
	public class FrmAlteracaoTicketSv : BrabevexDataEntrySv
	{
		public FrmAlteracaoTicketSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName)
		{
			AddChildCollection("Crachas", typeof(CrachaTicket), CrachaTicket.TicketCarvao_Name);
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int ev = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			bool alteracao = ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE || ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE;
			Dictionary<string, object> antes = alteracao ? Valores(Convert.ToInt32(rootNode[Ticket.AutoId_Name]), rootNode.Table.Columns) : null;
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (alteracao && rootPK != null)
				RegistrarHistorico(Convert.ToInt32(rootPK), antes, Valores(Convert.ToInt32(rootPK), rootNode.Table.Columns));
			return result;
		}

		/// <summary>The ticket's stored values of the tree's columns that are its own (not its key and record dates).</summary>
		private Dictionary<string, object> Valores(int idTicket, DataColumnCollection colunas)
		{
			Dictionary<string, object> valores = new Dictionary<string, object>();
			Ticket ticket = new Ticket(brabevexPb);
			ticket.Load(idTicket);
			foreach (DataColumn coluna in colunas)
				if (coluna.ColumnName != Ticket.AutoId_Name && coluna.ColumnName != Ticket.BrabevexRgDt_Name && coluna.ColumnName != Ticket.BrabevexUpDt_Name
					&& ticket.ContainsProperty(coluna.ColumnName))
					valores[coluna.ColumnName] = ticket.GetSProperty(coluna.ColumnName);
			return valores;
		}

		/// <summary>Records the columns whose value changed ("Column: before -> after", one a line); nothing when none changed.</summary>
		public void RegistrarHistorico(int idTicket, Dictionary<string, object> antes, Dictionary<string, object> depois)
		{
			List<string> mudancas = new List<string>();
			foreach (KeyValuePair<string, object> valor in depois)
			{
				object anterior;
				antes.TryGetValue(valor.Key, out anterior);
				if (!Equals(Texto(anterior), Texto(valor.Value)))
					mudancas.Add(valor.Key + ": " + Texto(anterior) + " -> " + Texto(valor.Value));
			}
			if (mudancas.Count == 0)
				return;
			HistoricoAlteracaoTicket historico = new HistoricoAlteracaoTicket(brabevexPb);
			historico.CreateNew();
			historico.TicketAlterado = new Ticket(brabevexPb) { AutoId = idTicket };
			historico.DataDaAlteracao = DateTime.Now;
			historico.Detalhes = string.Join(Environment.NewLine, mudancas.ToArray());
			Responsavel responsavel = new Responsavel(brabevexPb);
			responsavel.Codigo = brabevexThread.Session.UserId ?? "";
			if (responsavel.Codigo.Length > 0 && responsavel.Exists())
				historico.ResponsavelAlteracao = responsavel;
			historico.Update(true);
		}

		private static string Texto(object valor)
		{
			return valor == null || valor == DBNull.Value ? "" : Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
