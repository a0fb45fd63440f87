using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence.Sql;

namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// Base of the entities: one row of the entity's table, its columns held by name. Entities add typed properties over
	/// GetX/SetSProperty and declare their table in a BrabevexPersistentDef.
	/// </summary>
	public abstract class BrabevexPersistentObject : IDisposable
	{
		public const string AutoId_Name = "AutoId";
		public const string AutoID_Name = "AutoId";
		public const string BrabevexRgDt_Name = "BrabevexRgDt";
		public const string BrabevexUpDt_Name = "BrabevexUpDt";
		/// <summary>Names of the framework's user stamps (who recorded / last updated a row); no entity stores them as columns.</summary>
		public const string BrabevexRgUs_Name = "BrabevexRgUs";
		public const string BrabevexUpUs_Name = "BrabevexUpUs";

		protected BrabevexPersistenceBroker brabevexPb;
		private Dictionary<string, object> brabevexValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private DataRow brabevexObjectRow;
		private List<string> brabevexChanged = new List<string>();
		private Dictionary<string, BrabevexPersistentObject> brabevexRefs = new Dictionary<string, BrabevexPersistentObject>(StringComparer.OrdinalIgnoreCase);
		private bool brabevexIsNew = true;
		private BRABEVEX_RS_UPDATING_MODE brabevexMode = BRABEVEX_RS_UPDATING_MODE.Adding;

		protected BrabevexPersistentObject(BrabevexPersistenceBroker brabevexPb)
		{
			this.brabevexPb = brabevexPb;
		}

		/// <summary>The entity's table definition (the one its static MetaDef returns).</summary>
		public abstract BrabevexPersistentDef Def { get; }

		public BrabevexThreadContext Thread
		{
			get { return brabevexPb.Thread; }
		}

		/// <summary>The persistence broker this object reads and writes through.</summary>
		public BrabevexPersistenceBroker BrabevexPb
		{
			get { return brabevexPb; }
		}

		/// <summary>A column or selected alias of the row this object was filled from (= GetSProperty).</summary>
		public object this[string name]
		{
			get { return GetSProperty(name); }
		}

		public int AutoID
		{
			get { return AutoId; }
			set { AutoId = value; }
		}

		public int AutoId
		{
			get { return GetInt(AutoId_Name); }
			set { SetSProperty(AutoId_Name, value); }
		}

		/// <summary>The type description of this entity (columns, external key, type table name).</summary>
		public BrabevexTypeDef TypeDef
		{
			get { return BrabevexTypeDef.Of(GetType()); }
		}

		/// <summary>When the row was recorded (column BrabevexRgDt).</summary>
		public DateTime BrabevexRgDt
		{
			get { return GetDate(BrabevexRgDt_Name); }
		}

		/// <summary>The primary key value (the autoid; null while the object has none).</summary>
		public object PKey
		{
			get { return GetSProperty(AutoId_Name); }
		}

		public BRABEVEX_RS_UPDATING_MODE BrabevexUpdatingMode
		{
			get { return brabevexMode; }
		}

		#region values

		/// <summary>Raw value of a column (or of an alias selected with it); null for NULL or unknown.</summary>
		public object GetSProperty(string name)
		{
			object value;
			if (!brabevexValues.TryGetValue(name, out value) || value == DBNull.Value)
				return null;
			return value;
		}

		/// <summary>Sets the raw value of a column; DateTime.MinValue stands for NULL.</summary>
		public void SetSProperty(string name, object value)
		{
			if (value is DateTime && (DateTime)value == DateTime.MinValue)
				value = null;
			if (value is BrabevexPersistentObject)
			{
				SetObject(name, (BrabevexPersistentObject)value);
				return;
			}
			brabevexRefs.Remove(name);
			brabevexValues[name] = value;
			if (!brabevexChanged.Contains(name))
				brabevexChanged.Add(name);
		}

		protected string GetString(string name)
		{
			object v = GetSProperty(name);
			return v == null ? "" : Convert.ToString(v);
		}

		protected int GetInt(string name)
		{
			object v = GetSProperty(name);
			return v == null ? 0 : Convert.ToInt32(v);
		}

		protected short GetShort(string name)
		{
			object v = GetSProperty(name);
			return v == null ? (short)0 : Convert.ToInt16(v);
		}

		protected long GetLong(string name)
		{
			object v = GetSProperty(name);
			return v == null ? 0L : Convert.ToInt64(v);
		}

		protected decimal GetDecimal(string name)
		{
			object v = GetSProperty(name);
			return v == null ? 0m : Convert.ToDecimal(v);
		}

		protected double GetDouble(string name)
		{
			object v = GetSProperty(name);
			return v == null ? 0d : Convert.ToDouble(v);
		}

		protected bool GetBool(string name)
		{
			object v = GetSProperty(name);
			if (v is string)
				return ((string)v).ToUpper() == "S" || ((string)v).ToUpper() == "T" || (string)v == "1";
			return v != null && Convert.ToBoolean(v);
		}

		protected DateTime GetDate(string name)
		{
			object v = GetSProperty(name);
			return v == null ? DateTime.MinValue : Convert.ToDateTime(v);
		}

		/// <summary>The referenced entity, loaded on first use; null when the column is NULL.</summary>
		protected T GetObject<T>(string name) where T : BrabevexPersistentObject
		{
			BrabevexPersistentObject cached;
			if (brabevexRefs.TryGetValue(name, out cached))
				return (T)cached;
			object key = GetSProperty(name);
			string target = Def.ReferenceTarget(name);
			bool byKey = string.Equals(target, AutoId_Name, StringComparison.OrdinalIgnoreCase);
			if (key == null || (byKey && Convert.ToInt64(key) == 0))
				return null;
			T obj = (T)BrabevexPersistentCollection.NewObject(typeof(T), brabevexPb);
			if (byKey)
				obj.Load(key);
			else
			{
				obj.SetSProperty(target, key);
				obj.Load();
			}
			brabevexRefs[name] = obj;
			return obj;
		}

		/// <summary>Sets a reference: the column takes the referenced entity's key (resolved again at Update).</summary>
		protected void SetObject(string name, BrabevexPersistentObject obj)
		{
			brabevexValues[name] = obj == null ? null : obj.GetSProperty(Def.ReferenceTarget(name));
			brabevexRefs[name] = obj;
			if (!brabevexChanged.Contains(name))
				brabevexChanged.Add(name);
		}

		/// <summary>The row of the loaded set this object was read from; null for an object not read through a collection or Load.</summary>
		public DataRow BrabevexObjectRow
		{
			get { return brabevexObjectRow; }
		}

		internal void Fill(DataRow row)
		{
			brabevexObjectRow = row;
			brabevexValues.Clear();
			brabevexRefs.Clear();
			brabevexChanged.Clear();
			foreach (DataColumn col in row.Table.Columns)
				brabevexValues[col.ColumnName] = row[col];
			brabevexIsNew = false;
			brabevexMode = BRABEVEX_RS_UPDATING_MODE.NoUpdated;
		}

		#endregion

		#region persistence

		/// <summary>Loads the row whose autoid is key; throws when there is none.</summary>
		public void Load(object key)
		{
			Load(key, false);
		}

		/// <summary>Loads the row whose autoid is key, locked for this transaction when editMode; throws when there is none.</summary>
		public void Load(object key, bool editMode)
		{
			if (!Find(WhereKey(key), editMode))
				throw new DataException(Def.TableName + ": no row with " + AutoId_Name + " = " + key);
		}

		/// <summary>Loads the row matching the values assigned so far (the autoid if assigned); throws when there is none.</summary>
		public void Load()
		{
			if (!Exists(false))
				throw new DataException(Def.TableName + ": no row matches " + string.Join(", ", brabevexChanged.ToArray()));
		}

		public bool Exists()
		{
			return Exists(false);
		}

		/// <summary>
		/// Looks for the row matching the values assigned so far (the autoid if assigned; nothing assigned = the first row,
		/// as single-row configuration entities are read) and loads it when found; editMode locks it for this transaction.
		/// </summary>
		public bool Exists(bool editMode)
		{
			object key = GetSProperty(AutoId_Name);
			if (key != null && Convert.ToInt64(key) != 0)
				return Find(WhereKey(key), editMode);
			if (brabevexChanged.Count == 0)
				return Find(new KeyValuePair<string, List<object>>("true order by " + BrabevexSqlBuilder.Quote(AutoId_Name), new List<object>()), editMode);
			List<object> values = new List<object>();
			StringBuilder where = new StringBuilder();
			foreach (string name in brabevexChanged)
			{
				ResolveRef(name);
				object v = GetSProperty(name);
				if (where.Length > 0)
					where.Append(" and ");
				where.Append(BrabevexSqlBuilder.Quote(name));
				if (v == null)
					where.Append(" is null");
				else
				{
					values.Add(v);
					where.Append(" = @p" + (values.Count - 1));
				}
			}
			return Find(new KeyValuePair<string, List<object>>(where.ToString(), values), editMode);
		}

		/// <summary>
		/// Looks the object up by key and loads it when found: a number is its autoid, a text its access key (EKey).
		/// </summary>
		public bool Exists(object key)
		{
			if (key is string)
			{
				LoadByEKey((string)key);
				return IsPersistent;
			}
			Clear();
			return key != null && Find(WhereKey(key), false);
		}

		/// <summary>Loads the row whose autoid is key, locked for this transaction when editMode; false when there is none.</summary>
		public bool Exists(object key, bool editMode)
		{
			Clear();
			return key != null && Find(WhereKey(key), editMode);
		}

		/// <summary>
		/// Loads the object whose access key is ek; when there is none the object stays new and empty. A key column that
		/// references an entity by autoid takes as many '.'-parts as that entity's own key has (e.g. a supplier's company.code);
		/// in a key with fewer parts, one: that entity's code as screens show it (e.g. a bank document's account.type.number).
		/// </summary>
		public void LoadByEKey(string ek)
		{
			Clear();
			string[] cols = KeyColumns;
			string[] parts = (ek ?? "").Split('.');
			bool shortKey = parts.Length < KeyPartCount();
			BrabevexTypeDef def = BrabevexTypeDef.Of(GetType());
			List<object> values = new List<object>();
			StringBuilder where = new StringBuilder();
			int next = 0;
			for (int i = 0; i < cols.Length; i++)
			{
				BrabevexTypeDef.Column col = def.FindColumn(cols[i]);
				bool byAutoId = col != null && col.Reference != null && Def.ReferenceTarget(cols[i]) == AutoId_Name;
				BrabevexPersistentObject target = byAutoId ? BrabevexTypeDef.Of(col.Reference).NewObject(brabevexPb) : null;
				int count = i == cols.Length - 1 ? parts.Length - next : (byAutoId && !shortKey ? target.KeyPartCount() : 1);
				if (count < 1 || next + count > parts.Length)
					return;
				string part = string.Join(".", parts, next, count);
				next += count;
				object value;
				if (byAutoId)
				{
					if (shortKey)
						target.LoadByCode(part);
					else
						target.LoadByEKey(part);
					if (!target.IsPersistent)
						return;
					value = target.AutoId;
				}
				else
				{
					Type type = col == null || col.Reference != null ? typeof(string) : Nullable.GetUnderlyingType(col.DataType) ?? col.DataType;
					try
					{
						value = type == typeof(DateTime) ? DateTime.Parse(part, CultureInfo.CurrentCulture)
							: Convert.ChangeType(part, type, CultureInfo.InvariantCulture);
					}
					catch (FormatException)
					{
						return;
					}
					catch (OverflowException)
					{
						return;
					}
				}
				values.Add(value);
				// an empty text part is a column with no value (a portfolio with no variation)
				string column = BrabevexSqlBuilder.Quote(cols[i]);
				if ("".Equals(value))
					column = "coalesce(" + column + ", '')";
				where.Append(i == 0 ? "" : " and ").Append(column).Append(" = @p" + i);
			}
			Find(new KeyValuePair<string, List<object>>(where.ToString(), values), false);
		}

		/// <summary>Loads the object whose code as screens show it (its EK column) is code.</summary>
		private void LoadByCode(string code)
		{
			Clear();
			BrabevexTypeDef.Column col = BrabevexTypeDef.Of(GetType()).FindColumn(BrabevexTypeDef.Of(GetType()).EKColumn);
			object value;
			try
			{
				value = col == null || col.Reference != null ? code : Convert.ChangeType(code, Nullable.GetUnderlyingType(col.DataType) ?? col.DataType, CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				return;
			}
			Find(new KeyValuePair<string, List<object>>(BrabevexSqlBuilder.Quote(BrabevexTypeDef.Of(GetType()).EKColumn) + " = @p0", new List<object> { value }), false);
		}

		/// <summary>How many '.'-parts the access key has (a key column referencing by autoid counts its entity's parts).</summary>
		private int KeyPartCount()
		{
			int count = 0;
			BrabevexTypeDef def = BrabevexTypeDef.Of(GetType());
			foreach (string name in KeyColumns)
			{
				BrabevexTypeDef.Column col = def.FindColumn(name);
				count += col != null && col.Reference != null && Def.ReferenceTarget(name) == AutoId_Name
					? BrabevexTypeDef.Of(col.Reference).NewObject(brabevexPb).KeyPartCount() : 1;
			}
			return count;
		}

		/// <summary>The access key columns: the ones the entity's def declares, else the code column forms show (Codigo, Numero, Sigla, Nome), else AutoId.</summary>
		private string[] KeyColumns
		{
			get { return Def.KeyColumns ?? new string[] { BrabevexTypeDef.Of(GetType()).EKColumn }; }
		}

		/// <summary>The access key: the values of the key columns as text, joined by '.'.</summary>
		public string EKey
		{
			get
			{
				List<string> parts = new List<string>();
				foreach (string col in KeyColumns)
				{
					ResolveRef(col);
					parts.Add(Convert.ToString(GetSProperty(col), CultureInfo.InvariantCulture));
				}
				return string.Join(".", parts.ToArray());
			}
		}

		/// <summary>True when the object was read from or stored in the database.</summary>
		public bool IsPersistent
		{
			get { return !brabevexIsNew; }
		}

		/// <summary>True when the entity has the column name (or a value of that name was loaded with it).</summary>
		public bool ContainsProperty(string name)
		{
			return BrabevexTypeDef.Of(GetType()).FindColumn(name) != null || brabevexValues.ContainsKey(name);
		}

		public string TableName
		{
			get { return Def.TableName; }
		}

		/// <summary>The object as shown to the user: its access key, then its description when the entity has one.</summary>
		public virtual string PsFormat()
		{
			string pf = BrabevexTypeDef.Of(GetType()).PFColumn;
			object desc = pf == null ? null : GetSProperty(pf);
			return desc == null || Array.IndexOf(KeyColumns, pf) >= 0 ? EKey : EKey + " - " + desc;
		}

		/// <summary>Name of the entity's type as messages show it.</summary>
		public virtual string GetTypeLabel()
		{
			return GetType().Name;
		}

		private static KeyValuePair<string, List<object>> WhereKey(object key)
		{
			return new KeyValuePair<string, List<object>>(BrabevexSqlBuilder.Quote(AutoId_Name) + " = @p0", new List<object> { Convert.ToInt32(key is BrabevexPersistentObject ? ((BrabevexPersistentObject)key).AutoId : key) });
		}

		private bool Find(KeyValuePair<string, List<object>> where, bool editMode)
		{
			string sql = "select * from " + BrabevexSqlBuilder.Quote(Def.TableName) + " where " + where.Key + " limit 1" + (editMode ? " for update" : "");
			DataTable table = brabevexPb.ExecuteQuery(sql, where.Value.ToArray());
			if (table.Rows.Count == 0)
				return false;
			Fill(table.Rows[0]);
			if (editMode)
				brabevexMode = BRABEVEX_RS_UPDATING_MODE.Editing;
			return true;
		}

		/// <summary>Makes this a new object: Update will insert it. Values already assigned stay.</summary>
		public void CreateNew()
		{
			brabevexValues.Remove(AutoId_Name);
			brabevexChanged.Remove(AutoId_Name);
			foreach (string name in brabevexValues.Keys)
				if (!brabevexChanged.Contains(name))
					brabevexChanged.Add(name);
			brabevexValues.Remove(BrabevexRgDt_Name);
			brabevexValues.Remove(BrabevexUpDt_Name);
			brabevexChanged.Remove(BrabevexRgDt_Name);
			brabevexChanged.Remove(BrabevexUpDt_Name);
			brabevexIsNew = true;
			brabevexMode = BRABEVEX_RS_UPDATING_MODE.Adding;
		}

		public void Edit()
		{
			if (!brabevexIsNew)
				brabevexMode = BRABEVEX_RS_UPDATING_MODE.Editing;
		}

		public void Update()
		{
			Update(false);
		}

		/// <summary>Inserts a new object (its autoid comes back) or writes the changed columns of a loaded one; refresh re-reads the row.</summary>
		public void Update(bool refresh)
		{
			foreach (string name in new List<string>(brabevexRefs.Keys))
				ResolveRef(name);
			List<object> values = new List<object>();
			StringBuilder cols = new StringBuilder();
			StringBuilder pars = new StringBuilder();
			string table = BrabevexSqlBuilder.Quote(Def.TableName);
			string sql;
			if (brabevexIsNew)
			{
				foreach (string name in brabevexChanged)
				{
					if (IsSystemColumn(name))
						continue;
					values.Add(GetSProperty(name));
					cols.Append(", " + BrabevexSqlBuilder.Quote(name));
					pars.Append(", @p" + (values.Count - 1));
				}
				sql = "insert into " + table + " (" + BrabevexSqlBuilder.Quote(BrabevexRgDt_Name) + ", " + BrabevexSqlBuilder.Quote(BrabevexUpDt_Name) + cols +
					") values (now(), now()" + pars + ") returning *";
			}
			else
			{
				foreach (string name in brabevexChanged)
				{
					if (IsSystemColumn(name))
						continue;
					values.Add(GetSProperty(name));
					cols.Append(", " + BrabevexSqlBuilder.Quote(name) + " = @p" + (values.Count - 1));
				}
				values.Add(AutoId);
				sql = "update " + table + " set " + BrabevexSqlBuilder.Quote(BrabevexUpDt_Name) + " = now()" + cols +
					" where " + BrabevexSqlBuilder.Quote(AutoId_Name) + " = @p" + (values.Count - 1) + (refresh ? " returning *" : "");
			}
			DataTable result = brabevexPb.ExecuteQuery(sql, values.ToArray());
			if (brabevexIsNew || refresh)
			{
				if (result.Rows.Count == 0)
					throw new DataException(Def.TableName + ": row " + AutoId + " no longer exists.");
				Dictionary<string, BrabevexPersistentObject> refs = new Dictionary<string, BrabevexPersistentObject>(brabevexRefs, StringComparer.OrdinalIgnoreCase);
				Fill(result.Rows[0]);
				foreach (KeyValuePair<string, BrabevexPersistentObject> r in refs)
					brabevexRefs[r.Key] = r.Value;
			}
			brabevexChanged.Clear();
			brabevexIsNew = false;
			brabevexMode = BRABEVEX_RS_UPDATING_MODE.NoUpdated;
		}

		public void Delete()
		{
			brabevexPb.ExecuteNonQuery("delete from " + BrabevexSqlBuilder.Quote(Def.TableName) + " where " + BrabevexSqlBuilder.Quote(AutoId_Name) + " = @p0", AutoId);
			Clear();
		}

		/// <summary>Forgets every value: the object is new and empty.</summary>
		public void Clear()
		{
			brabevexObjectRow = null;
			brabevexValues.Clear();
			brabevexRefs.Clear();
			brabevexChanged.Clear();
			brabevexIsNew = true;
			brabevexMode = BRABEVEX_RS_UPDATING_MODE.Adding;
		}

		public virtual void Dispose()
		{
			brabevexRefs.Clear();
		}

		private void ResolveRef(string name)
		{
			BrabevexPersistentObject obj;
			if (brabevexRefs.TryGetValue(name, out obj))
				brabevexValues[name] = obj == null ? null : obj.GetSProperty(Def.ReferenceTarget(name));
		}

		private static bool IsSystemColumn(string name)
		{
			return string.Equals(name, AutoId_Name, StringComparison.OrdinalIgnoreCase) ||
				string.Equals(name, BrabevexRgDt_Name, StringComparison.OrdinalIgnoreCase) ||
				string.Equals(name, BrabevexUpDt_Name, StringComparison.OrdinalIgnoreCase);
		}

		#endregion
	}
}
