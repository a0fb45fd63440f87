using System;
using System.Data;
using System.Collections;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Context;


namespace Brabevex.Flow
{
	/// <summary>
	/// Summary description for BrabevexRemoteMethod.
	/// </summary>
	public class BrabevexRemoteMethod
	{
		/// <summary>
		/// Static method to mount a dataset from parameters collections to call a remote method.
		/// </summary>
		/// <param name="pars">Collection of parameters.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		/// <returns>DataSet with structured parameters values.</returns>
		public static DataSet MountParametersSet(BrabevexHashTable pars, BrabevexThreadContext thread)
		{
			DataSet parsSet = new DataSet("BrabevexPar");
			DataTable parsTable = new DataTable("BrabevexPar");
			parsSet.Tables.Add(parsTable);
			DataColumn col;
			DataRow row;
			IDictionaryEnumerator parsEnum;
			int counter;
			try
			{
				parsEnum = pars.GetEnumerator();
				parsEnum.Reset();
				for(counter = 0; counter < pars.Count; counter++)
				{
					parsEnum.MoveNext();
					col = new DataColumn(Convert.ToString(parsEnum.Key), System.Type.GetType("System.Object"));
					parsTable.Columns.Add(col);
					col = null;
				}
				row = parsTable.NewRow();
				parsEnum.Reset();
				for(counter = 0; counter < pars.Count; counter++)
				{
					parsEnum.MoveNext();
					if (parsEnum.Value != null)
					{
						row[Convert.ToString(parsEnum.Key)] = parsEnum.Value;
					}
				}
				parsTable.Rows.Add(row);
				row = null;
				parsTable = null;
				parsEnum = null;
			}
			catch(System.Exception ex)
			{
				BrabevexStructException te = new BrabevexStructException(ex.Message, ex);
				thread.Exception.Raise("BrabevexGn", 33, te.Message);
				throw te;
			}
			return parsSet;
		}

		/// <summary>
		/// Static method to extract dataset parameters values for a specific remote method request.
		/// </summary>
		/// <param name="parsSet">Dataset with parameters structured values as passed back.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		/// <returns>DataRow with the parameters values for a specific remote method request.</returns>
		public static DataRow GetParameters(DataSet parsSet, BrabevexThreadContext thread)
		{
			return parsSet.Tables["BrabevexPar"].Rows[0];
		}

		/// <summary>
		/// Static method to extract dataset returned value from a specific remote method execution.
		/// </summary>
		/// <param name="retSet">Dataset with returned value as passed back.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		/// <returns>Returned value from a specific remote method execution.</returns>
		public static object GetReturnedValue(DataSet retSet, BrabevexThreadContext thread)
		{
			if (retSet!=null)
			{
				return retSet.Tables[0].Rows[0]["RetValue"];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Static method to mount a dataset to passback a value returned from a remote method execution.
		/// </summary>
		/// <param name="retValue">Value returned from a specific remote method execution.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		/// <returns>DataSet with returned value structure.</returns>
		public static DataSet MountReturnedSet(object retValue, BrabevexThreadContext thread)
		{
			DataSet retSet;
			try
			{
				retSet = new DataSet("BrabevexPar");
				DataTable retTable = new DataTable("BrabevexPar");
				retSet.Tables.Add(retTable);
				DataColumn col = new DataColumn("RetValue", System.Type.GetType("System.Object"));
				retTable.Columns.Add(col);
				col = null;
				DataRow row = retTable.NewRow();
				row["RetValue"] = retValue;
				retTable.Rows.Add(row);
				row = null;
				retTable = null;
			}
			catch(System.Exception ex)
			{
				BrabevexStructException te = new BrabevexStructException(ex.Message, ex);
				thread.Exception.Raise("BrabevexGn", 33, te.Message);
				throw te;
			}
			return retSet;
		}
	}
}
