/*
 * Checks, before the generic save of an inserted or updated root record, that no other row of the
 * entity's table in the same company already has the typed code, and supplies the current company
 * when none was typed. Subclasses pass only the entity type and the names of its company and code
 * columns. The table name is read from a new instance of that type. Because the base saves the row
 * as received, the supplied company is written afterwards by reloading the saved record and
 * updating it.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of a portfolio register keyed by company + code on the generic form: a record saved with no company belongs to the
	/// session's current one, and its code must be free in that company.
	/// </summary>
	public abstract class FrmCadastroEmpresaCorrenteSv : BrabevexDataEntrySv
	{
		/// <summary>
		/// Used both to name the base form and to create instances for the table name and the
		/// post-save update.
		/// </summary>
		private readonly Type entidade;
		private readonly string colunaEmpresa;
		private readonly string colunaCodigo;

		protected FrmCadastroEmpresaCorrenteSv(BrabevexPersistenceBroker pb, Type entidade, string colunaEmpresa, string colunaCodigo)
			: base(pb, entidade.FullName)
		{
			this.entidade = entidade;
			this.colunaEmpresa = colunaEmpresa;
			this.colunaCodigo = colunaCodigo;
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			// Only inserts and updates are checked; deletes go straight to the base save.
			TELOSOBJECT_EVENT_TYPE evento = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			Empresa corrente = null;
			if (evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == TELOSOBJECT_EVENT_TYPE.TELOSUPDATE)
			{
				// A row without the company column is treated like one with a blank company.
				object empresa = rootNode.Table.Columns.Contains(colunaEmpresa) ? rootNode[colunaEmpresa] : DBNull.Value;
				if (empresa == DBNull.Value || Convert.ToString(empresa).Length == 0)
				{
					corrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
					// With no current company the check compares against DBNull, and "is not
					// distinct from" makes it match rows that have no company.
					empresa = corrente == null ? DBNull.Value : corrente.AutoId;
				}
				// A new row has no AutoId, so 0 is used: "autoid <> 0" excludes nothing, while an
				// update excludes the row itself.
				object id = rootNode.Table.Columns.Contains("AutoId") && rootNode["AutoId"] != DBNull.Value ? rootNode["AutoId"] : 0;
				string tabela = BrabevexTypeDef.Of(entidade).NewObject(brabevexPb).TableName.ToLowerInvariant();
				// The code is checked only when its column is present and not DBNull.
				if (rootNode.Table.Columns.Contains(colunaCodigo) && rootNode[colunaCodigo] != DBNull.Value && Convert.ToInt32(brabevexPb.ExecuteQuery(
					"select count(*) from " + tabela + " where " + colunaEmpresa.ToLowerInvariant() + " is not distinct from @p0 and " +
					colunaCodigo.ToLowerInvariant() + " = @p1 and autoid <> @p2", empresa, rootNode[colunaCodigo], Convert.ToInt32(id)).Rows[0][0]) > 0)
				{
					string detalhe = "Já existe o código " + rootNode[colunaCodigo] + " nesta empresa.";
					// The error is raised on the thread and also thrown, so the base save is not
					// reached.
					brabevexThread.Exception.Raise("BrabevexSv", 60, detalhe);
					throw new InvalidOperationException(detalhe);
				}
			}
			int result = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// corrente is set only when the company was blank and a current company exists; a null
			// or DBNull key means no row to update.
			if (corrente != null && rootPK != null && rootPK != DBNull.Value)
			{
				BrabevexPersistentObject registro = BrabevexTypeDef.Of(entidade).NewObject(brabevexPb);
				registro.Load(Convert.ToInt32(rootPK));
				registro.Edit();
				// The row itself kept a blank company during the base save; this step writes the
				// company that the uniqueness check used.
				registro.SetSProperty(colunaEmpresa, corrente);
				registro.Update();
			}
			return result;
		}
	}
}
