/*
 * Saves the bordereau form through the generic object-tree update and, for a newly inserted
 * record, stamps the session's current company on it afterwards. The insert flag is read from the
 * root node before the base update. The record is then reloaded by its new key, edited and updated
 * again with FiltroEmpresa set.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv
{
	/// <summary>Server side of FrmBorderoRemessa (frm:1666): the generic form over BorderoRemessa; a new bordereau belongs to the current company.</summary>
	public class FrmBorderoRemessaSv : BrabevexDataEntrySv
	{
		public FrmBorderoRemessaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(BorderoRemessa).FullName) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			bool novo = Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT;
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			// This runs after the base save because the new AutoId only exists then. With no
			// current company or no key, the record is left without a company.
			if (novo && empresa != null && rootPK != null && rootPK != DBNull.Value)
			{
				BorderoRemessa bordero = new BorderoRemessa(brabevexPb);
				bordero.Load(Convert.ToInt32(rootPK));
				bordero.Edit();
				bordero.FiltroEmpresa = empresa.Codigo;
				bordero.Update();
			}
			return result;
		}
	}
}
