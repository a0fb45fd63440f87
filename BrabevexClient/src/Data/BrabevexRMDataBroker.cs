/*
 * Builds parameter data sets for remote calls from a form's field values. Each overload seeds a
 * hash table with parameter names and lets FillParametersList replace every value with the form's
 * field value. It then hands the table to BrabevexRemoteMethod along with the thread context.
 * GetReturnedValue reads a result back out of a returned set.
 */
using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Collections;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Component.Compounds.Forms;
namespace Brabevex.Client.Data
{
	public class BrabevexRMDataBroker : BrabevexClientObject
	{
		internal BrabevexRMDataBroker(BrabevexThreadContext thread) : base(thread) {}
		public override void Dispose()
		{
			base.Dispose();
		}
		public DataSet MountParametersSet(string parName, BrabevexForm formCompon)
		{
			BrabevexHashTable parsList = new BrabevexHashTable(1);
			// The DBNull placeholder never reaches the remote call, because FillParametersList
			// overwrites it.
			parsList[parName] = DBNull.Value;
			FillParametersList(ref parsList, formCompon);
			return BrabevexRemoteMethod.MountParametersSet(parsList, (Brabevex.Context.BrabevexThreadContext) Thread);
		}
		public DataSet MountParametersSet(string[] parNames, BrabevexForm formCompon)
		{
			BrabevexHashTable parsList = new BrabevexHashTable(parNames.Length);
			for(int i=0; i<parNames.Length; i++)			
				parsList[parNames[i]] = "";
			FillParametersList(ref parsList, formCompon);
			return BrabevexRemoteMethod.MountParametersSet(parsList, (Brabevex.Context.BrabevexThreadContext) Thread);
		}
		/// <summary>
		/// Walks the keys and builds a new table that maps each one to formCompon.GetFieldValue of
		/// that key. Incoming values are ignored. The caller's table is disposed, and through ref
		/// the caller's variable is pointed at the new table.
		/// </summary>
		public void FillParametersList(ref BrabevexHashTable pars, BrabevexForm formCompon)
		{
			System.Collections.IDictionaryEnumerator parsEnumer;

			BrabevexHashTable tmpHT = new BrabevexHashTable(pars.Count);
			parsEnumer = pars.GetEnumerator();
			parsEnumer.Reset();
			string tmpKey;
			for(int i=0; i<pars.Count; i++)
			{				
				parsEnumer.MoveNext();
				tmpKey = parsEnumer.Key.ToString();
				tmpHT[tmpKey] = formCompon.GetFieldValue(tmpKey);
			}
			pars.Dispose();
			pars = tmpHT;
		}
		public DataSet MountParametersSet(BrabevexHashTable parsList)
		{
			return BrabevexRemoteMethod.MountParametersSet(parsList, (Brabevex.Context.BrabevexThreadContext) Thread);
		}
		public object GetReturnedValue(DataSet retSet)
		{
			return BrabevexRemoteMethod.GetReturnedValue(retSet, (Brabevex.Context.BrabevexThreadContext) Thread);
		}
	}
}
