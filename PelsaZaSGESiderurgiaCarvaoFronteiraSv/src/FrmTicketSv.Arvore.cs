using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// FrmTicketSv's type (in no piece): the generic form over Ticket with the grids of FrmTicket as its child collections, the weighings
	/// of the unloading, the additional costs and the alarms (the relations its MountObjectTree names); the other pieces' generated tree
	/// (FillObjectTree, UpdateObjectTree, FilterObjects) are another version's and stay out, so the generic fill, save and filter of the form run
	/// (a new ticket numbered on save); the two supplier invoices' fields are tree columns read and saved with the ticket.
	/// </summary>
	public partial class FrmTicketSv
	{
		private BrabevexTypeDef MetaDef(BrabevexThreadContext thread)
		{
			AddChildCollection("PesagensRealizadasDescarga", typeof(Pesagem), Pesagem.ValePesagem_Name);
			AddChildCollection("CustosFaturamento", typeof(ComposicaoCustoCarvao), ComposicaoCustoCarvao.TicketCusto_Name);
			AddChildCollection("AlarmeVale", typeof(Alarme), Alarme.ValeAlarmado_Name);
			return BrabevexTypeDef.Of(typeof(Ticket));
		}

		/// <summary>A new ticket saved without a number gets the next one of its company (as the gate's entry does).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			new FrmTicketPortariaEntradaSv(brabevexPb).NumerarNovo(rootNode);
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (rootPK != null && rootEventType != TELOSOBJECT_EVENT_TYPE.TELOSDELETE && rootNode.Table.Columns.Contains("NFF2Numero"))
			{
				FrmTicketAntecipacaoSv.SalvarNotaFornecedor(brabevexPb, Convert.ToInt32(rootPK), rootNode, false);
				FrmTicketAntecipacaoSv.SalvarNotaFornecedor(brabevexPb, Convert.ToInt32(rootPK), rootNode, true);
			}
			return result;
		}

		/// <summary>The ticket's columns plus the fields of its two supplier invoices (NFF..., NFF2...), read and saved with it.</summary>
		protected override void AddTableColumns(DataTable table, BrabevexHashTable types, BrabevexHashTable links)
		{
			base.AddTableColumns(table, types, links);
			FrmTicketAntecipacaoSv.AdicionarColunasNFF(table, "NFF");
			FrmTicketAntecipacaoSv.AdicionarColunasNFF(table, "NFF2");
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			foreach (DataRow row in objTree.Tables[brabevexTableName].Rows)
			{
				Ticket ticket = new Ticket(brabevexPb);
				ticket.Load(row[Ticket.AutoId_Name]);
				PreencherArvoreNFFornecedor(objTree, row, ticket);
			}
		}
	}
}
