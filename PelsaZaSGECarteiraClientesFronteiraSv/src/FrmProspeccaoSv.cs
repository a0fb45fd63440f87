/*
 * Saves a prospect through the base company-scoped form, then gives a code to a saved prospect
 * still left with code zero. It reloads the root record by the key the base save returned, and
 * only when Codigo is 0 does it edit the record, set PermitirGerarCodigo and update it a second
 * time.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>Server side of FrmProspeccao (frm:4423): a prospect of its company (the current one when none) whose code, when not typed,
	/// is the next of that company (Prospeccao.PermitirGerarCodigo).</summary>
	public class FrmProspeccaoSv : FrmCadastroEmpresaCorrenteSv
	{
		public FrmProspeccaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Prospeccao), Prospeccao.EmpresaProspectora_Name, Prospeccao.Codigo_Name) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// A delete, or a save that returns a null or DBNull key, leaves nothing to reload, so
			// only inserts and updates reach the code step.
			if (rootPK != null && rootPK != DBNull.Value && rootEventType != TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
			{
				Prospeccao prospeccao = new Prospeccao(brabevexPb);
				prospeccao.Load(Convert.ToInt32(rootPK));
				if (prospeccao.Codigo == 0)
				{
					prospeccao.Edit();
					prospeccao.PermitirGerarCodigo = true;
					prospeccao.Update();
				}
			}
			return result;
		}
	}
}
