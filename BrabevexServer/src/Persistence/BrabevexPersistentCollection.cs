using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence.Sql;

namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// Base of the entity collections: a query over the entity's table built up by FilterBy/SortBy/Select calls, then
	/// loaded by LoadSet and walked through CurrentObject/MoveNext or foreach. BrabevexPersistentCollection&lt;T&gt;
	/// gives it its entity type.
	/// </summary>
	public abstract class BrabevexPersistentCollection : IEnumerable, IDisposable
	{
		/// <summary>Logic operator of a BrabevexFilterBy condition (NO_LOGIC_OP = AND with the others).</summary>
		public enum BrabevexLogicOperator { BRABEVEX_NO_LOGIC_OP }
		/// <summary>Comparison operator of a BrabevexFilterBy condition.</summary>
		public enum BrabevexComparisonOperator { BRABEVEX_EQUAL }
		/// <summary>Parentheses count of a BrabevexFilterBy condition.</summary>
		public enum BrabevexEvaluationLeft { BRABEVEX_NO_LEFT_PARENTHESIS }

		internal class FilterItem
		{
			private static long last;
			/// <summary>Order in which the code added the filter, across collections: a query's filters are written in it.</summary>
			public readonly long Seq = System.Threading.Interlocked.Increment(ref last);
			public string Logic, Column, Operator, Raw, InList, SubColumn;
			public int Open, Close;
			public object Value;
			public BrabevexPersistentCollection Subquery;
			public bool In;
		}

		internal class JoinItem
		{
			public string ThisColumn, Operator, OtherColumn;
			public BRABEVEX_JOIN_TYPE JoinType;
			public BrabevexPersistentCollection Other;
		}

		internal class SelectItem
		{
			public string Expression, Alias;
			public BRABEVEX_AGGREGATE_TYPE Aggregate;
			public bool Distinct;
		}

		internal class SortItem
		{
			public string Expression;
			public bool Descending;
			public int Order;
		}

		private static readonly Dictionary<Type, ConstructorInfo> constructors = new Dictionary<Type, ConstructorInfo>();

		protected BrabevexPersistenceBroker brabevexPb;
		private readonly Type brabevexObjectType;
		private BrabevexPersistentDef brabevexDef;
		internal readonly List<FilterItem> filters = new List<FilterItem>();
		internal readonly List<FilterItem> havings = new List<FilterItem>();
		internal readonly List<JoinItem> joins = new List<JoinItem>();
		internal readonly List<SelectItem> selects = new List<SelectItem>();
		internal readonly List<SortItem> sorts = new List<SortItem>();
		internal readonly List<string> groups = new List<string>();
		internal readonly List<int> added = new List<int>();
		internal readonly List<BrabevexPersistentCollection> unions = new List<BrabevexPersistentCollection>();
		internal bool selectAll;
		internal bool distinct;
		private string loadStm;
		private object[] loadStmValues;
		private DataSet brabevexObjectsSet;
		private int brabevexPosition;
		private readonly Dictionary<int, BrabevexPersistentObject> brabevexObjects = new Dictionary<int, BrabevexPersistentObject>();

		protected BrabevexPersistentCollection(BrabevexPersistenceBroker brabevexPb, Type objectType)
		{
			this.brabevexPb = brabevexPb;
			brabevexObjectType = objectType;
		}

		internal static BrabevexPersistentObject NewObject(Type type, BrabevexPersistenceBroker pb)
		{
			ConstructorInfo ctor;
			lock (constructors)
				if (!constructors.TryGetValue(type, out ctor))
					constructors[type] = ctor = type.GetConstructor(new Type[] { typeof(BrabevexPersistenceBroker) });
			return (BrabevexPersistentObject)ctor.Invoke(new object[] { pb });
		}

		internal Type ObjectType
		{
			get { return brabevexObjectType; }
		}

		public BrabevexThreadContext Thread
		{
			get { return brabevexPb.Thread; }
		}

		/// <summary>The table definition of the collection's entity.</summary>
		public BrabevexPersistentDef Def
		{
			get
			{
				if (brabevexDef == null)
					brabevexDef = NewObject(brabevexObjectType, brabevexPb).Def;
				return brabevexDef;
			}
		}

		/// <summary>The entity's table name (the alias of the first use of the table in a query).</summary>
		public string TableName
		{
			get { return Def.TableName; }
		}

		#region query

		/// <summary>
		/// What every FilterByX of an entity collection does with its arguments:
		/// (v) | (op, v) | (bool in, collection) | (BRABEVEX_JOIN_TYPE, collection) | (tableType, logic, open, op, v[, close]) |
		/// (tableType, logic, open, op, BRABEVEX_SUB_MOD, collection, close).
		/// v may be a value, null, an entity (its key) or a collection (joined on the column; in the 6-argument form the
		/// column must be IN that collection's keys instead). op may also open an id list, "IN ( 4, 7, ", which v and
		/// close end.
		/// </summary>
		protected void FilterBy(string column, object[] args)
		{
			if (args == null)
				args = new object[] { null };
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] is EnumComparadores)
					args[i] = (EnumComparadores)args[i] == EnumComparadores.Igual ? "=" : "<>";
				else if (args[i] is EnumAgrupadores && ((EnumAgrupadores)args[i] == EnumAgrupadores.And || (EnumAgrupadores)args[i] == EnumAgrupadores.Or))
					args[i] = (EnumAgrupadores)args[i] == EnumAgrupadores.And ? "and" : "or";
			}
			if (args.Length == 1 && args[0] is IList && !(args[0] is string) && ((IList)args[0]).Count > 1)
			{
				IList ids = (IList)args[0];
				List<string> first = new List<string>();
				for (int i = 0; i < ids.Count - 1; i++)
					first.Add(Convert.ToInt64(ids[i]).ToString(System.Globalization.CultureInfo.InvariantCulture));
				AddCondition("", 0, column, "IN ( " + string.Join(", ", first.ToArray()) + ", ", ids[ids.Count - 1], 1);
			}
			else if (args.Length == 1 && args[0] is IList && !(args[0] is string))
				AddCondition("", 0, column, "=", ((IList)args[0]).Count == 1 ? ((IList)args[0])[0] : null, 0);
			else if (args.Length == 1)
				AddCondition("", 0, column, "=", args[0], 0);
			else if (args.Length == 2 && args[0] is bool && args[1] is BrabevexPersistentCollection)
				filters.Add(new FilterItem { Column = column, In = (bool)args[0], Subquery = (BrabevexPersistentCollection)args[1], Logic = "" });
			else if (args.Length == 2 && args[0] is BRABEVEX_SUB_MOD && args[1] is BrabevexPersistentCollection)
				filters.Add(new FilterItem { Column = column, In = (BRABEVEX_SUB_MOD)args[0] != BRABEVEX_SUB_MOD.NOT_IN, Subquery = (BrabevexPersistentCollection)args[1], Logic = "" });
			else if (args.Length == 2 && args[0] is BRABEVEX_JOIN_TYPE && args[1] is BrabevexPersistentCollection)
				AddJoin(column, "=", (BRABEVEX_JOIN_TYPE)args[0], (BrabevexPersistentCollection)args[1], Def.ReferenceTarget(column));
			else if (args.Length == 2 && (args[0] is string || args[0] == null))
				AddCondition("", 0, column, (string)args[0], args[1], 0);
			else if (args.Length == 5)
				AddCondition((string)args[1], Convert.ToInt32(args[2]), column, (string)args[3], args[4], 0);
			else if (args.Length == 6 && args[4] is BrabevexPersistentCollection)
				filters.Add(new FilterItem { Logic = (string)args[1], Open = Convert.ToInt32(args[2]), Column = column, In = true,
					Subquery = (BrabevexPersistentCollection)args[4], SubColumn = Def.ReferenceTarget(column), Close = Convert.ToInt32(args[5]) });
			else if (args.Length == 7 && args[4] is BRABEVEX_SUB_MOD && args[5] is BrabevexPersistentCollection)
				filters.Add(new FilterItem { Logic = (string)args[1], Open = Convert.ToInt32(args[2]), Column = column,
					In = (BRABEVEX_SUB_MOD)args[4] == BRABEVEX_SUB_MOD.IN, Subquery = (BrabevexPersistentCollection)args[5], Close = Convert.ToInt32(args[6]) });
			else if (args.Length == 6)
				AddCondition((string)args[1], Convert.ToInt32(args[2]), column, (string)args[3], args[4], Convert.ToInt32(args[5]));
			else
				throw Unsupported("FilterBy" + column, args);
		}

		/// <summary>SortByX() ascending, SortByX(bool descending), SortByX(bool descending, short order).</summary>
		protected void SortBy(string column, params object[] args)
		{
			SortItem s = new SortItem { Expression = column, Order = int.MaxValue };
			if (args != null && args.Length > 0)
				s.Descending = (bool)args[0];
			if (args != null && args.Length > 1)
				s.Order = Convert.ToInt32(args[1]);
			sorts.Add(s);
		}

		/// <summary>SelectX() names the column after itself, SelectX(alias) after alias.</summary>
		public void Select(string column, params object[] args)
		{
			selects.Add(new SelectItem { Expression = column, Alias = args != null && args.Length > 0 ? (string)args[0] : null });
		}

		/// <summary>
		/// (column, value) | (thisColumn, collection, otherColumn) | (thisColumn, op, collection, otherColumn) |
		/// (thisColumn, joinType, collection, otherColumn) | ("" = autoid, otherColumn, joinType, collection) |
		/// (joinType, collection, otherColumn, thisColumn, op) | (tableType, logic, open, rawSql, close) |
		/// (tableType, logic, open, column, op, v, close) | (tableType, logic, open, column, bool in, collection, close) |
		/// (tableType, logic, open, column, propertyType, op, v, close) |
		/// (tableType, logic, open, thisColumn, op, joinType, collection, otherColumn[, close]).
		/// </summary>
		public void BrabevexFilterBy(params object[] a)
		{
			for (int i = 0; i < a.Length; i++)
				if (a[i] is BrabevexLogicOperator)
					a[i] = "";
				else if (a[i] is BrabevexComparisonOperator)
					a[i] = "=";
				else if (a[i] is BrabevexEvaluationLeft)
					a[i] = 0;
			int n = a.Length;
			if (n == 2 && a[0] is string)
				AddCondition("", 0, (string)a[0], "=", a[1], 0);
			else if (n == 3 && a[1] is BrabevexPersistentCollection)
				AddJoin((string)a[0], "=", BRABEVEX_JOIN_TYPE.INNER, (BrabevexPersistentCollection)a[1], (string)a[2]);
			else if (n == 4 && a[2] is BrabevexPersistentCollection && a[1] is string)
				AddJoin((string)a[0], (string)a[1], BRABEVEX_JOIN_TYPE.INNER, (BrabevexPersistentCollection)a[2], (string)a[3]);
			else if (n == 4 && a[1] is BRABEVEX_JOIN_TYPE && a[2] is BrabevexPersistentCollection)
				AddJoin((string)a[0], "=", (BRABEVEX_JOIN_TYPE)a[1], (BrabevexPersistentCollection)a[2], (string)a[3]);
			else if (n == 4 && a[2] is BRABEVEX_JOIN_TYPE && a[3] is BrabevexPersistentCollection)
				AddJoin(string.IsNullOrEmpty((string)a[0]) ? BrabevexPersistentObject.AutoId_Name : (string)a[0], "=", (BRABEVEX_JOIN_TYPE)a[2], (BrabevexPersistentCollection)a[3], (string)a[1]);
			else if (n == 5 && a[0] is BRABEVEX_JOIN_TYPE && a[1] is BrabevexPersistentCollection)
				AddJoin((string)a[3], (string)a[4], (BRABEVEX_JOIN_TYPE)a[0], (BrabevexPersistentCollection)a[1], (string)a[2]);
			else if (n == 5 && a[3] is string)
				filters.Add(new FilterItem { Logic = (string)a[1], Open = Convert.ToInt32(a[2]), Raw = (string)a[3], Close = Convert.ToInt32(a[4]) });
			else if (n == 7 && a[4] is bool && a[5] is BrabevexPersistentCollection)
				filters.Add(new FilterItem { Logic = (string)a[1], Open = Convert.ToInt32(a[2]), Column = (string)a[3], In = (bool)a[4],
					Subquery = (BrabevexPersistentCollection)a[5], Close = Convert.ToInt32(a[6]) });
			else if (n == 7)
				AddCondition((string)a[1], Convert.ToInt32(a[2]), (string)a[3], (string)a[4], a[5], Convert.ToInt32(a[6]));
			else if (n == 8 && !(a[5] is BRABEVEX_JOIN_TYPE))
				AddCondition((string)a[1], Convert.ToInt32(a[2]), (string)a[3], (string)a[5], a[6], Convert.ToInt32(a[7]));
			else if ((n == 8 || n == 9) && a[5] is BRABEVEX_JOIN_TYPE)
				AddJoin((string)a[3], (string)a[4], (BRABEVEX_JOIN_TYPE)a[5], (BrabevexPersistentCollection)a[6], a[7] as string ?? Def.ReferenceTarget((string)a[3]));
			else
				throw Unsupported("BrabevexFilterBy", a);
		}

		/// <summary>Selects column (or an SQL expression) under alias, through aggregate when one is given.</summary>
		public void FilterByAutoId(params object[] args)
		{
			FilterBy(BrabevexPersistentObject.AutoId_Name, args);
		}

		public void SortByAutoId(params object[] args)
		{
			SortBy(BrabevexPersistentObject.AutoId_Name, args);
		}

		public void SelectAutoId(params object[] args)
		{
			Select(BrabevexPersistentObject.AutoId_Name, args);
		}

		public void FilterByAutoID(params object[] args)
		{
			FilterBy(BrabevexPersistentObject.AutoId_Name, args);
		}

		public void SortByAutoID(params object[] args)
		{
			SortBy(BrabevexPersistentObject.AutoId_Name, args);
		}

		public void SelectAutoID(params object[] args)
		{
			Select(BrabevexPersistentObject.AutoId_Name, args);
		}

		public void SelectBrabevexRgDt(params object[] args)
		{
			Select(BrabevexPersistentObject.BrabevexRgDt_Name, args);
		}

		public void SelectBrabevexUpDt(params object[] args)
		{
			Select(BrabevexPersistentObject.BrabevexUpDt_Name, args);
		}

		public void SortByBrabevexRgDt(params object[] args)
		{
			SortBy(BrabevexPersistentObject.BrabevexRgDt_Name, args);
		}

		/// <summary>Appends other's query to this one (SQL UNION): loading, or using this as a subquery, brings the rows of both.</summary>
		public void Union(BrabevexPersistentCollection other)
		{
			unions.Add(other);
		}

		/// <summary>The selected fields (Clear() leaves the table's own columns, or what Select adds next).</summary>
		public System.Collections.IList BrabevexSqlFields
		{
			get { return selects; }
		}

		/// <summary>Selects every column of this collection's table beside the other selects.</summary>
		public void SelectAll()
		{
			selectAll = true;
		}

		/// <summary>Puts obj in the set: once objects are added, LoadSet brings only the added ones (that pass the filters).</summary>
		public void Add(BrabevexPersistentObject obj)
		{
			added.Add(obj.AutoId);
		}

		/// <summary>Forgets the filters, sorts, selects, joins, added objects and loaded rows.</summary>
		public void Clear()
		{
			filters.Clear();
			havings.Clear();
			joins.Clear();
			selects.Clear();
			selectAll = false;
			sorts.Clear();
			groups.Clear();
			added.Clear();
			unions.Clear();
			if (brabevexObjectsSet != null)
				brabevexObjectsSet.Dispose();
			brabevexObjectsSet = null;
			brabevexObjects.Clear();
			brabevexPosition = 0;
		}

		public void BrabevexSelect(string column, BRABEVEX_AGGREGATE_TYPE aggregate, bool distinct, string alias)
		{
			selects.Add(new SelectItem { Expression = column, Aggregate = aggregate, Distinct = distinct, Alias = alias });
		}

		public void BrabevexGroupBy(string expression)
		{
			groups.Add(expression);
		}

		public void BrabevexHaving(string logic, string rawSql)
		{
			havings.Add(new FilterItem { Logic = logic, Raw = rawSql });
		}

		/// <summary>Sorts by a column or an SQL expression (which may end in desc).</summary>
		public void BrabevexSortBy(string expression)
		{
			sorts.Add(new SortItem { Expression = expression, Order = int.MaxValue });
		}

		private void AddCondition(string logic, int open, string column, string op, object value, int close)
		{
			if (value is BrabevexPersistentCollection)
			{
				AddJoin(column, op, BRABEVEX_JOIN_TYPE.INNER, (BrabevexPersistentCollection)value, Def.ReferenceTarget(column));
				return;
			}
			if (value is BrabevexPersistentObject)
				value = ((BrabevexPersistentObject)value).GetSProperty(Def.ReferenceTarget(column));
			string inList = InListOf(op);
			if (inList != null)
			{
				filters.Add(new FilterItem { Logic = logic, Open = open, Column = column, InList = inList, Value = value, Close = close });
				return;
			}
			if (value is DateTime && (DateTime)value == DateTime.MinValue)
				value = null;
			if (value is string && brabevexObjectType != null)
			{
				BrabevexTypeDef.Column col = BrabevexTypeDef.Of(brabevexObjectType).FindColumn(column);
				if (col != null && ((col.DataType.IsPrimitive && col.DataType != typeof(bool)) || col.DataType == typeof(decimal) || col.DataType == typeof(DateTime)) &&
					(col.Reference == null || Def.ReferenceTarget(column) == BrabevexPersistentObject.AutoId_Name))
					value = Convert.ChangeType(value, col.DataType, System.Globalization.CultureInfo.InvariantCulture);
			}
			filters.Add(new FilterItem { Logic = logic, Open = open, Column = column, Operator = op, Value = value, Close = close });
		}

		private static readonly System.Text.RegularExpressions.Regex inListOp =
			new System.Text.RegularExpressions.Regex(@"^\s*IN\s*\(((?:[0-9,\s]|'[^'\\]*')*)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

		/// <summary>The ids (or quoted codes, "IN ( 'PD', ") of an operator that opens an id list ("IN ( 4, 7, "), null for other operators.</summary>
		private static string InListOf(string op)
		{
			if (op == null || !op.TrimStart().StartsWith("IN", StringComparison.OrdinalIgnoreCase) || op.Trim().Length == 2)
				return null;
			System.Text.RegularExpressions.Match m = inListOp.Match(op);
			if (!m.Success)
				throw new ArgumentException("Id list filter holds more than ids or quoted codes: " + op);
			return m.Groups[1].Value;
		}

		private void AddJoin(string thisColumn, string op, BRABEVEX_JOIN_TYPE joinType, BrabevexPersistentCollection other, string otherColumn)
		{
			joins.Add(new JoinItem { ThisColumn = thisColumn, Operator = op, JoinType = joinType, Other = other, OtherColumn = otherColumn });
		}

		private static System.Exception Unsupported(string member, object[] args)
		{
			List<string> types = new List<string>();
			foreach (object a in args)
				types.Add(a == null ? "null" : a.GetType().Name);
			return new NotSupportedException(member + "(" + string.Join(", ", types.ToArray()) + ") is not a known form.");
		}

		#endregion

		#region loading

		public void LoadSet()
		{
			LoadSet(false, 0);
		}

		public void LoadSet(bool editMode)
		{
			LoadSet(editMode, 0);
		}

		/// <summary>As LoadSet(editMode): a lock held by another transaction makes it wait, or (Nowait) fail at once.</summary>
		public void LoadSet(bool editMode, Brabevex.Persistence.BrabevexPersistenceLockStrategyOptions lockStrategy)
		{
			LoadSet(editMode, 0, lockStrategy == Brabevex.Persistence.BrabevexPersistenceLockStrategyOptions.BrabevexLockNowait);
		}

		/// <summary>Runs the query; top &gt; 0 limits the rows; editMode locks the rows for this transaction.</summary>
		public void LoadSet(bool editMode, int top)
		{
			LoadSet(editMode, top, false);
		}

		/// <summary>As LoadSet(editMode, top); distinct drops repeated rows, allColumns brings this table's columns beside its selects.</summary>
		public void LoadSet(bool editMode, int top, bool distinct, bool allColumns)
		{
			bool keepAll = selectAll;
			this.distinct = distinct;
			selectAll = selectAll || allColumns;
			try
			{
				LoadSet(editMode, top, false);
			}
			finally
			{
				this.distinct = false;
				selectAll = keepAll;
			}
		}

		/// <summary>Makes the next LoadSets run this whole statement (its rows must be this collection's table rows) instead of the built query.</summary>
		public void SetLoadStm(string sql)
		{
			loadStm = sql;
		}

		/// <summary>The statement LoadSet would run now; its parameter values are kept for a SetLoadStm of the same (edited) text.</summary>
		public string GetLoadStm()
		{
			BrabevexSqlBuilder builder = new BrabevexSqlBuilder();
			string sql = builder.Build(this, false, false);
			loadStmValues = builder.Values.ToArray();
			return sql;
		}

		private void LoadSet(bool editMode, int top, bool nowait)
		{
			BrabevexSqlBuilder builder = new BrabevexSqlBuilder();
			string sql = loadStm ?? builder.Build(this, false, false);
			if (top > 0)
				sql += " limit " + top;
			if (editMode && loadStm == null && !builder.Aggregated && !distinct)
				sql += " for update of " + BrabevexSqlBuilder.Quote(builder.AliasOf(this)) + (nowait ? " nowait" : "");
			DataTable table = brabevexPb.ExecuteQuery(sql, loadStm != null && loadStmValues != null ? loadStmValues : builder.Values.ToArray());
			table.TableName = Def.TableName;
			if (brabevexObjectsSet != null)
				brabevexObjectsSet.Dispose();
			brabevexObjectsSet = new DataSet();
			brabevexObjectsSet.Tables.Add(table);
			brabevexObjects.Clear();
			brabevexPosition = 0;
		}

		/// <summary>
		/// Deletes, in one statement, every row the collection's filters select. The flags of older versions' calls
		/// (lock, cascade, log) have no effect here. Returns the rows deleted.
		/// </summary>
		public int DeleteSet(params bool[] flags)
		{
			BrabevexSqlBuilder builder = new BrabevexSqlBuilder();
			string key = BrabevexSqlBuilder.Quote(BrabevexPersistentObject.AutoId_Name);
			string sql = "delete from " + BrabevexSqlBuilder.Quote(Def.TableName) + " where " + key + " in (" + builder.Build(this, false, true) + ")";
			return brabevexPb.ExecuteNonQuery(sql, builder.Values.ToArray());
		}

		/// <summary>The loaded rows (one table named for the entity's table); null before LoadSet.</summary>
		/// <summary>The loaded rows; null before LoadSet.</summary>
		public DataTable BrabevexObjectsTable
		{
			get { return Rows; }
		}

		public DataSet BrabevexObjectsSet
		{
			get { return brabevexObjectsSet ?? (brabevexObjectsSet = new DataSet()); }
			set
			{
				brabevexObjectsSet = value;
				brabevexObjects.Clear();
				brabevexPosition = 0;
			}
		}

		private DataTable Rows
		{
			get { return brabevexObjectsSet == null || brabevexObjectsSet.Tables.Count == 0 ? null : brabevexObjectsSet.Tables[0]; }
		}

		public int ObjectsCount
		{
			get { return Rows == null ? 0 : Rows.Rows.Count; }
		}

		public bool HasObjects
		{
			get { return ObjectsCount > 0; }
		}

		public bool IsAfterLast
		{
			get { return brabevexPosition >= ObjectsCount; }
		}

		public void MoveFirst()
		{
			brabevexPosition = 0;
		}

		public void MoveNext()
		{
			if (brabevexPosition < ObjectsCount)
				brabevexPosition++;
		}

		public void MoveLast()
		{
			brabevexPosition = ObjectsCount > 0 ? ObjectsCount - 1 : 0;
		}

		public void MovePrevious()
		{
			if (brabevexPosition > 0)
				brabevexPosition--;
		}

		/// <summary>The object at the current position; null past the last one.</summary>
		public BrabevexPersistentObject CurrentObject
		{
			get { return IsAfterLast ? null : ObjectAt(brabevexPosition); }
		}

		internal BrabevexPersistentObject ObjectAt(int index)
		{
			BrabevexPersistentObject obj;
			if (!brabevexObjects.TryGetValue(index, out obj))
			{
				obj = NewObject(brabevexObjectType, brabevexPb);
				obj.Fill(Rows.Rows[index]);
				brabevexObjects[index] = obj;
			}
			return obj;
		}

		public IEnumerator GetEnumerator()
		{
			for (brabevexPosition = 0; brabevexPosition < ObjectsCount; brabevexPosition++)
				yield return ObjectAt(brabevexPosition);
		}

		public virtual void Dispose()
		{
			if (brabevexObjectsSet != null)
				brabevexObjectsSet.Dispose();
			brabevexObjectsSet = null;
			brabevexObjects.Clear();
		}

		#endregion
	}
}
