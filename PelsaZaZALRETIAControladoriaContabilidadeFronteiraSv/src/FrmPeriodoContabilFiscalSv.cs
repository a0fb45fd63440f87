/*
 * Server side of the period form. Before base persistence runs for the root object, an insert or
 * update whose final date precedes its initial date raises error 4 of c-ContabilidadeFronteiraSv
 * and throws, so nothing is saved. Every other case goes straight to base.UpdateObjectTree.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade;

namespace PelsaZa.ZALRETIA.Controladoria.Contabilidade.FronteiraSv
{
	/// <summary>Servidor de FrmPeriodoContabilFiscal: recusa um período cuja data final é anterior à inicial.</summary>
	public class FrmPeriodoContabilFiscalSv : BrabevexDataEntrySv
	{
		public FrmPeriodoContabilFiscalSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.ZALRETIA.Controladoria.Contabilidade.Entidade.PeriodoContabilFiscal")
		{
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			// BrabevexObj_Ev carries the root node's event; deletes and other events skip the date
			// check.
			int evento = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			// Runs only when both date columns exist and hold values, so a missing or null date
			// reaches the base unchecked. Equal dates pass; a final date one day before the
			// initial is refused.
			if ((evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE)
				&& rootNode.Table.Columns.Contains(PeriodoContabilFiscal.DataInicial_Name) && rootNode.Table.Columns.Contains(PeriodoContabilFiscal.DataFinal_Name)
				&& rootNode[PeriodoContabilFiscal.DataInicial_Name] != DBNull.Value && rootNode[PeriodoContabilFiscal.DataFinal_Name] != DBNull.Value
				&& Convert.ToDateTime(rootNode[PeriodoContabilFiscal.DataFinal_Name]) < Convert.ToDateTime(rootNode[PeriodoContabilFiscal.DataInicial_Name]))
			{
				// Raise records the message on the thread context, and the throw carries its full
				// text, so the base update is never reached.
				brabevexThread.Exception.Raise("c-ContabilidadeFronteiraSv", 4);
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}
	}
}
