/*
 * Checks a purchase order tree and numbers it before the inherited data-entry save writes it. The
 * constructor registers the order's lines and two grids under each line. UpdateObjectTree then
 * works on the root row: it refuses a missing supplier or date, fills a blank number and status on
 * insert, numbers the new lines after the highest stored line, and passes everything to the base.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv
{
	/// <summary>
	/// Server side of FrmOrdemCompra: the purchase order with its lines (grid "Itens", FrmItemOrdemCompra, with the lines' own grids); a new order gets the next
	/// number and Situacao N (awaiting 006's authorisation), its new lines the next line numbers; an order without supplier or date is refused.
	/// </summary>
	public class FrmOrdemCompraSv : BrabevexDataEntrySv
	{
		public FrmOrdemCompraSv(BrabevexPersistenceBroker pb) : base(pb, typeof(OrdemCompra).FullName)
		{
			AddChildCollection("Itens", typeof(ItemOrdemCompra), ItemOrdemCompra.OrdemCompra_Name);
			// These calls take "Itens" as their first argument, which ties their grids to the line
			// collection registered just above.
			AddChildCollection("Itens", "ItensPedidos", typeof(RelacaoItemPcOc), RelacaoItemPcOc.ItemOrdem_Name);
			AddChildCollection("Itens", "Faixas", typeof(FaixaItemOrdemCompra), FaixaItemOrdemCompra.ItemEspecificado_Name);
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			// Only inserts and updates are validated and numbered; any other event goes straight
			// to the line-numbering step and the base save.
			int ev = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			if (ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT || ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE)
			{
				// A column missing from the row counts the same as a blank value, so a row without
				// the field is refused as well.
				foreach (string campo in new string[] { OrdemCompra.Fornecedor_Name, OrdemCompra.Data_Name })
					if (!rootNode.Table.Columns.Contains(campo) || Convert.ToString(rootNode[campo]).Trim().Length == 0)
						throw new ArgumentException("Informe o campo " + campo + " da ordem de compra.");
				if (ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
				{
					// Only a blank code is replaced, so a number the user typed is kept; on an
					// empty table coalesce gives 0 + 1 = 1.
					if (rootNode.Table.Columns.Contains(OrdemCompra.Codigo_Name) && Convert.ToString(rootNode[OrdemCompra.Codigo_Name]).Trim().Length == 0)
						rootNode[OrdemCompra.Codigo_Name] = Convert.ToInt32(brabevexPb.ExecuteQuery("select coalesce(max(codigo), 0) + 1 from ordenscompra").Rows[0][0]);
					if (rootNode.Table.Columns.Contains(OrdemCompra.Situacao_Name) && Convert.ToString(rootNode[OrdemCompra.Situacao_Name]).Trim().Length == 0)
						rootNode[OrdemCompra.Situacao_Name] = OrdemCompra.NOVA;
				}
			}
			DataTable itens = objTree.Tables["ItemOrdemCompra"];
			// This runs only on the call with no parent node, and only when the line table carries
			// both the code and the event columns.
			if (parentNode == null && itens != null && itens.Columns.Contains(ItemOrdemCompra.Codigo_Name) && itens.Columns.Contains("BrabevexObj_Ev"))
			{
				// An order with AutoId 0 or below has no stored lines, so numbering starts at 0.
				// For an existing order whose stored lines reach 3, two new blank lines get 4 and
				// 5.
				int id = Convert.ToInt32(rootNode["AutoId"]), proximo = id <= 0 ? 0 : Convert.ToInt32(brabevexPb.ExecuteQuery(
					"select coalesce(max(codigo), 0) from itensordenscompra where ordemcompra = @p0", id).Rows[0][0]);
				// Only inserted lines with a blank code are numbered; updated lines and lines that
				// already have a code keep their values.
				foreach (DataRow item in itens.Select())
					if (Convert.ToInt32(item["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && Convert.ToString(item[ItemOrdemCompra.Codigo_Name]).Trim().Length == 0)
						item[ItemOrdemCompra.Codigo_Name] = ++proximo;
			}
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}
	}
}
