/*
 * Turns a persistent collection's filters, joins, selects, sorts, groups, havings, unions and
 * added ids into one SELECT text, with each value appended to Values and written as @pN, where N
 * is its index there. Build is the entry point. It aliases the collection, gathers its filters,
 * adds its own parts, then walks its joins recursively so each joined collection gets an alias and
 * adds its filters, selects, sorts and groups. It then places deferred group columns and writes
 * where, group by, having, unions and order by. Subqueries and unions call Build again on the same
 * instance, so all nested queries share one parameter list and one alias map.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Brabevex.Server.Persistence.Sql
{
	/// <summary>
	/// Writes the parameterised SELECT of a persistent collection: its filters, the collections joined to it (their
	/// filters in the WHERE with the collection's own, in the order the code added them, so they still restrict the rows
	/// of a LEFT join as its callers (041, 053, 056, 061) expect; a RIGHT_JOIN's in its ON clause; their selects and sorts
	/// added to the query), subqueries, grouping and order.
	/// Identifiers are written lower case and quoted; values always go as parameters @p0, @p1...
	/// </summary>
	internal class BrabevexSqlBuilder
	{
		/// <summary>
		/// An expression matching this is taken as a bare column and qualified with the alias;
		/// anything else, such as a function call or "x.y", is written as given.
		/// </summary>
		private static readonly Regex identifier = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");
		/// <summary>
		/// The only operators Operator accepts once the text is trimmed and lower-cased; any other
		/// text throws.
		/// </summary>
		private static readonly string[] operators = { "=", "<>", "<", ">", "<=", ">=", "like", "not like", "ilike" };

		private readonly List<object> values = new List<object>();
		/// <summary>
		/// Per table name, how many extra aliases were handed out; a first/key build swaps in a
		/// fresh one, so a subquery's tables are aliased from scratch.
		/// </summary>
		private Dictionary<string, int> tablesUsed = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// Filled by Alias and read by AliasOf and OwnerAlias; a collection built again keeps its
		/// latest alias.
		/// </summary>
		private readonly Dictionary<BrabevexPersistentCollection, string> aliases = new Dictionary<BrabevexPersistentCollection, string>();
		private bool aggregated;
		/// <summary>
		/// (alias, filter) pairs of the query being built: the collection's own filters and those
		/// of joined collections other than RIGHT_JOIN ones.
		/// </summary>
		private List<KeyValuePair<string, BrabevexPersistentCollection.FilterItem>> wheres = new List<KeyValuePair<string, BrabevexPersistentCollection.FilterItem>>();

		public List<object> Values
		{
			get { return values; }
		}

		/// <summary>True when the last query built has aggregates or a GROUP BY.</summary>
		public bool Aggregated
		{
			get { return aggregated; }
		}

		/// <summary>
		/// Lower-cases the name and drops any double quote, so AutoId becomes "autoid".
		/// </summary>
		public static string Quote(string name)
		{
			return "\"" + name.ToLowerInvariant().Replace("\"", "") + "\"";
		}

		public static bool IsIdentifier(string text)
		{
			return text != null && identifier.IsMatch(text);
		}

		/// <summary>
		/// Only collections already passed through Alias by some build are present; any other
		/// throws from the dictionary indexer.
		/// </summary>
		public string AliasOf(BrabevexPersistentCollection coll)
		{
			return aliases[coll];
		}

		/// <summary>The full query of coll; keyOnly selects just its autoid (or keyColumn), firstOnly just its first selected column.</summary>
		public string Build(BrabevexPersistentCollection coll, bool firstOnly, bool keyOnly, string keyColumn = null)
		{
			// Saved because subquery and union builds re-enter this method and replace both
			// fields; they are restored at the end so the outer query keeps its own state.
			Dictionary<string, int> outerTables = tablesUsed;
			List<KeyValuePair<string, BrabevexPersistentCollection.FilterItem>> outerWheres = wheres;
			wheres = new List<KeyValuePair<string, BrabevexPersistentCollection.FilterItem>>();
			if (firstOnly || keyOnly)
				tablesUsed = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			string alias = Alias(coll);
			foreach (BrabevexPersistentCollection.FilterItem f in coll.filters)
				wheres.Add(new KeyValuePair<string, BrabevexPersistentCollection.FilterItem>(alias, f));
			List<BrabevexPersistentCollection.SelectItem> selects = new List<BrabevexPersistentCollection.SelectItem>();
			List<string> selectSql = new List<string>();
			List<BrabevexPersistentCollection.SortItem> sorts = new List<BrabevexPersistentCollection.SortItem>();
			List<string> sortSql = new List<string>();
			List<string> groups = new List<string>();
			StringBuilder from = new StringBuilder(Table(coll, alias));
			List<KeyValuePair<int, string>> deferred = new List<KeyValuePair<int, string>>();
			// The collection's own parts go before the joined ones, so its columns lead the select
			// list and win ties between sorts of equal Order.
			AddParts(coll, alias, selects, selectSql, sorts, sortSql, groups, deferred);
			Joins(coll, alias, from, selects, selectSql, sorts, sortSql, groups, deferred);
			// A group column deferred because the entity lacks it is rewritten with the alias of
			// the first joined collection that has it, else the main alias: "Nome", held only by a
			// joined pessoa, becomes "pessoa"."nome".
			foreach (KeyValuePair<int, string> d in deferred)
				groups[d.Key] = Quote(OwnerAlias(coll, d.Value) ?? alias) + "." + Quote(d.Value);
			string where = Where(wheres);
			// Each added id becomes a parameter; an existing WHERE is parenthesised so its ors
			// stay inside: "a or b" with ids 5 and 7 gives (a or b) and "t"."autoid" in (@p3,
			// @p4).
			if (coll.added.Count > 0)
			{
				List<string> ids = new List<string>();
				foreach (int id in coll.added)
				{
					values.Add(id);
					ids.Add("@p" + (values.Count - 1));
				}
				where = (where.Length > 0 ? "(" + where + ") and " : "") + Quote(alias) + "." + Quote(BrabevexPersistentObject.AutoId_Name) + " in (" + string.Join(", ", ids.ToArray()) + ")";
			}

			// With any aggregate, every plain select goes into GROUP BY with its " as " name cut
			// off.
			bool hasAggregate = selects.Exists(s => s.Aggregate != BRABEVEX_AGGREGATE_TYPE.NONE);
			if (hasAggregate)
				for (int i = 0; i < selects.Count; i++)
					if (selects[i].Aggregate == BRABEVEX_AGGREGATE_TYPE.NONE)
						groups.Add(StripAlias(selectSql[i]));
			// First/key forms skip distinct, as they only feed an IN list or a union.
			StringBuilder sql = new StringBuilder(coll.distinct && !firstOnly && !keyOnly ? "select distinct " : "select ");
			if (keyOnly)
				sql.Append(Quote(alias) + "." + Quote(keyColumn ?? BrabevexPersistentObject.AutoId_Name));
			else if (firstOnly)
				sql.Append(selectSql.Count > 0 ? StripAlias(selectSql[0]) : Quote(alias) + "." + Quote(BrabevexPersistentObject.AutoId_Name));
			else
			{
				// The whole row comes first when nothing was selected explicitly or selectAll is
				// set.
				if (coll.selects.Count == 0 || coll.selectAll)
					selectSql.Insert(0, Quote(alias) + ".*");
				sql.Append(string.Join(", ", selectSql.ToArray()));
			}
			sql.Append(" from ").Append(from);
			if (where.Length > 0)
				sql.Append(" where ").Append(where);
			if (groups.Count > 0 && !keyOnly)
				sql.Append(" group by ").Append(string.Join(", ", groups.ToArray()));
			// Only the collection's own havings, qualified with its alias; their parameters follow
			// those of the WHERE.
			string having = Where(coll, alias, coll.havings);
			if (having.Length > 0 && !keyOnly)
				sql.Append(" having ").Append(having);
			// A union part takes the first-column form whenever this query is in first or key
			// form.
			foreach (BrabevexPersistentCollection u in coll.unions)
				sql.Append(" union ").Append(Build(u, firstOnly || keyOnly, false));
			if (!firstOnly && !keyOnly && sorts.Count > 0 && coll.unions.Count == 0)
			{
				List<int> order = new List<int>();
				for (int i = 0; i < sorts.Count; i++)
					order.Add(i);
				// Sorts by Order, with the original position breaking ties: Orders 2, 1, 2 give
				// positions 1, 0, 2.
				order.Sort((a, b) => sorts[a].Order != sorts[b].Order ? sorts[a].Order.CompareTo(sorts[b].Order) : a.CompareTo(b));
				List<string> ordered = new List<string>();
				foreach (int i in order)
					ordered.Add(sortSql[i]);
				sql.Append(" order by ").Append(string.Join(", ", ordered.ToArray()));
			}
			// Set only by full builds, so a nested subquery build leaves the outer query's value.
			if (!firstOnly && !keyOnly)
				aggregated = hasAggregate || groups.Count > 0;
			tablesUsed = outerTables;
			wheres = outerWheres;
			return sql.ToString();
		}

		/// <summary>
		/// The first use of a table takes its bare name, later uses add a count: pessoa, pessoa1,
		/// pessoa2.
		/// </summary>
		private string Alias(BrabevexPersistentCollection coll)
		{
			string table = coll.Def.TableName;
			int n;
			string alias = table;
			if (tablesUsed.TryGetValue(table, out n))
			{
				tablesUsed[table] = n + 1;
				alias = table + (n + 1);
			}
			else
				tablesUsed[table] = 0;
			aliases[coll] = alias;
			return alias;
		}

		private static string Table(BrabevexPersistentCollection coll, string alias)
		{
			string table = Quote(coll.Def.TableName);
			// The alias is omitted when it equals the table name.
			return string.Equals(alias, coll.Def.TableName, StringComparison.OrdinalIgnoreCase) ? table : table + " " + Quote(alias);
		}

		private static string Qualify(string alias, string expression, BrabevexPersistentCollection coll)
		{
			return IsIdentifier(expression) ? Quote(alias) + "." + Quote(expression) : expression;
		}

		/// <summary>
		/// Cuts at the last ` as "`: sum("t"."valor") as "total" gives sum("t"."valor").
		/// </summary>
		private static string StripAlias(string select)
		{
			int i = select.LastIndexOf(" as \"", StringComparison.Ordinal);
			return i < 0 ? select : select.Substring(0, i);
		}

		private void AddParts(BrabevexPersistentCollection coll, string alias, List<BrabevexPersistentCollection.SelectItem> selects, List<string> selectSql,
			List<BrabevexPersistentCollection.SortItem> sorts, List<string> sortSql, List<string> groups, List<KeyValuePair<int, string>> deferred)
		{
			foreach (BrabevexPersistentCollection.SelectItem s in coll.selects)
			{
				string expr = Qualify(alias, s.Expression, coll);
				if (s.Aggregate != BRABEVEX_AGGREGATE_TYPE.NONE)
					expr = Function(s.Aggregate) + "(" + (s.Distinct ? "distinct " : "") + expr + ")";
				string name = !string.IsNullOrEmpty(s.Alias) ? s.Alias : (IsIdentifier(s.Expression) ? s.Expression : null);
				selects.Add(s);
				selectSql.Add(name == null ? expr : expr + " as " + Quote(name));
			}
			foreach (BrabevexPersistentCollection.SortItem s in coll.sorts)
			{
				sorts.Add(s);
				sortSql.Add(Qualify(alias, s.Expression, coll) + (s.Descending ? " desc" : ""));
			}
			foreach (string g in coll.groups)
			{
				// A bare name the entity lacks is recorded with its index so Build can requalify
				// it once all joins have aliases.
				if (IsIdentifier(g) && !HasColumn(coll, g))
					deferred.Add(new KeyValuePair<int, string>(groups.Count, g));
				groups.Add(Qualify(alias, g, coll));
			}
		}

		private void Joins(BrabevexPersistentCollection coll, string alias, StringBuilder from, List<BrabevexPersistentCollection.SelectItem> selects, List<string> selectSql,
			List<BrabevexPersistentCollection.SortItem> sorts, List<string> sortSql, List<string> groups, List<KeyValuePair<int, string>> deferred)
		{
			foreach (BrabevexPersistentCollection.JoinItem j in coll.joins)
			{
				string otherAlias = Alias(j.Other);
				// RIGHT_JOIN filters go into the ON clause, so they only limit which joined rows
				// match; other joins' filters go into the shared WHERE.
				string kind = j.JoinType == BRABEVEX_JOIN_TYPE.LEFT || j.JoinType == BRABEVEX_JOIN_TYPE.RIGHT_JOIN ? "left join" : "inner join";
				from.Append(" ").Append(kind).Append(" ").Append(Table(j.Other, otherAlias)).Append(" on ")
					.Append(Qualify(alias, j.ThisColumn, coll)).Append(" ").Append(Operator(j.Operator)).Append(" ").Append(Qualify(otherAlias, j.OtherColumn, j.Other));
				if (j.JoinType != BRABEVEX_JOIN_TYPE.RIGHT_JOIN)
					foreach (BrabevexPersistentCollection.FilterItem f in j.Other.filters)
						wheres.Add(new KeyValuePair<string, BrabevexPersistentCollection.FilterItem>(otherAlias, f));
				else if (j.Other.filters.Count > 0)
					from.Append(" and (").Append(Where(j.Other, otherAlias, j.Other.filters)).Append(")");
				if (j.Other.selectAll)
				{
					// The placeholder keeps selects and selectSql aligned index by index, which
					// the aggregate grouping step relies on.
					selects.Add(new BrabevexPersistentCollection.SelectItem { Expression = "*" });
					selectSql.Add(Quote(otherAlias) + ".*");
				}
				AddParts(j.Other, otherAlias, selects, selectSql, sorts, sortSql, groups, deferred);
				Joins(j.Other, otherAlias, from, selects, selectSql, sorts, sortSql, groups, deferred);
			}
		}

		private static bool HasColumn(BrabevexPersistentCollection coll, string column)
		{
			return string.Equals(column, BrabevexPersistentObject.AutoId_Name, StringComparison.OrdinalIgnoreCase) ||
				BrabevexTypeDef.Of(coll.ObjectType).FindColumn(column) != null;
		}

		/// <summary>Alias of the first collection joined (at any depth) to coll whose entity has the column; null when none.</summary>
		private string OwnerAlias(BrabevexPersistentCollection coll, string column)
		{
			foreach (BrabevexPersistentCollection.JoinItem j in coll.joins)
			{
				if (HasColumn(j.Other, column))
					return aliases[j.Other];
				string deeper = OwnerAlias(j.Other, column);
				if (deeper != null)
					return deeper;
			}
			return null;
		}

		/// <summary>
		/// The WHERE of a query's filters and its joined collections' (alias, filter), in the order the code added them, each run of one
		/// collection's filters in parentheses: a run inside a parenthesis that filters before it opened is joined to them by its first
		/// filter's logic (041: "(pagamentos.tipo is null", then "or tipospagamento.egresso = true)"), any other by "and", as each
		/// collection's filters stand apart.
		/// </summary>
		private string Where(List<KeyValuePair<string, BrabevexPersistentCollection.FilterItem>> filters)
		{
			// Orders filters by Seq across all collections; consecutive filters of one alias then
			// form a run.
			filters.Sort((a, b) => a.Value.Seq.CompareTo(b.Value.Seq));
			StringBuilder sql = new StringBuilder();
			int open = 0;
			for (int i = 0, n; i < filters.Count; i += n)
			{
				List<BrabevexPersistentCollection.FilterItem> run = new List<BrabevexPersistentCollection.FilterItem>();
				for (n = 0; i + n < filters.Count && filters[i + n].Key == filters[i].Key; n++)
					run.Add(filters[i + n].Value);
				if (sql.Length > 0)
					sql.Append(open > 0 && string.Equals(run[0].Logic, "OR", StringComparison.OrdinalIgnoreCase) ? " or " : " and ");
				sql.Append('(').Append(Where(null, filters[i].Key, run)).Append(')');
				foreach (BrabevexPersistentCollection.FilterItem f in run)
					open += Math.Max(0, f.Open) + (f.InList != null ? 1 : 0) - Math.Max(0, f.Close);
			}
			return sql.ToString();
		}

		private string Where(BrabevexPersistentCollection coll, string alias, List<BrabevexPersistentCollection.FilterItem> filters)
		{
			StringBuilder sql = new StringBuilder();
			foreach (BrabevexPersistentCollection.FilterItem f in filters)
			{
				if (sql.Length > 0)
					sql.Append(string.Equals(f.Logic, "OR", StringComparison.OrdinalIgnoreCase) ? " or " : " and ");
				// Negative Open and Close counts are treated as zero.
				sql.Append('(', Math.Max(0, f.Open));
				if (f.Raw != null)
					sql.Append(f.Raw);
				else if (f.Subquery != null)
					sql.Append(Qualify(alias, f.Column, coll)).Append(f.In ? " in (" : " not in (").Append(Build(f.Subquery, f.SubColumn == null, f.SubColumn != null, f.SubColumn)).Append(")");
				else if (f.InList != null)
				{
					string list = f.InList.Trim();
					values.Add(f.Value);
					// The list text is written as given, the value goes last as a parameter and no
					// ")" is written: list "1, 2" with value 3 gives "t"."col" in (1, 2, @p0.
					sql.Append(Qualify(alias, f.Column, coll)).Append(" in (").Append(list).Append(list.Length > 0 && !list.EndsWith(",") ? ", " : " ").Append("@p").Append(values.Count - 1);
				}
				else
				{
					string op = Operator(f.Operator);
					string column = Qualify(alias, f.Column, coll);
					// A null value gives "is null" for "=" and "is not null" for any other
					// operator.
					if (f.Value == null)
						sql.Append(column).Append(op == "=" ? " is null" : " is not null");
					else
					{
						// A string holding % or _ under = or <> is compared with like or not like
						// instead: "AB%" gives like @pN.
						if (f.Value is string && ((string)f.Value).IndexOfAny(new[] { '%', '_' }) >= 0 && (op == "=" || op == "<>"))
							op = op == "=" ? "like" : "not like";
						values.Add(f.Value);
						// A NULL flag reads back as false, so "= false" matches it too.
						bool orNull = false.Equals(f.Value) && op == "=";
						sql.Append(orNull ? "(" : "").Append(column).Append(" ").Append(op).Append(" @p").Append(values.Count - 1);
						if (orNull)
							sql.Append(" or ").Append(column).Append(" is null)");
					}
				}
				sql.Append(')', Math.Max(0, f.Close));
			}
			return sql.ToString();
		}

		private static string Function(BRABEVEX_AGGREGATE_TYPE aggregate)
		{
			switch (aggregate)
			{
				case BRABEVEX_AGGREGATE_TYPE.SUM: return "sum";
				case BRABEVEX_AGGREGATE_TYPE.COUNT: return "count";
				case BRABEVEX_AGGREGATE_TYPE.MAX: return "max";
				case BRABEVEX_AGGREGATE_TYPE.MIN: return "min";
				// AVG and any value not listed above both give avg.
				default: return "avg";
			}
		}

		private static string Operator(string op)
		{
			// Null or blank text means "=", and both "!=" and "not" mean "<>".
			string o = (op ?? "").Trim().ToLowerInvariant();
			if (o.Length == 0)
				return "=";
			if (o == "!=" || o == "not")
				return "<>";
			if (Array.IndexOf(operators, o) < 0)
				throw new ArgumentException("Unknown comparison operator: " + op);
			return o;
		}
	}
}
