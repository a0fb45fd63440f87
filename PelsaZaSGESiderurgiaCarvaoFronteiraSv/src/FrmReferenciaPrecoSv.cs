/*
 * Ties each new price reference to the session's current company and refuses a code already used
 * in that company. On insert, UpdateObjectTree builds a probe from the current company and the
 * typed code and checks that it does not exist. After the base form saves, it reloads the saved
 * row and sets its company to the current one. Every other event goes straight to the base form.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of FrmReferenciaPreco (frm:2165): the generic form over ReferenciaPreco, whose key is company + code; a new reference
	/// belongs to the session's current company and its code must be free in it.
	/// </summary>
	public class FrmReferenciaPrecoSv : BrabevexDataEntrySv
	{
		public FrmReferenciaPrecoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(ReferenciaPreco).FullName) { }

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			Empresa empresa = null;
			// Only inserts are checked and stamped; for other events empresa stays null, which
			// skips the step after saving.
			if (Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == (int)TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
			{
				empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				ReferenciaPreco existente = new ReferenciaPreco(brabevexPb);
				existente.EmpresaReferencia = empresa;
				existente.Codigo = Convert.ToInt32(rootNode[ReferenciaPreco.Codigo_Name]);
				if (existente.Exists())
				{
					string detalhe = "Já existe a referência de preço " + existente.EKey + ".";
					brabevexThread.Exception.Raise("BrabevexSv", 60, detalhe);
					throw new InvalidOperationException(detalhe);
				}
			}
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// The company is set after the base save, by reloading the row through its new key and
			// updating it, so the stored company is the current one whatever the screen sent.
			if (empresa != null && rootPK != null && rootPK != DBNull.Value)
			{
				ReferenciaPreco referencia = new ReferenciaPreco(brabevexPb);
				referencia.Load(Convert.ToInt32(rootPK));
				referencia.Edit();
				referencia.EmpresaReferencia = empresa;
				referencia.Update();
			}
			return result;
		}
	}
}
