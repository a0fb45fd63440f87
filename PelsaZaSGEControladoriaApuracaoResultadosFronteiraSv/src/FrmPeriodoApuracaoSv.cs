/*
 * Server side of the period form. It overrides UpdateObjectTree to check the root node's dates
 * before any save, raises message 3 and throws when the end precedes the start, and otherwise
 * hands the whole tree to the base update unchanged.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.FronteiraSv
{
	/// <summary>Servidor de FrmPeriodoApuracao: recusa um período cuja data final é anterior à inicial.</summary>
	public class FrmPeriodoApuracaoSv : BrabevexDataEntrySv
	{
		public FrmPeriodoApuracaoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade.PeriodoApuracao")
		{
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int evento = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			// Checked only on insert or update and only when both date columns exist and are
			// non-null, so a row carrying one date skips it; equal dates pass because the test is
			// strict.
			if ((evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE)
				&& rootNode.Table.Columns.Contains(PeriodoApuracao.DataInicio_Name) && rootNode.Table.Columns.Contains(PeriodoApuracao.DataFim_Name)
				&& rootNode[PeriodoApuracao.DataInicio_Name] != DBNull.Value && rootNode[PeriodoApuracao.DataFim_Name] != DBNull.Value
				&& Convert.ToDateTime(rootNode[PeriodoApuracao.DataFim_Name]) < Convert.ToDateTime(rootNode[PeriodoApuracao.DataInicio_Name]))
			{
				brabevexThread.Exception.Raise(ActImportacaoDeApuracaoSv.PACKAGE, 3);
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			// Reached only when the check passes; on refusal the exception leaves before the base
			// update runs.
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}
	}
}
