/*
 * Keeps each asset's location pointing at its most recent movement. UpdateObjectTree reads the
 * movement's asset before the base save, lets the base persist the change, then recomputes the
 * location both for the asset read before and for the one the row holds afterwards, so a movement
 * moved between assets refreshes both.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.FronteiraSv
{
	/// <summary>Server side of FrmMovimento: each saved or deleted movement sets its asset's Localizacao to the asset's latest movement.</summary>
	public class FrmMovimentoSv : BrabevexDataEntrySv
	{
		public FrmMovimentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Movimento") { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			// A movement with no AutoId value uses 0, which matches no row, so only the asset
			// saved afterwards is refreshed.
			int id = rootNode.Table.Columns.Contains(Movimento.AutoId_Name) && rootNode[Movimento.AutoId_Name] != DBNull.Value
				? Convert.ToInt32(rootNode[Movimento.AutoId_Name]) : 0;
			// This has to run before the base call, because an update or delete changes or removes
			// the row that still holds the earlier asset.
			DataTable antes = brabevexPb.ExecuteQuery("select aplicacao from movimentos where autoid = @p0", id);
			int retorno = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (antes.Rows.Count > 0 && antes.Rows[0][0] != DBNull.Value)
				Localizar(Convert.ToInt32(antes.Rows[0][0]));
			DataTable depois = brabevexPb.ExecuteQuery("select aplicacao from movimentos where autoid = @p0", Convert.ToInt32(rootPK));
			if (depois.Rows.Count > 0 && depois.Rows[0][0] != DBNull.Value)
				Localizar(Convert.ToInt32(depois.Rows[0][0]));
			return retorno;
		}

		/// <summary>The asset's location becomes its latest movement (by date and time), none when it has none.</summary>
		private void Localizar(int aplicacao)
		{
			// A null hora sorts as an empty string, which comes after any hora on the same date,
			// and a remaining tie goes to the highest autoid. With no movements left, the subquery
			// yields null and the location is cleared.
			brabevexPb.ExecuteNonQuery("update aplicacoespatrimoniais set localizacao = (select autoid from movimentos where aplicacao = @p0" +
				" order by data desc, coalesce(hora, '') desc, autoid desc limit 1) where autoid = @p0", aplicacao);
		}
	}
}
