using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Brabevex.Server.Resource
{
	/// <summary>
	/// The strings of a resource (a .resources base name embedded in a loaded assembly) in the session's culture.
	/// </summary>
	public class BrabevexResource : IDisposable
	{
		private CultureInfo brabevexCulture;
		private ResourceManager brabevexManager;

		public BrabevexResource(string culture)
		{
			brabevexCulture = string.IsNullOrEmpty(culture) ? CultureInfo.InvariantCulture : new CultureInfo(culture);
		}

		/// <summary>Table "BrabevexResource" (Key, Vl): each string of resName in the culture; no rows when no assembly holds it.</summary>
		public DataSet GetValuesSet(string resName)
		{
			DataSet set = new DataSet("BrabevexRet");
			DataTable table = set.Tables.Add("BrabevexResource");
			table.Columns.Add("Key", typeof(string));
			table.Columns.Add("Vl", typeof(string));
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (asm.IsDynamic || Array.IndexOf(asm.GetManifestResourceNames(), resName + ".resources") < 0) continue;
				brabevexManager = new ResourceManager(resName, asm);
				foreach (DictionaryEntry entry in brabevexManager.GetResourceSet(CultureInfo.InvariantCulture, true, false))
					if (entry.Value is string)
						table.Rows.Add(entry.Key, brabevexManager.GetString((string)entry.Key, brabevexCulture));
				break;
			}
			return set;
		}

		public void Dispose()
		{
			if (brabevexManager != null)
			{
				brabevexManager.ReleaseAllResources();
				brabevexManager = null;
			}
		}
	}
}
