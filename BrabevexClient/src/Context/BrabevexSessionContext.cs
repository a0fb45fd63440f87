/*
 * Keeps the client session: the application context, a resource culture, the session-info DataSet
 * and an app-type DataSet. Activate takes the CustomValue table out of a returned DataSet and
 * loads its Key/Vl pairs into the inherited CustomValue hashtable. Passivate goes the other way:
 * it adjusts the session info, writes the custom values and a copy of the filter table back into
 * it, and compresses it to a string. SessionInfo must be set before Passivate, UpdateCustoms or
 * UpdateFilters runs, since they read it with no null check.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;

using Brabevex.Collections;
using Brabevex.Compression;
using Brabevex.Context;
using Brabevex.Flow;


namespace Brabevex.Client.Context
{
  /// <summary>
  /// Sessão será como já conceituado. Brabevex não suporta comunicação stateless. 
  /// Título um pouco inadequado pois não deveria ter uma classe Context para representar uma sessão.
  /// Mas para manter o design que usamos, este é um component context que é aquele onde está a thread.
  /// </summary>
  public class BrabevexSessionContext :
    Brabevex.Context.BrabevexSessionContext
  {
    private BrabevexApplicationContext brabevexApplication;
    // BrabevexApplicationContext esse application possui uma superclasse e uma subclasse específica.
    private System.Globalization.CultureInfo brabevexResCInfo;
    private DataSet brabevexInfo = null;  // Estruturas de resposta enviadas em campos anteriores do XML em informações de sessão.
    private DataSet brabevexAppTypeSet = null;

    public BrabevexSessionContext(BrabevexApplicationContext application) : base(application)
    {
      brabevexApplication = application;
      // Stores the thread's current culture name as the user culture. It then builds both the
      // thread's UI culture and the resource culture from the current culture's LCID, so both
      // follow the same locale.
      this.UserCulture = Thread.CurrentThread.CurrentCulture.Name;
      Thread.CurrentThread.CurrentUICulture =
        new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
      brabevexResCInfo =
        new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
    }

    public override void Dispose()
    {
      brabevexApplication = null;
      if (brabevexInfo != null)
      {
        brabevexInfo.Dispose();
        brabevexInfo = null;
      }
      if (brabevexAppTypeSet != null)
      {
        brabevexAppTypeSet.Dispose();
        brabevexAppTypeSet = null;
      }
      base.Dispose();
    }

    public BrabevexApplicationContext Application
    {
      get { return brabevexApplication; }
      set { brabevexApplication = value; }
    }

    public DataSet SessionInfo
    {
      get { return brabevexInfo; }
      set { brabevexInfo = value; }
    }

    public DataSet AppTypeSet
    {
      get { return brabevexAppTypeSet; }
      set { brabevexAppTypeSet = value; }
    }

    public System.Globalization.CultureInfo ResourcesCultureInfo
    {
      get { return brabevexResCInfo; }
    }

    public string Passivate()
    {
      BrabevexSessionInfo.Ajust(brabevexInfo);
      return BrabevexCompressionBroker.ZipDataSet(UpdateCustoms());
    }

    internal DataSet UpdateCustoms()
    {
      // The session info must already contain a CustomValue table. That table is refilled from
      // CustomValue before the filters are copied in.
      DataTable customTable = brabevexInfo.Tables["CustomValue"];

      FillCustomValuesTable(customTable, CustomValue);

      DataTable filterTable;

      if (Filters != null)
      {
        // A copy is added because a DataTable can belong to only one DataSet. Any table with the
        // same name is removed first, so Add does not fail on a duplicate name.
        filterTable = Filters.BrabevexFilterTable.Copy();

        if (brabevexInfo.Tables.Contains(filterTable.TableName))
          brabevexInfo.Tables.Remove(filterTable.TableName);

        brabevexInfo.Tables.Add(filterTable);
      }

      return brabevexInfo;
    }

    internal DataSet UpdateFilters()
    {
      DataTable filterTable;

      if (Filters != null)
      {
        filterTable = Filters.BrabevexFilterTable.Copy();

        if (brabevexInfo.Tables.Contains(filterTable.TableName))
          brabevexInfo.Tables.Remove(filterTable.TableName);

        brabevexInfo.Tables.Add(filterTable);
      }

      return brabevexInfo;
    }

    public DataSet Activate(DataSet retSet)
    {
      DataSet objSet = retSet;
      DataTable objTable;
      if ( objSet != null &&
           objSet.Tables.Contains("CustomValue") )
      {
        objTable = objSet.Tables["CustomValue"];
        // Each row overwrites the entry with the same key, so when keys repeat the last row's
        // value wins.
        foreach (DataRow row in objTable.Rows)
          ((Hashtable)CustomValue)[row["Key"]] = row["Vl"];
        objSet.Tables.Remove(objTable);
        objTable = null;
        // If CustomValue was the only table, the emptied set is disposed and null is returned.
        // Otherwise the caller gets the set without that table.
        if (objSet.Tables.Count == 0)
        {
          objSet.Dispose();
          objSet = null;
        }
      }
      return objSet;
    }

    /// <summary>
    /// Finaliza a aplicação.
    /// </summary>
    public void Exit()
    {
      // Aborts the calling thread, so Exit does not return normally to its caller.
      Thread.CurrentThread.Abort();
    }
  }
}
