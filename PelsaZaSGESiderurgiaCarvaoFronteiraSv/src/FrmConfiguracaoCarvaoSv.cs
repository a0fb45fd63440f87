/*
 * Keeps at most one charcoal configuration per company whenever the generic form saves one. For an
 * insert or update that names a company, UpdateObjectTree counts that company's stored
 * configurations other than the one being saved. Any such row stops the save with a message the
 * user reads; otherwise the base form saves as usual.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmConfiguracaoCarvao (frm:1749): the generic form over ConfiguracaoCarvao; a company has one configuration
	/// (ControleConfiguracaoCarvao reads it by the company), so a second one of the same company is refused.
	/// </summary>
	public class FrmConfiguracaoCarvaoSv : BrabevexDataEntrySv
	{
		public FrmConfiguracaoCarvaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(ConfiguracaoCarvao).FullName) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int evento = Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			// A tree without the company column, or with that column empty, skips the check.
			object empresa = rootNode.Table.Columns.Contains(ConfiguracaoCarvao.EmpresaConfigurada_Name) ? rootNode[ConfiguracaoCarvao.EmpresaConfigurada_Name] : null;
			if ((evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == (int)TELOSOBJECT_EVENT_TYPE.TELOSUPDATE) && empresa != null && empresa != DBNull.Value)
			{
				object id = rootNode.Table.Columns.Contains("AutoId") ? rootNode["AutoId"] : null;
				// A new row with no AutoId uses 0 here; an updated row excludes its own id, so it
				// does not count against itself.
				DataTable outra = brabevexPb.ExecuteQuery("select count(*) from configuracoescarvao where empresaconfigurada = @p0 and autoid <> @p1",
					Convert.ToInt32(empresa), id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id));
				if (Convert.ToInt64(outra.Rows[0][0]) > 0)
				{
					string detalhe = "A empresa já tem uma configuração do carvão.";
					// The message is raised through the boundary for the user, and the throw keeps
					// the base form from saving.
					brabevexThread.Exception.Raise("BrabevexSv", 60, detalhe);
					throw new InvalidOperationException(detalhe);
				}
			}
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}
	}
}
