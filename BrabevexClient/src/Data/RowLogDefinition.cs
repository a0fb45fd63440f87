using System;
using System.Collections;
using Brabevex.Collections;
using Brabevex.Security.Cryptography;
using Brabevex.Client.Context;


namespace Brabevex.Client.Data
{
  internal class BrabevexRowLogDefItem : IDisposable
  {
    internal string FieldName;
    internal string FieldLabel;

    internal BrabevexRowLogDefItem(string fieldName, string fieldLabel)
    {
      FieldName = fieldName;
      FieldLabel = fieldLabel;
    }

    public void Dispose()
    {
    }

  }

  internal class BrabevexRowLogDef
  {
    /// <summary>
    /// Upserts by source name: an existing entry is changed in place, so references already handed
    /// out by GetItem see the new name and label.
    /// </summary>
    internal static void SetItem(string sourceName, string fieldName, string fieldLabel, BrabevexHashTable objLd)
    {
      BrabevexRowLogDefItem item;
      if (objLd.Contains(sourceName))
      {
        // Assumes any value stored under sourceName is a BrabevexRowLogDefItem; any other type
        // would leave item null here.
        item = objLd[sourceName] as BrabevexRowLogDefItem;
        item.FieldName = fieldName;
        item.FieldLabel = fieldLabel;
      }
      else
      {
        item = new BrabevexRowLogDefItem(fieldName, fieldLabel);
        objLd[sourceName] = item;
      }
      item = null;
    }

    /// <summary>
    /// Returns null when the source name is missing or its value is not a BrabevexRowLogDefItem.
    /// </summary>
    internal static BrabevexRowLogDefItem GetItem(string sourceName, BrabevexHashTable objLd)
    {
      return objLd[sourceName] as BrabevexRowLogDefItem;
    }

    internal static BrabevexRowLogDefItem GetItem(string sourceName, Hashtable objLd)
    {
      return objLd[sourceName] as BrabevexRowLogDefItem;
    }
  }

}
