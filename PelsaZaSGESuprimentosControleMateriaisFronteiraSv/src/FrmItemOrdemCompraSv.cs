/*
 * Serves the purchase order line form. The constructor links the ItensPedidos and Faixas grids to
 * the line. UpdateObjectTree checks the order and material on insert and update, and numbers a new
 * line through ProximoCodigo before the base save. ProcessOperation answers two remote calls: one
 * fills a table from a requisition line, the other reads the supplier's transport time for a
 * material.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv
{
	/// <summary>
	/// Server side of FrmItemOrdemCompra: a purchase order's line with its order-item links and chemical ranges; a new line gets the
	/// order's next Codigo; the requisition line's data and the supplier's transport days for the material.
	/// </summary>
	public class FrmItemOrdemCompraSv : BrabevexDataEntrySv
	{
		public FrmItemOrdemCompraSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.ItemOrdemCompra")
		{
			AddChildCollection("ItensPedidos", typeof(RelacaoItemPcOc), RelacaoItemPcOc.ItemOrdem_Name);
			AddChildCollection("Faixas", typeof(FaixaItemOrdemCompra), FaixaItemOrdemCompra.ItemEspecificado_Name);
		}

		/// <summary>Refuses a line without its order or material (c-ControleMateriaisSv 1/2); numbers a new line after the order's last one.</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			// Any event other than insert or update skips both checks and the numbering.
			int ev = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			if (ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT || ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE)
			{
				string[] campos = { ItemOrdemCompra.OrdemCompra_Name, ItemOrdemCompra.Material_Name };
				// The loop index picks the message: a missing order raises code 1 of
				// c-ControleMateriaisSv and a missing material raises code 2. The order is checked
				// first.
				for (int i = 0; i < campos.Length; i++)
					if (!rootNode.Table.Columns.Contains(campos[i]) || Convert.ToString(rootNode[campos[i]]).Trim().Length == 0)
					{
						// The exception thrown next takes its message from
						// brabevexThread.Exception.FullDescription after Raise.
						brabevexThread.Exception.Raise("c-ControleMateriaisSv", i + 1);
						throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
					}
				// Numbering runs only on insert, and only when the row has a Codigo column left
				// blank; a typed code is kept. By this point OrdemCompra is known to be non-blank,
				// so Convert.ToInt32 gets a value.
				if (ev == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT && rootNode.Table.Columns.Contains(ItemOrdemCompra.Codigo_Name)
					&& Convert.ToString(rootNode[ItemOrdemCompra.Codigo_Name]).Trim().Length == 0)
					rootNode[ItemOrdemCompra.Codigo_Name] = ProximoCodigo(Convert.ToInt32(rootNode[ItemOrdemCompra.OrdemCompra_Name]));
			}
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// The parameters are read once before the switch, for every method name, including the
			// ones passed on to the base.
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				case "ObterDadosItemPedido1615":
					// This table is returned as is, whereas the transport time is wrapped by
					// MountReturnedSet.
					return ObterDadosItemPedido(Convert.ToInt32(pars["idItemPedido"]));
				case "ObterTempoTransporteMaterial2315":
					return BrabevexRemoteMethod.MountReturnedSet(ObterTempoTransporteMaterial(Convert.ToInt32(pars["idCredor"]),
						Convert.ToInt32(pars["idMaterial"])), brabevexThread);
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		/// <summary>The order's last line number plus one (1 for the first).</summary>
		public int ProximoCodigo(int idOrdem)
		{
			DataTable t = brabevexPb.ExecuteQuery("select coalesce(max(codigo), 0) + 1 from itensordenscompra where ordemcompra = @p0", idOrdem);
			return Convert.ToInt32(t.Rows[0][0]);
		}

		/// <summary>Table "ItensPedidosCompra" with the requisition line's codes (as the screen's fields take them); empty when none.</summary>
		public DataSet ObterDadosItemPedido(int idItemPedido)
		{
			DataTable t = new DataTable("ItensPedidosCompra");
			// The columns are defined before any lookup, so an unknown or non-positive id still
			// returns the table's schema with no rows.
			foreach (string c in new string[] { "Item", "CodigoMaterial", "Unidade", "ItemObservacao", "Almoxarifado", "NaturezaAplicacao" })
				t.Columns.Add(c, typeof(string));
			t.Columns.Add("ItemDataObjetiva", typeof(DateTime));
			t.Columns.Add("QuantidadePendente", typeof(decimal));
			t.Columns.Add("Liberado", typeof(bool));
			ItemPedidoCompra item = new ItemPedidoCompra(brabevexPb);
			item.AutoId = idItemPedido;
			if (idItemPedido > 0 && item.Exists())
			{
				item.Load();
				DataRow r = t.NewRow();
				r["Item"] = item.Codigo.ToString();
				r["CodigoMaterial"] = item.Material != null ? item.Material.Codigo : "";
				r["Unidade"] = item.Unidade != null ? item.Unidade.Codigo : "";
				r["ItemObservacao"] = item.Observacao;
				r["Almoxarifado"] = item.Almoxarifado != null ? item.Almoxarifado.Codigo : "";
				// NaturezaAplicacao is sent as its AutoId, while material, unit and warehouse are
				// sent as their Codigo. Each missing reference becomes an empty string.
				r["NaturezaAplicacao"] = item.NaturezaAplicacao != null ? item.NaturezaAplicacao.AutoId.ToString() : "";
				r["ItemDataObjetiva"] = item.DataObjetiva;
				r["QuantidadePendente"] = item.QuantidadePendente;
				r["Liberado"] = item.Liberado;
				t.Rows.Add(r);
			}
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		/// <summary>The supplier's transport days for the material (its Fornecimento); 0 when it supplies none.</summary>
		public short ObterTempoTransporteMaterial(int idCredor, int idMaterial)
		{
			// max reduces several fornecimentos rows for the pair to the longest transport time,
			// and coalesce turns no rows into 0. Convert.ToInt16 then narrows the result to short.
			DataTable t = brabevexPb.ExecuteQuery("select coalesce(max(tempotransporte), 0) from fornecimentos where fornecedor = @p0 and materialfornecido = @p1",
				idCredor, idMaterial);
			return Convert.ToInt16(t.Rows[0][0]);
		}
	}
}
