using System;
using System.Data;
using Brabevex.Flow;

namespace Brabevex.Server.Forms
{
	/// <summary>
	/// A list of fixed values (an application object type) that screens show in their list fields (BrabevexAppObject
	/// with this class as ServerProvider): key and description of each value, sent whole as the type table
	/// "Type_" + the class's full name when the client asks for it in its type list.
	/// </summary>
	public abstract class BrabevexAppObjectSv
	{
		private readonly string[] brabevexValues;

		/// <summary>keysAndDescriptions: key 1, description 1, key 2, description 2...</summary>
		protected BrabevexAppObjectSv(params string[] keysAndDescriptions)
		{
			brabevexValues = keysAndDescriptions;
		}

		/// <summary>Description of the value of key, "" when the key is none of the list's.</summary>
		public string Description(string key)
		{
			for (int i = 0; i + 1 < brabevexValues.Length; i += 2)
				if (brabevexValues[i] == key)
					return brabevexValues[i + 1];
			return "";
		}

		/// <summary>Type of the keys as the entity column that holds them (short for a smallint column); text unless a list says so.</summary>
		protected virtual Type KeyType
		{
			get { return typeof(string); }
		}

		/// <summary>The type table (PK = EK = key, PF = description) named tableId; PK of KeyType.</summary>
		public DataTable MountTypeTable(string tableId)
		{
			int length = 1;
			for (int i = 0; i < brabevexValues.Length; i += 2)
				length = Math.Max(length, brabevexValues[i].Length);
			DataTable table = BrabevexType.Mount(tableId, "", true, KeyType.FullName, length, true, false);
			table.ExtendedProperties["PopulationType"] = BrabevexDataEntrySv.POPULATION_TYPE;
			for (int i = 0; i + 1 < brabevexValues.Length; i += 2)
				BrabevexType.AddObject(table, Convert.ChangeType(brabevexValues[i], KeyType), brabevexValues[i], brabevexValues[i], brabevexValues[i + 1], false, null);
			return table;
		}
	}
}
