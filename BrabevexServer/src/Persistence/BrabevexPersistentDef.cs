using System;
using System.Collections.Generic;

namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// Where an entity is stored: its table (columns are its properties' _Name constants, autoid is the key) and, for
	/// references not joined on the referenced row's autoid, the column they join on.
	/// </summary>
	public class BrabevexPersistentDef
	{
		private readonly string brabevexTableName;
		private string[] brabevexKey;
		private readonly Dictionary<string, string> brabevexReferences = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public BrabevexPersistentDef(string tableName)
		{
			brabevexTableName = tableName;
		}

		/// <summary>Declares that the reference stored in column joins on targetColumn of the referenced table.</summary>
		public BrabevexPersistentDef Reference(string column, string targetColumn)
		{
			brabevexReferences[column] = targetColumn;
			return this;
		}

		/// <summary>Declares the columns of the entity's access key (EKey), joined by '.' in that order.</summary>
		public BrabevexPersistentDef Key(params string[] columns)
		{
			brabevexKey = columns;
			return this;
		}

		/// <summary>Declares a column whose value also names one object when typed in a field (an invoice's access key); null when none.</summary>
		public BrabevexPersistentDef AlternateKey(string column)
		{
			AlternateKeyColumn = column;
			return this;
		}

		public string AlternateKeyColumn { get; private set; }

		/// <summary>The declared access key columns; null when the entity declares none.</summary>
		public string[] KeyColumns
		{
			get { return brabevexKey; }
		}

		public string TableName
		{
			get { return brabevexTableName; }
		}

		/// <summary>The name SQL uses for the table (its first occurrence in a query).</summary>
		public string BaseName
		{
			get { return brabevexTableName; }
		}

		/// <summary>Column of the referenced table that column joins on (autoid unless declared).</summary>
		public string ReferenceTarget(string column)
		{
			string target;
			return brabevexReferences.TryGetValue(column, out target) ? target : BrabevexPersistentObject.AutoId_Name;
		}
	}
}
