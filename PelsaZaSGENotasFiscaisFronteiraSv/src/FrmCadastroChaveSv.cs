/*
 * Base class for register forms whose rows need a unique key. Before an insert or update is saved,
 * UpdateObjectTree counts the other rows in the entity's table that hold the same values in every
 * key column, and refuses the save when any exist. Subclasses only pass the entity type, and that
 * type's definition supplies the table name and the key columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of a fiscal register typed by its access key (CFOP code, operation type code.E|S) on the generic form: a record whose key
	/// another record already has is refused, as the fields that type that key would find either.
	/// </summary>
	public abstract class FrmCadastroChaveSv : BrabevexDataEntrySv
	{
		/// <summary>
		/// Used to build a blank object whose definition gives the table name and the key columns.
		/// </summary>
		private readonly Type entidade;

		protected FrmCadastroChaveSv(BrabevexPersistenceBroker pb, Type entidade) : base(pb, entidade.FullName)
		{
			this.entidade = entidade;
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			TELOSOBJECT_EVENT_TYPE evento = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			if (evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT || evento == TELOSOBJECT_EVENT_TYPE.TELOSUPDATE)
			{
				BrabevexPersistentObject registro = BrabevexTypeDef.Of(entidade).NewObject(brabevexPb);
				// @p0 holds the row's own id, or 0 for a new row without an AutoId, so the count
				// leaves out the record being saved.
				List<object> valores = new List<object> { rootNode.Table.Columns.Contains("AutoId") && rootNode["AutoId"] != DBNull.Value ? Convert.ToInt32(rootNode["AutoId"]) : 0 };
				string sql = "select count(*) from " + registro.TableName.ToLowerInvariant() + " where autoid <> @p0";
				foreach (string coluna in registro.Def.KeyColumns)
				{
					// If the form's row lacks any key column, the uniqueness check is dropped and
					// the save goes ahead as usual.
					if (!rootNode.Table.Columns.Contains(coluna))
						return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
							out rootEventType, out rootPK, out rootPKProp, ref customPar);
					// Key values are compared as text. Each one is bound to the next parameter
					// number, so two key columns give @p1 and @p2.
					valores.Add(Convert.ToString(rootNode[coluna]));
					sql += " and " + coluna.ToLowerInvariant() + " = @p" + (valores.Count - 1);
				}
				if (Convert.ToInt32(brabevexPb.ExecuteQuery(sql, valores.ToArray()).Rows[0][0]) > 0)
				{
					// The message joins the key values with dots, leaving out the id: values 12
					// and S give "12.S".
					string detalhe = "Já existe o código " + string.Join(".", valores.GetRange(1, valores.Count - 1)) + ".";
					brabevexThread.Exception.Raise("BrabevexSv", 60, detalhe);
					throw new InvalidOperationException(detalhe);
				}
			}
			// Deletes and any other events pass straight to the base save without the check.
			return base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
		}
	}
}
