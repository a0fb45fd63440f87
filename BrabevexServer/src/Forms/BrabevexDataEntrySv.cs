using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Context;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

namespace Brabevex.Server.Forms
{
	/// <summary>
	/// Server side of a data-entry or search screen over one entity: mounts the screen's object tree (the tree table,
	/// named for the screen's object, and a "Type_" table per entity type), fills it from the database with the
	/// client's filters and sorts, and saves the rows the client changed. Screens' own Sv classes derive from it;
	/// for a screen without one the boundary uses it as is over the entity the screen names.
	/// </summary>
	public class BrabevexDataEntrySv : IBrabevexSideSv
	{
		public const string TYPE_PREFIX = "Type_";
		public const string LOC_PREFIX = "Local";
		/// <summary>PopulationType of the tables (the client's TableElementType): type cache, tree, localization.</summary>
		public const short POPULATION_TYPE = 0, POPULATION_AREF = 1, POPULATION_TREE = 2, POPULATION_LOC = 3;
		private const string PACKAGE = "BrabevexSv";

		protected BrabevexPersistenceBroker brabevexPb;
		protected BrabevexThreadContext brabevexThread;
		protected BrabevexTypeDef brabevexTypeDef;
		protected string brabevexTableName = "";
		protected BrabevexContainerCInfo brabevexActivationInfo;
		/// <summary>True to fill the objects' "Type_" rows (key, external key, description, permissions).</summary>
		protected bool brabevexAddObjCols = true;
		private BrabevexHashTable brabevexPermissions = new BrabevexHashTable();
		private BrabevexHashTable brabevexAuditTrail = new BrabevexHashTable();
		private readonly List<ChildCollection> brabevexChildren = new List<ChildCollection>();
		private static readonly Dictionary<Type, List<string>> typeTableIds = new Dictionary<Type, List<string>>();

		/// <summary>A child collection of the form's entity: its name (the screen grid's SourceName), entity and column referring to the master.</summary>
		private class ChildCollection
		{
			public string Name;
			public BrabevexTypeDef Entity;
			public string ParentColumn;
			public ChildCollection Parent;
		}

		public BrabevexDataEntrySv(BrabevexPersistenceBroker pb) : this(new BrabevexContainerCInfo(), pb)
		{
		}

		public BrabevexDataEntrySv(BrabevexContainerCInfo info, BrabevexPersistenceBroker pb)
		{
			brabevexPb = pb;
			brabevexThread = pb.Thread;
			Activate(info);
		}

		/// <summary>The generic form over the entity class named entityFullName (a BrabevexPersistentObject).</summary>
		public BrabevexDataEntrySv(BrabevexPersistenceBroker pb, string entityFullName) : this(pb)
		{
			Type type = FindType(entityFullName);
			if (type == null || !typeof(BrabevexPersistentObject).IsAssignableFrom(type) || type.IsAbstract)
			{
				brabevexThread.Exception.Raise(PACKAGE, 2, entityFullName);
				throw new TypeLoadException(entityFullName);
			}
			BrabevexSetTypeDef(BrabevexTypeDef.Of(type));
		}

		private static Type FindType(string fullName)
		{
			if (!string.IsNullOrEmpty(fullName))
				foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type type = asm.GetType(fullName, false);
					if (type != null)
						return type;
				}
			return null;
		}

		/// <summary>
		/// The object of the entity entityFullName whose code (its EK column) is ek, as table "Object" (PK, EK, EK_PF, PF);
		/// no row when there is none.
		/// </summary>
		public static DataSet LoadTypeObject(BrabevexPersistenceBroker pb, string entityFullName, string ek)
		{
			BrabevexDataEntrySv form = new BrabevexDataEntrySv(pb, entityFullName);
			BrabevexTypeDef entity = form.brabevexTypeDef;
			DataTable table = BrabevexType.Mount();
			BrabevexPersistentObject byKey = entity.NewObject(pb);
			if (ek != null && ek.IndexOf('.') >= 0)
				byKey.LoadByEKey(ek);
			if (byKey.IsPersistent)
			{
				form.InstallTypeObject(table, byKey, byKey.AutoId, false, true, null);
				table.Rows[0]["EK"] = table.Rows[0]["EK_PF"] = ek;
			}
			object value = null;
			if (!byKey.IsPersistent)
				try { value = ToColumnType(entity.FindColumn(entity.EKColumn), ek); } catch (FormatException) { } catch (OverflowException) { }
			if (value != null) using (BrabevexPersistentCollection objs = entity.NewCollection(pb))
			{
				objs.BrabevexFilterBy(0, "", 0, entity.EKColumn, "=", value, 0);
				objs.LoadSet(false, 1);
				if (objs.HasObjects)
					form.InstallTypeObject(table, objs.CurrentObject, objs.CurrentObject.AutoId, false, true, null);
			}
			if (table.Rows.Count == 0 && ek != null && ek.IndexOf('.') > 0)
				LoadByOwner(pb, form, table, ek);
			int autoId;
			if (table.Rows.Count == 0 && byKey.Def.KeyColumns != null && byKey.Def.KeyColumns.Length > 1 && int.TryParse(ek, out autoId) && byKey.Exists(autoId, false))
			{
				form.InstallTypeObject(table, byKey, autoId, false, true, null);
				table.Rows[0]["EK"] = table.Rows[0]["EK_PF"] = ek;
			}
			if (table.Rows.Count == 0 && !string.IsNullOrEmpty(ek) && byKey.Def.AlternateKeyColumn != null)
				using (BrabevexPersistentCollection objs = entity.NewCollection(pb))
				{
					objs.BrabevexFilterBy(0, "", 0, byKey.Def.AlternateKeyColumn, "=", ek, 0);
					objs.LoadSet(false, 1);
					if (objs.HasObjects)
						form.InstallTypeObject(table, objs.CurrentObject, objs.CurrentObject.AutoId, false, true, null);
				}
			form.Dispose();
			DataSet retSet = new DataSet("Object");
			retSet.Tables.Add(table);
			return retSet;
		}

		/// <summary>A code typed as "&lt;owner&gt;.&lt;code&gt;" (a company's warehouse "EMP.A1") of an entity that declares no such key: the object whose
		/// EK column is the last part and whose reference column points to the object the first part names (by that entity's EK).</summary>
		private static void LoadByOwner(BrabevexPersistenceBroker pb, BrabevexDataEntrySv form, DataTable table, string ek)
		{
			BrabevexTypeDef entity = form.brabevexTypeDef;
			int ponto = ek.LastIndexOf('.');
			object codigo = null;
			try { codigo = ToColumnType(entity.FindColumn(entity.EKColumn), ek.Substring(ponto + 1)); } catch (FormatException) { }
			if (codigo == null)
				return;
			foreach (BrabevexTypeDef.Column col in entity.Columns)
			{
				if (col.Reference == null || !typeof(BrabevexPersistentObject).IsAssignableFrom(col.Reference))
					continue;
				DataTable dono = LoadTypeObject(pb, col.Reference.FullName, ek.Substring(0, ponto)).Tables[0];
				if (dono.Rows.Count != 1)
					continue;
				using (BrabevexPersistentCollection objs = entity.NewCollection(pb))
				{
					objs.BrabevexFilterBy(0, "", 0, entity.EKColumn, "=", codigo, 0);
					// the owner itself, so a reference kept by the owner's code (a company) is compared with that code
					BrabevexPersistentObject alvo = BrabevexTypeDef.Of(col.Reference).NewObject(pb);
					alvo.Exists(Convert.ToInt32(dono.Rows[0]["PK"]), false);
					objs.BrabevexFilterBy(0, "", 0, col.Name, "=", alvo, 0);
					objs.LoadSet(false, 1);
					if (!objs.HasObjects)
						continue;
					form.InstallTypeObject(table, objs.CurrentObject, objs.CurrentObject.AutoId, false, true, null);
					table.Rows[0]["EK"] = table.Rows[0]["EK_PF"] = ek;
					return;
				}
			}
		}

		private void Activate(BrabevexContainerCInfo info)
		{
			brabevexActivationInfo = info ?? new BrabevexContainerCInfo();
			if (brabevexActivationInfo.ObjectName.Length > 0)
				brabevexTableName = brabevexActivationInfo.ObjectName;
		}

		public virtual void Dispose()
		{
			brabevexPermissions.Clear();
			brabevexAuditTrail.Clear();
		}

		public BrabevexThreadContext Thread
		{
			get { return brabevexThread; }
		}

		public BrabevexContainerCInfo ActivationInfo
		{
			get { return brabevexActivationInfo; }
		}

		public BrabevexTypeDef TypeDef
		{
			get { return brabevexTypeDef; }
		}

		public string TableName
		{
			get { return brabevexTableName; }
		}

		public BrabevexHashTable Permissions
		{
			get { return brabevexPermissions; }
			set { brabevexPermissions = value ?? new BrabevexHashTable(); }
		}

		public BrabevexHashTable AuditTrail
		{
			get { return brabevexAuditTrail; }
			set { brabevexAuditTrail = value ?? new BrabevexHashTable(); }
		}

		private object[] brabevexUrlInfo = new object[] { 0, "", 0, 0, false, false, true };
		private object[] brabevexFrontierInfo;

		/// <summary>The screen this form serves and where its client shows it: type id, table, then session, url, id, environment, mdi, pop-up, closable.</summary>
		public object[] FrontierInfo
		{
			get { if (brabevexFrontierInfo == null) RefreshFrontierInfo(); return brabevexFrontierInfo; }
		}

		/// <summary>Records where the client shows the screen (a window of its own, closable).</summary>
		public void RefreshUrlInfo(int sessionId, string url, int id, int environment)
		{
			RefreshUrlInfo(sessionId, url, id, environment, false, false, true);
		}

		public void RefreshUrlInfo(int sessionId, string url, int id, int environment, bool mdi, bool popUp, bool closable)
		{
			brabevexUrlInfo = new object[] { sessionId, url ?? "", id, environment, mdi, popUp, closable };
			RefreshFrontierInfo();
		}

		/// <summary>Rebuilds FrontierInfo from the form's type and the last url info.</summary>
		public void RefreshFrontierInfo()
		{
			object[] info = new object[2 + brabevexUrlInfo.Length];
			info[0] = brabevexTypeDef == null ? "" : brabevexTypeDef.Id;
			info[1] = brabevexTableName;
			brabevexUrlInfo.CopyTo(info, 2);
			brabevexFrontierInfo = info;
		}

		/// <summary>Sets the type the form works on; the tree table takes its name unless the container named it.</summary>
		protected void BrabevexSetTypeDef(BrabevexTypeDef typeDef)
		{
			brabevexTypeDef = typeDef;
			if (brabevexTableName.Length == 0)
				brabevexTableName = typeDef.Name;
		}

		/// <summary>
		/// Declares a child collection of the form's object: childEntity objects whose parentColumn refers to it, shown in the screen's
		/// grid whose SourceName is name. The tree gets the table childEntity's class name, related to the form's table as
		/// "table.name" (AutoId -> parentColumn); they are read with the form's objects and saved in the same transaction.
		/// </summary>
		protected void AddChildCollection(string name, Type childEntity, string parentColumn)
		{
			BrabevexTypeDef entity = BrabevexTypeDef.Of(childEntity);
			if (entity.FindColumn(parentColumn) == null)
				throw new ArgumentException(entity.Id + " has no column " + parentColumn);
			brabevexChildren.Add(new ChildCollection { Name = name, Entity = entity, ParentColumn = entity.FindColumn(parentColumn).Name });
		}

		/// <summary>Declares a child collection of the objects of the child collection parentName (a detail form's own grid).</summary>
		protected void AddChildCollection(string parentName, string name, Type childEntity, string parentColumn)
		{
			AddChildCollection(name, childEntity, parentColumn);
			brabevexChildren[brabevexChildren.Count - 1].Parent = brabevexChildren.Find(c => c.Name == parentName);
		}

		#region Overridables

		/// <summary>The entity column a screen control is bound to (the control's name unless a screen maps it).</summary>
		protected virtual string GetControlSourceName(string ctrlName)
		{
			return ctrlName;
		}

		/// <summary>What the user may do with obj; none restricted unless a screen says so.</summary>
		protected virtual BrabevexHashTable GetObjectPermissions(BrabevexPersistentObject obj, object customPar)
		{
			return new BrabevexHashTable();
		}

		/// <summary>Screens the form links to (by "frm:" key); a screen adds its own.</summary>
		public virtual void AppendHRefs(BrabevexHashTable refs)
		{
		}

		public virtual void AppendVRefs(BrabevexHashTable refs)
		{
		}

		/// <summary>Operations a screen's client calls by name; the base form has none.</summary>
		public virtual DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			brabevexThread.Exception.Raise(PACKAGE, 3, methodName);
			throw new NotSupportedException(brabevexTypeDef.Id + ": " + methodName);
		}

		#endregion

		#region Mount

		/// <summary>Adds the tree table of the form (if absent) with its entity's columns, and the type tables it refers to.</summary>
		public virtual void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			forms[brabevexTypeDef.Id] = "";
			DataTable table;
			if (!objTree.Tables.Contains(brabevexTableName))
			{
				BrabevexTypeDef typeDef = brabevexTypeDef.EntityDef;
				MountTypeTable(typeDef, objTree, types, null, "", links);
				table = BrabevexType.Mount(brabevexTableName, "BrabevexObj", false, false, false);
				ConfigureTableProperties(table, typeDef, POPULATION_TREE);
				objTree.Tables.Add(table);
			}
			else
				table = objTree.Tables[brabevexTableName];
			AddTableColumns(table, types, links);
			MountChildTables(objTree, table, types);
		}

		/// <summary>Adds each child collection's tree table, type tables and relation to the form's table (listed in its "Relations").</summary>
		private void MountChildTables(DataSet objTree, DataTable table, BrabevexHashTable types)
		{
			if (brabevexChildren.Count == 0)
				return;
			Dictionary<DataTable, BrabevexHashTable> relations = new Dictionary<DataTable, BrabevexHashTable>();
			DataTable master = table;
			foreach (ChildCollection child in brabevexChildren)
			{
				table = child.Parent == null ? master : objTree.Tables[child.Parent.Entity.Name];
				AddTypeTable(objTree, types, TYPE_PREFIX + child.Entity.Name);
				foreach (BrabevexTypeDef.Column col in child.Entity.Columns)
					if (col.Reference != null)
						foreach (string id in TypeTableIds(col.Reference))
							AddTypeTable(objTree, types, id);
				DataTable childTable = objTree.Tables[child.Entity.Name];
				if (childTable == null)
				{
					childTable = BrabevexType.Mount(child.Entity.Name, "BrabevexObj", false, false, false);
					ConfigureTableProperties(childTable, child.Entity, POPULATION_TREE);
					objTree.Tables.Add(childTable);
					AddEntityColumns(childTable, child.Entity);
				}
				string relName = table.TableName + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + child.Name;
				if (!objTree.Relations.Contains(relName))
				{
					DataRelation rel = new DataRelation(relName, table.Columns[BrabevexPersistentObject.AutoId_Name], childTable.Columns[child.ParentColumn], false);
					rel.ExtendedProperties["Label"] = child.Name;
					objTree.Relations.Add(rel);
				}
				if (!relations.ContainsKey(table))
					relations[table] = new BrabevexHashTable();
				relations[table][Convert.ToString(relations[table].Count)] = child.Name;
			}
			foreach (KeyValuePair<DataTable, BrabevexHashTable> rels in relations)
			{
				rels.Key.ExtendedProperties["RelationsCount"] = rels.Value.Count;
				rels.Key.ExtendedProperties["Relations"] = rels.Value.ToString();
			}
		}

		/// <summary>
		/// Adds the type table "Type_" + (column name, else the form's table name) and one per entity that typeDef's
		/// columns refer to ("Type_" + the entity's full name); types records each.
		/// </summary>
		protected void MountTypeTable(BrabevexTypeDef typeDef, DataSet objTree, BrabevexHashTable types, DataColumn column, string columnName, BrabevexHashTable links)
		{
			AddTypeTable(objTree, types, TYPE_PREFIX + (string.IsNullOrEmpty(columnName) ? brabevexTableName : columnName));
			foreach (BrabevexTypeDef.Column col in typeDef.Columns)
				if (col.Reference != null)
					foreach (string id in TypeTableIds(col.Reference))
						AddTypeTable(objTree, types, id);
		}

		/// <summary>"Type_" + reference's full name and + that of each subclass over the same table, as screens' fields may name it.</summary>
		private static List<string> TypeTableIds(Type reference)
		{
			lock (typeTableIds)
			{
				List<string> ids;
				if (!typeTableIds.TryGetValue(reference, out ids))
				{
					typeTableIds[reference] = ids = new List<string> { TYPE_PREFIX + reference.FullName };
					foreach (Type sub in reference.IsAbstract ? Type.EmptyTypes : reference.Assembly.GetTypes())
						if (sub.IsSubclassOf(reference) && !sub.IsAbstract && TableOf(sub) == TableOf(reference))
							ids.Add(TYPE_PREFIX + sub.FullName);
				}
				return ids;
			}
		}

		private static string TableOf(Type entity)
		{
			System.Reflection.ConstructorInfo ctor = entity.GetConstructor(new Type[] { typeof(BrabevexPersistenceBroker) });
			return ctor == null ? entity.FullName : ((BrabevexPersistentObject)ctor.Invoke(new object[] { null })).Def.TableName;
		}

		private static void AddTypeTable(DataSet objTree, BrabevexHashTable types, string tableId)
		{
			types[tableId] = "";
			if (objTree.Tables.Contains(tableId))
				return;
			DataTable table = BrabevexType.Mount(tableId, "", true, "System.Object", 0, true, false);
			table.ExtendedProperties["PopulationType"] = POPULATION_TYPE;
			objTree.Tables.Add(table);
		}

		/// <summary>Marks table as a table of the given population type holding typeDef's objects, keyed by AutoId.</summary>
		protected void ConfigureTableProperties(DataTable table, BrabevexTypeDef typeDef, short populationType)
		{
			table.ExtendedProperties["PopulationType"] = populationType;
			table.ExtendedProperties["PKey"] = BrabevexPersistentObject.AutoId_Name;
			table.ExtendedProperties["Namespace"] = typeDef.Namespace;
			table.ExtendedProperties["ClassName"] = typeDef.Name;
			table.ExtendedProperties["TableName"] = typeDef.EntityType == null ? "" : TableOf(typeDef.EntityType);
			table.ExtendedProperties["RelationsCount"] = 0;
		}

		/// <summary>Adds the form entity's columns missing from table (a reference holds the referenced AutoId).</summary>
		protected virtual void AddTableColumns(DataTable table, BrabevexHashTable types, BrabevexHashTable links)
		{
			AddEntityColumns(table, brabevexTypeDef.EntityDef);
		}

		private static void AddEntityColumns(DataTable table, BrabevexTypeDef entity)
		{
			foreach (BrabevexTypeDef.Column col in entity.Columns)
			{
				if (table.Columns.Contains(col.Name))
					continue;
				DataColumn dc = table.Columns.Add(col.Name, Nullable.GetUnderlyingType(col.DataType) ?? col.DataType);
				if (col.Reference != null)
					dc.ExtendedProperties["PFProvider"] = col.Reference.FullName;
			}
			foreach (string name in new string[] { BrabevexPersistentObject.BrabevexRgDt_Name, BrabevexPersistentObject.BrabevexUpDt_Name })
				if (!table.Columns.Contains(name))
					table.Columns.Add(name, typeof(DateTime));
			if (table.PrimaryKey.Length == 0 && table.Columns.Contains(BrabevexPersistentObject.AutoId_Name))
			{
				// New rows of the client get temporary keys below zero until they are saved.
				DataColumn key = table.Columns[BrabevexPersistentObject.AutoId_Name];
				key.AutoIncrement = true;
				key.AutoIncrementSeed = -1;
				key.AutoIncrementStep = -1;
				table.PrimaryKey = new DataColumn[] { key };
			}
		}

		#endregion

		#region Init info

		/// <summary>What the client needs before showing the screen: its texts and the screens it links to.</summary>
		public virtual void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms,
			BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
		{
			forms[brabevexTypeDef.Id] = "";
			FillLocalizationSet(objSet, brabevexTypeDef.Namespace, brabevexTypeDef.Name);
			AppendHRefs(hRefs);
			AppendVRefs(vRefs);
		}

		/// <summary>Adds the texts of brabevex_loc named nameSpace.name.* as a localization table ("Local" + nameSpace.name).</summary>
		protected void FillLocalizationSet(DataSet objSet, string nameSpace, string name)
		{
			string id = nameSpace + "." + name;
			if (objSet.Tables.Contains(LOC_PREFIX + id))
				return;
			DataTable loc = brabevexPb.ExecuteQuery(
				"select name as \"Name\", value as \"Value\" from brabevex_loc where name like @p0 order by name", id + ".%");
			loc.TableName = LOC_PREFIX + id;
			loc.ExtendedProperties["PopulationType"] = POPULATION_LOC;
			objSet.Tables.Add(loc);
		}

		#endregion

		#region Fill

		/// <summary>Reads the entity's objects that the filters select into the tree table (and their type rows).</summary>
		public virtual void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			FillObjectTree(null, objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
		}

		/// <summary>
		/// The search of FillObjectTree. Given ids (a server's own filter, on what is no column of the entity), it reads unpaged and keeps,
		/// of the rows it adds, those whose AutoId is in ids: topLimit of them (all when not positive) after the first bookmark ones.
		/// </summary>
		protected void FillObjectTree(ICollection<int> ids, DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			BrabevexTypeDef entity = brabevexTypeDef.EntityDef;
			BrabevexPersistentCollection objs = entity.NewCollection(brabevexPb);
			Dictionary<string, BrabevexPersistentObject> refs = new Dictionary<string, BrabevexPersistentObject>();
			DataTable table = objTree.Tables[brabevexTableName];
			List<DataRow> held = new List<DataRow>();
			if (ids != null && table != null)
				foreach (DataRow row in table.Rows)
					held.Add(row);
			try
			{
				FilterObjects(filters, sorts, editMode, ids == null ? topLimit : (short)0, useLike, ids == null ? bookmark : (short)0, objs, ref customPar);
				DataTable typeTable = objTree.Tables[TYPE_PREFIX + brabevexTableName];
				List<int> keys = new List<int>();
				while (!objs.IsAfterLast)
				{
					BrabevexPersistentObject obj = objs.CurrentObject;
					if (AddObjectRow(objTree, table, typeTable, entity, obj, refs, customPar))
						keys.Add(obj.AutoId);
					objs.MoveNext();
				}
				FillChildTables(objTree, keys, null, refs, customPar);
				// The type rows of the objects read go to a client that holds the type tables already: it merges
				// them only from reference tables (AREF), and drops a type cache (TYPE) it has.
				foreach (DataTable filled in objTree.Tables)
					if (filled.TableName.StartsWith(TYPE_PREFIX) && filled.Rows.Count > 0 && Convert.ToInt16(filled.ExtendedProperties["PopulationType"]) == POPULATION_TYPE)
						filled.ExtendedProperties["PopulationType"] = POPULATION_AREF;
			}
			catch (System.Exception ex)
			{
				if (brabevexThread.Exception.Number <= 0)
					brabevexThread.Exception.Raise(PACKAGE, 44, brabevexTableName + ": " + ex.Message, ex);
				throw;
			}
			finally
			{
				objs.Dispose();
			}
			if (ids == null || table == null)
				return;
			int found = 0;
			foreach (DataRow row in table.Select())
				if (!held.Contains(row) && (!ids.Contains(Convert.ToInt32(row[BrabevexPersistentObject.AutoId_Name]))
					|| found++ < bookmark || (topLimit > 0 && found > bookmark + topLimit)))
					table.Rows.Remove(row);
		}

		/// <summary>Adds obj's row (and type rows) to table unless there; false when it was there.</summary>
		private bool AddObjectRow(DataSet objTree, DataTable table, DataTable typeTable, BrabevexTypeDef entity, BrabevexPersistentObject obj,
			Dictionary<string, BrabevexPersistentObject> refs, object customPar)
		{
			object pk = BrabevexGetObjectPK(obj);
			if (table.Rows.Find(pk) != null)
				return false;
			if (brabevexAddObjCols)
				InstallTypeObject(typeTable, obj, pk, false, true, customPar);
			DataRow row = table.NewRow();
			foreach (BrabevexTypeDef.Column col in entity.Columns)
				if (col.Reference == null)
					SetRowField(row, col.Name, obj, obj.GetSProperty(col.Name), 0);
				else
				{
					BrabevexPersistentObject target = Referenced(obj, col, refs);
					foreach (string id in TypeTableIds(col.Reference))
						SetRowField(row, col.Name, obj, target, 0, objTree.Tables[id]);
				}
			FillBrabevexColumns(row, obj);
			table.Rows.Add(row);
			return true;
		}

		/// <summary>Reads the child collections of the masters keyed by keys into their tree tables (one query a collection).</summary>
		private void FillChildTables(DataSet objTree, List<int> keys, ChildCollection parent, Dictionary<string, BrabevexPersistentObject> refs, object customPar)
		{
			if (keys.Count == 0)
				return;
			foreach (ChildCollection child in brabevexChildren)
			{
				DataTable childTable = objTree.Tables[child.Entity.Name];
				if (childTable == null || child.Parent != parent)
					continue;
				List<int> childKeys = new List<int>();
				using (BrabevexPersistentCollection objs = child.Entity.NewCollection(brabevexPb))
				{
					objs.BrabevexFilterBy(0, "", 0, BrabevexSqlBuilder.Quote(child.ParentColumn) + " in (" + string.Join(",", keys.ConvertAll(k => k.ToString(CultureInfo.InvariantCulture)).ToArray()) + ")", 0);
					objs.BrabevexSortBy(BrabevexPersistentObject.AutoId_Name);
					objs.LoadSet(false, 0);
					for (; !objs.IsAfterLast; objs.MoveNext())
						if (AddObjectRow(objTree, childTable, objTree.Tables[TYPE_PREFIX + child.Entity.Name], child.Entity, objs.CurrentObject, refs, customPar))
							childKeys.Add(objs.CurrentObject.AutoId);
				}
				FillChildTables(objTree, childKeys, child, refs, customPar);
			}
		}

		/// <summary>The object obj's reference column points at, read once per fill.</summary>
		private BrabevexPersistentObject Referenced(BrabevexPersistentObject obj, BrabevexTypeDef.Column col, Dictionary<string, BrabevexPersistentObject> refs)
		{
			object key = obj.GetSProperty(col.Name);
			if (key == null)
				return null;
			string id = col.Reference.FullName + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + key;
			BrabevexPersistentObject target;
			if (!refs.TryGetValue(id, out target))
				refs[id] = target = (BrabevexPersistentObject)col.Property.GetValue(obj, null);
			return target;
		}

		protected object BrabevexGetObjectPK(BrabevexPersistentObject obj)
		{
			return obj.AutoId;
		}

		/// <summary>
		/// Puts value in row's column name (added when the tree lacks it): an entity goes as its AutoId, and into
		/// typeTable as a type row when one is given; null and DateTime.MinValue go as DBNull.
		/// </summary>
		protected void SetRowField(DataRow row, string name, BrabevexPersistentObject obj, object value, int level)
		{
			SetRowField(row, name, obj, value, level, null);
		}

		/// <summary>Writes value into the row's column name (a field of the form's own level).</summary>
		protected void SetRowField(DataRow row, string name, BrabevexPersistentObject obj, object value)
		{
			SetRowField(row, name, obj, value, 0, null);
		}

		protected void SetRowField(DataRow row, string name, BrabevexPersistentObject obj, object value, int level, DataTable typeTable)
		{
			if (!row.Table.Columns.Contains(name))
				row.Table.Columns.Add(name, value is BrabevexPersistentObject || value == null ? typeof(object) : value.GetType());
			BrabevexPersistentObject target = value as BrabevexPersistentObject;
			if (target != null)
			{
				value = BrabevexGetObjectPK(target);
				if (typeTable != null)
					InstallTypeObject(typeTable, target, value, false, false, null);
			}
			if (value == null || (value is DateTime && (DateTime)value == DateTime.MinValue))
				value = DBNull.Value;
			row[name] = value;
		}

		/// <summary>The row's framework columns: when the object was registered and last updated.</summary>
		protected void FillBrabevexColumns(DataRow row, BrabevexPersistentObject obj)
		{
			foreach (string name in new string[] { BrabevexPersistentObject.BrabevexRgDt_Name, BrabevexPersistentObject.BrabevexUpDt_Name })
				if (row.Table.Columns.Contains(name))
					row[name] = obj.GetSProperty(name) ?? DBNull.Value;
		}

		/// <summary>
		/// Adds obj to the type table (PK, EK = its code, EK_PF, PF = its description, and its permissions when
		/// withPermissions); an object already there is left as it is unless canOverride.
		/// </summary>
		protected void InstallTypeObject(DataTable typeTable, BrabevexPersistentObject obj, object pk, bool canOverride, bool withPermissions, object customPar)
		{
			if (typeTable == null || (!canOverride && typeTable.Rows.Find(pk) != null))
				return;
			BrabevexTypeDef def = BrabevexTypeDef.Of(obj.GetType());
			string ek = TypedEKey(obj);
			if (ek.Length == 0)
				ek = Convert.ToString(pk, CultureInfo.InvariantCulture);
			string pf = def.PFColumn == null ? "" : Convert.ToString(obj.GetSProperty(def.PFColumn));
			// An entity with no description of its own (a supplier, client, driver, company) is described by its person's.
			if (def.PFColumn == null)
				foreach (BrabevexTypeDef.Column col in def.Columns)
					if (col.Reference != null && col.Name.StartsWith("Pessoa") && BrabevexTypeDef.Of(col.Reference).PFColumn != null && obj.GetSProperty(col.Name) != null)
					{
						BrabevexPersistentObject pessoa = BrabevexTypeDef.Of(col.Reference).NewObject(brabevexPb);
						if (pessoa.Exists(obj.GetSProperty(col.Name), false))
							pf = Convert.ToString(pessoa.GetSProperty(BrabevexTypeDef.Of(col.Reference).PFColumn));
						break;
					}
			int pfMax = typeTable.Columns["PF"].MaxLength;
			if (pfMax > 0 && pf.Length > pfMax)
				pf = pf.Substring(0, pfMax); // the type table's PF holds 255 characters (BrabevexType.Mount): a longer description is shown cut
			string permissions = null;
			if (withPermissions)
			{
				BrabevexHashTable granted = GetObjectPermissions(obj, customPar);
				if (granted != null && granted.Count > 0)
					permissions = granted.ToString();
			}
			BrabevexType.AddObject(typeTable, pk, ek, ek, pf, permissions, canOverride, brabevexThread);
		}

		/// <summary>The object's code as its field shows it and takes it typed (the EK of its type table row); "" when it has none.</summary>
		protected string TypedEKey(BrabevexPersistentObject obj)
		{
			BrabevexTypeDef def = BrabevexTypeDef.Of(obj.GetType());
			object ekValue = obj.GetSProperty(def.EKColumn);
			BrabevexTypeDef.Column ekColumn = def.FindColumn(def.EKColumn);
			// A key whose code is a reference (e.g. an asset's control point) shows the referenced object's code, as it is typed.
			if (ekColumn != null && ekColumn.Reference != null && ekValue != null && ekValue != DBNull.Value)
			{
				BrabevexPersistentObject target = BrabevexTypeDef.Of(ekColumn.Reference).NewObject(brabevexPb);
				if (target.Exists(ekValue, false))
					ekValue = target.GetSProperty(BrabevexTypeDef.Of(ekColumn.Reference).EKColumn);
			}
			string ek = Convert.ToString(ekValue, CultureInfo.InvariantCulture);
			return ek.Length == 0 ? ek : TypedKey(obj, def, ek);
		}

		/// <summary>
		/// The code of an object whose key is codes of objects it references (by autoid, each keyed by one code, or by that code, also kept in a column
		/// of its own: a batch's company), and its own last (an agency: "&lt;bank number&gt;.&lt;agency&gt;", a supplier: "&lt;company&gt;.&lt;code&gt;"), as its field takes
		/// it typed; a key led by its own code, its columns so and as they are (an operation type: "&lt;code&gt;.&lt;E/S&gt;", a portfolio:
		/// "&lt;number&gt;.&lt;bank number&gt;.&lt;variation&gt;"); else ek.
		/// </summary>
		private string TypedKey(BrabevexPersistentObject obj, BrabevexTypeDef def, string ek)
		{
			string[] key = obj.Def.KeyColumns;
			bool ledByCode = key != null && key.Length > 1 && key[0] == def.EKColumn;
			if (!ledByCode && (key == null || key.Length < 2 || key[key.Length - 1] != def.EKColumn))
				return ek;
			string[] codes = new string[key.Length];
			for (int i = 0; i < key.Length; i++)
			{
				BrabevexTypeDef.Column col = def.FindColumn(key[i]);
				object value = key[i] == def.EKColumn ? ek : obj.GetSProperty(key[i]);
				// its own code; a column of its own in a key led by that code (an operation type's E/S, a portfolio's variation, empty when it has none)
				// or kept as a company's code (a batch's company: "EMP.number"); a reference kept by the target's code (a supplier's company: "EMP.code")
				if (key[i] == def.EKColumn || (col != null && col.Reference == null && (ledByCode || obj.Def.ReferenceTarget(key[i]) != BrabevexPersistentObject.AutoId_Name))
					|| (col != null && col.Reference != null && value != null && obj.Def.ReferenceTarget(key[i]) == BrabevexTypeDef.Of(col.Reference).EKColumn))
				{
					codes[i] = Convert.ToString(value, CultureInfo.InvariantCulture);
					continue;
				}
				if (col == null || col.Reference == null || obj.Def.ReferenceTarget(key[i]) != BrabevexPersistentObject.AutoId_Name)
					return ek;
				BrabevexPersistentObject target = BrabevexTypeDef.Of(col.Reference).NewObject(brabevexPb);
				if ((target.Def.KeyColumns != null && target.Def.KeyColumns.Length > 1) || value == null || value == DBNull.Value || !target.Exists(value, false))
					return ek;
				codes[i] = Convert.ToString(target.GetSProperty(BrabevexTypeDef.Of(col.Reference).EKColumn), CultureInfo.InvariantCulture);
			}
			return string.Join(".", codes);
		}

		/// <summary>
		/// Applies the client's filters (the main row's BrabevexField rows of a 230 filter set: Field or Source, COp,
		/// LOp, PK) and sorts ("Field" or "Field DESC"; AutoId when none) to objs and loads it: topLimit rows (all when
		/// not positive) after the first bookmark ones, locked for update when editMode.
		/// </summary>
		protected void FilterObjects(DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike, short bookmark,
			BrabevexPersistentCollection objs, ref object customPar)
		{
			BrabevexTypeDef entity = brabevexTypeDef.EntityDef;
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				List<object> mainRows = MainFilterRows(filters);
				bool first = true;
				foreach (DataRow field in filters.Tables["BrabevexField"].Rows)
				{
					if (field.RowState == DataRowState.Deleted || (mainRows != null && !mainRows.Contains(field["Row"])))
						continue;
					string source = Text(field, "Source");
					string name = source.Length > 0 ? source : GetControlSourceName(Text(field, "Field"));
					// a period's bound (DataEmissaoInicial, DataEmissaoFinal) on a date column (DataEmissao): from the first day to the end of the last
					bool final = name.EndsWith("Final");
					BrabevexTypeDef.Column data = entity.FindColumn(name) != null || !(final || name.EndsWith("Inicial")) ? null
						: entity.FindColumn(name.Substring(0, name.Length - (final ? 5 : 7)));
					bool periodo = data != null && (Nullable.GetUnderlyingType(data.DataType) ?? data.DataType) == typeof(DateTime);
					BrabevexTypeDef.Column col = periodo ? data : ResolveColumn(name);
					string op = periodo ? (final ? "<" : ">=") : Text(field, "COp").Trim().ToLowerInvariant();
					object value = ToColumnType(col, field.Table.Columns.Contains("PK") ? field["PK"] : null);
					if (periodo && value != null)
						value = ((DateTime)value).Date.AddDays(final ? 1 : 0);
					// a reference kept by the target's code (a company): the field hands the target's id, the column holds its code
					if (value != null && col.Reference != null && !string.Equals(objs.Def.ReferenceTarget(col.Name), BrabevexPersistentObject.AutoId_Name, StringComparison.OrdinalIgnoreCase))
					{
						BrabevexPersistentObject alvo = BrabevexTypeDef.Of(col.Reference).NewObject(brabevexPb);
						if (alvo.Exists(value, false))
							value = alvo;
					}
					if (op.Length == 0)
						op = "=";
					if (useLike && op == "=" && value is string && !((string)value).Contains("%"))
						value = value + "%";
					string logic = first ? "" : (Text(field, "LOp").Trim().ToUpperInvariant() == "OR" ? "OR" : "");
					objs.BrabevexFilterBy(0, logic, 0, col.Name, op, value, op.Replace(" ", "").StartsWith("in(") ? 1 : 0);
					first = false;
				}
			}
			bool sorted = false;
			foreach (string sort in sorts ?? new string[0])
			{
				string[] parts = (sort ?? "").Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length == 0)
					continue;
				BrabevexTypeDef.Column col = ResolveColumn(GetControlSourceName(parts[0]));
				bool desc = parts.Length > 1 && parts[1].ToUpperInvariant() == "DESC";
				objs.BrabevexSortBy(desc ? BrabevexSqlBuilder.Quote(col.Name) + " desc" : col.Name);
				sorted = true;
			}
			if (!sorted)
				objs.BrabevexSortBy(BrabevexPersistentObject.AutoId_Name);
			int top = topLimit > 0 ? topLimit + Math.Max((short)0, bookmark) : 0;
			objs.LoadSet(editMode, (short)Math.Min(top, short.MaxValue));
			BrabevexForwardBookmark(objs, bookmark);
		}

		/// <summary>Ids of the rows of the "BrabevexMain" group; null when the set has no groups (then every field counts).</summary>
		private static List<object> MainFilterRows(DataSet filters)
		{
			if (!filters.Tables.Contains("BrabevexGroup") || !filters.Tables.Contains("BrabevexRow"))
				return null;
			List<object> groups = new List<object>();
			foreach (DataRow group in filters.Tables["BrabevexGroup"].Rows)
				if (Convert.ToString(group["Name"]) == "BrabevexMain")
					groups.Add(group["AutoId"]);
			List<object> rows = new List<object>();
			foreach (DataRow row in filters.Tables["BrabevexRow"].Rows)
				if (groups.Contains(row["Group"]))
					rows.Add(row["AutoId"]);
			return rows;
		}

		protected static string Text(DataRow row, string column)
		{
			return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : "";
		}

		/// <summary>The entity column a filter or sort names: PK is AutoId, EK the code column, PF the description.</summary>
		private BrabevexTypeDef.Column ResolveColumn(string name)
		{
			BrabevexTypeDef entity = brabevexTypeDef.EntityDef;
			switch ((name ?? "").ToUpperInvariant())
			{
				case "PK": name = BrabevexPersistentObject.AutoId_Name; break;
				case "EK": name = entity.EKColumn; break;
				case "PF": name = entity.PFColumn ?? entity.EKColumn; break;
			}
			BrabevexTypeDef.Column col = entity.FindColumn(name);
			if (col == null)
			{
				brabevexThread.Exception.Raise(PACKAGE, 46, entity.Id + "." + name);
				throw new ArgumentException(entity.Id + " has no column " + name);
			}
			return col;
		}

		/// <summary>A value sent by the client, as the column's type (null for DBNull or empty).</summary>
		private static object ToColumnType(BrabevexTypeDef.Column col, object value)
		{
			if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0))
				return null;
			Type type = Nullable.GetUnderlyingType(col.DataType) ?? col.DataType;
			if (type.IsInstanceOfType(value))
				return value;
			if (type == typeof(bool) && value is string)
				return "STV1".Contains(((string)value).ToUpperInvariant().Substring(0, 1));
			if (type == typeof(DateTime) && value is string)
				return DateTime.Parse((string)value, CultureInfo.CurrentCulture);
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		/// <summary>Skips the first bookmark objects of objs (the ones the client already holds).</summary>
		protected void BrabevexForwardBookmark(BrabevexPersistentCollection objs, short bookmark)
		{
			for (int i = 0; i < bookmark && !objs.IsAfterLast; i++)
				objs.MoveNext();
		}

		#endregion

		#region Update

		/// <summary>
		/// Saves rootNode's object as its BrabevexObj_Ev says (insert, update, delete), from the row's entity columns;
		/// returns how many objects were saved and the object's key.
		/// </summary>
		public virtual int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			rootEventType = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			rootPKProp = BrabevexPersistentObject.AutoId_Name;
			rootPK = null;
			if (processedNodes != null)
			{
				if (processedNodes.Contains(rootNode))
					return 0;
				processedNodes[rootNode] = "";
			}
			BrabevexTypeDef entity = brabevexTypeDef.EntityDef;
			BrabevexPersistentObject obj = entity.NewObject(brabevexPb);
			int saved = 1;
			try
			{
				switch (rootEventType)
				{
					case TELOSOBJECT_EVENT_TYPE.TELOSINSERT:
						obj.CreateNew();
						SetObjectValues(rootNode, obj, entity);
						obj.Update(true);
						break;
					case TELOSOBJECT_EVENT_TYPE.TELOSUPDATE:
					case TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE:
						obj.Load(rootNode[rootPKProp]);
						obj.Edit();
						SetObjectValues(rootNode, obj, entity);
						obj.Update(true);
						break;
					case TELOSOBJECT_EVENT_TYPE.TELOSDELETE:
						obj.Load(rootNode[rootPKProp]);
						DeleteChildren(obj.AutoId, null);
						obj.Delete();
						rootPK = obj.AutoId;
						return 1;
					default:
						// unchanged master: its child rows may still have changed
						if (brabevexChildren.Count == 0 || Convert.ToInt32(rootNode[rootPKProp]) <= 0)
							return 0;
						obj.Load(rootNode[rootPKProp]);
						saved = 0;
						break;
				}
				rootPK = obj.AutoId;
				return saved + UpdateChildren(rootNode, obj.AutoId, null, processedNodes);
			}
			catch (System.Exception ex)
			{
				if (brabevexThread.Exception.Number <= 0)
					brabevexThread.Exception.Raise(PACKAGE, 45, brabevexTableName + ": " + ex.Message, ex);
				throw;
			}
			finally
			{
				obj.Dispose();
			}
		}

		/// <summary>
		/// Saves the rows of each child collection under rootNode (through its relation) as their BrabevexObj_Ev says, referring
		/// to the master masterId; a row of another master is refused. Returns how many were saved.
		/// </summary>
		private int UpdateChildren(DataRow rootNode, int masterId, ChildCollection parent, BrabevexHashTable processedNodes)
		{
			int saved = 0;
			foreach (ChildCollection child in brabevexChildren)
			{
				if (child.Parent != parent)
					continue;
				string relName = rootNode.Table.TableName + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + child.Name;
				if (!rootNode.Table.ChildRelations.Contains(relName))
					continue;
				foreach (DataRow row in rootNode.GetChildRows(relName))
				{
					if (processedNodes != null)
					{
						if (processedNodes.Contains(row))
							continue;
						processedNodes[row] = "";
					}
					TELOSOBJECT_EVENT_TYPE ev = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(row["BrabevexObj_Ev"]);
					int id = Convert.ToInt32(row[BrabevexPersistentObject.AutoId_Name]);
					if (ev != TELOSOBJECT_EVENT_TYPE.TELOSINSERT && ev != TELOSOBJECT_EVENT_TYPE.TELOSUPDATE
						&& ev != TELOSOBJECT_EVENT_TYPE.TELOSONLYUPDATE && (ev != TELOSOBJECT_EVENT_TYPE.TELOSDELETE || id <= 0))
					{
						if (id > 0 && ev != TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
							saved += UpdateChildren(row, id, child, processedNodes);
						continue;
					}
					using (BrabevexPersistentObject obj = child.Entity.NewObject(brabevexPb))
					{
						if (ev == TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
							obj.CreateNew();
						else
						{
							obj.Load(id);
							if (Convert.ToInt32(obj.GetSProperty(child.ParentColumn) ?? 0) != masterId)
							{
								brabevexThread.Exception.Raise(PACKAGE, 47, child.Entity.Id + " " + id + " / " + brabevexTableName + " " + masterId);
								throw new InvalidOperationException(child.Entity.Id + " " + id + " is not of " + brabevexTableName + " " + masterId);
							}
						}
						if (ev == TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
						{
							DeleteChildren(id, child);
							obj.Delete();
						}
						else
						{
							if (ev != TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
								obj.Edit();
							SetObjectValues(row, obj, child.Entity);
							obj.SetSProperty(child.ParentColumn, masterId);
							obj.Update(false);
							saved += UpdateChildren(row, obj.AutoId, child, processedNodes);
						}
					}
					saved++;
				}
			}
			return saved;
		}

		/// <summary>Deletes the child collections' objects of the master masterId.</summary>
		private void DeleteChildren(int masterId, ChildCollection parent)
		{
			foreach (ChildCollection child in brabevexChildren.FindAll(c => c.Parent == parent))
				using (BrabevexPersistentCollection objs = child.Entity.NewCollection(brabevexPb))
				{
					objs.BrabevexFilterBy(0, "", 0, child.ParentColumn, "=", masterId, 0);
					objs.LoadSet(true, 0);
					for (; !objs.IsAfterLast; objs.MoveNext())
					{
						DeleteChildren(objs.CurrentObject.AutoId, child);
						objs.CurrentObject.Delete();
					}
				}
		}

		/// <summary>Sets obj's columns (AutoId and the framework dates aside) from the row's columns of the same name.</summary>
		protected void SetObjectValues(DataRow row, BrabevexPersistentObject obj, BrabevexTypeDef entity)
		{
			foreach (BrabevexTypeDef.Column col in entity.Columns)
				if (row.Table.Columns.Contains(col.Name) && !string.Equals(col.Name, BrabevexPersistentObject.AutoId_Name, StringComparison.OrdinalIgnoreCase))
				{
					object value = ToColumnType(col, row[col.Name]);
					// a new object leaves the columns its row holds no value for to the table's defaults
					if (value == null && !obj.IsPersistent)
						continue;
					// the tree holds a reference's AutoId: one joined on another column gets the referenced object
					if (value != null && col.Reference != null && col.Property.CanWrite
						&& !string.Equals(obj.Def.ReferenceTarget(col.Name), BrabevexPersistentObject.AutoId_Name, StringComparison.OrdinalIgnoreCase))
					{
						BrabevexPersistentObject target = BrabevexTypeDef.Of(col.Reference).NewObject(brabevexPb);
						target.Load(value);
						col.Property.SetValue(obj, target, null);
					}
					else
						obj.SetSProperty(col.Name, value);
				}
		}

		#endregion

		#region Parts

		/// <summary>The server form pvd names (ns.class), as part of this one, filling the tree table objName.</summary>
		protected IBrabevexDataFlowSv GetIDataFlowSvProvider(BrabevexProviderInfo pvd, string objName, BrabevexContainerCInfo info)
		{
			BrabevexContainerCInfo partInfo = new BrabevexContainerCInfo();
			partInfo.ObjectName = objName;
			partInfo.LevelIndex = (info == null ? 0 : info.LevelIndex) + 1;
			partInfo.View = info == null ? (short)0 : info.View;
			Type type = FindType(pvd.FullName);
			if (type == null || !typeof(IBrabevexDataFlowSv).IsAssignableFrom(type))
			{
				brabevexThread.Exception.Raise(PACKAGE, 2, pvd.FullName);
				throw new TypeLoadException(pvd.FullName);
			}
			if (type.GetConstructor(new Type[] { typeof(BrabevexContainerCInfo), typeof(BrabevexPersistenceBroker) }) != null)
				return (IBrabevexDataFlowSv)Activator.CreateInstance(type, partInfo, brabevexPb);
			IBrabevexDataFlowSv form = (IBrabevexDataFlowSv)Activator.CreateInstance(type, brabevexPb);
			if (form is BrabevexDataEntrySv)
				((BrabevexDataEntrySv)form).Activate(partInfo);
			return form;
		}

		/// <summary>
		/// Mounts the tree of the sub-screen pvd names (its server form, a part of this one filling table objName) into objTree and
		/// returns its type; AddRelation then joins it to this form's table by linkColumn.
		/// </summary>
		protected BrabevexTypeDef SubForm_MountObjectTree(string objName, BrabevexProviderInfo pvd, string linkColumn, DataSet objTree,
			BrabevexHashTable types, BrabevexHashTable forms, ref object customPar)
		{
			using (BrabevexDataEntrySv form = (BrabevexDataEntrySv)GetIDataFlowSvProvider(pvd, objName, brabevexActivationInfo))
			{
				if (form.TypeDef.EntityDef.FindColumn(linkColumn) == null)
					throw new ArgumentException(form.TypeDef.Id + " has no column " + linkColumn);
				form.MountObjectTree(objTree, types, forms, new BrabevexHashTable(), ref customPar);
				return form.TypeDef;
			}
		}

		/// <summary>
		/// Relates the sub-screen's table (subTypeDef, mounted by SubForm_MountObjectTree) to this form's table: its linkColumn holds
		/// this form's AutoId; the relation is named name (caption as its label) and listed in the form table's "Relations".
		/// </summary>
		protected void AddRelation(string name, string caption, string linkColumn, BrabevexTypeDef subTypeDef, DataSet objTree)
		{
			DataTable table = objTree.Tables[brabevexTableName], child = objTree.Tables[subTypeDef.Name];
			string relName = table.TableName + BrabevexObject.BRABEVEX_MEMBER_DELIMITER + name;
			if (objTree.Relations.Contains(relName))
				return;
			DataRelation rel = new DataRelation(relName, table.Columns[BrabevexPersistentObject.AutoId_Name], child.Columns[subTypeDef.EntityDef.FindColumn(linkColumn).Name], false);
			rel.ExtendedProperties["Label"] = caption.Length > 0 ? caption : name;
			objTree.Relations.Add(rel);
			BrabevexHashTable relations = new BrabevexHashTable();
			if (table.ExtendedProperties["Relations"] != null)
				relations.LoadString(Convert.ToString(table.ExtendedProperties["Relations"]));
			relations[Convert.ToString(relations.Count)] = name;
			table.ExtendedProperties["RelationsCount"] = relations.Count;
			table.ExtendedProperties["Relations"] = relations.ToString();
		}

		/// <summary>
		/// Describes the sub-screen pvd names (its texts and links) as part of this one, once per form; a sub-screen with no
		/// server class has nothing to describe.
		/// </summary>
		protected void SubForm_FillInitInfoSet(string objName, BrabevexProviderInfo pvd, BrabevexContainerCInfo info, object[] pis, DataSet objSet,
			BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
		{
			Type type = FindType(pvd.FullName);
			if (type == null || !typeof(BrabevexDataEntrySv).IsAssignableFrom(type))
				return;
			BrabevexDataEntrySv form = (BrabevexDataEntrySv)GetIDataFlowSvProvider(pvd, objName, info);
			if (!forms.Contains(form.TypeDef.Id))
				form.FillInitInfoSet(objSet, types, forms, hRefs, vRefs, ref customPar);
			form.Dispose();
		}

		/// <summary>
		/// The type table of a column ("Type_" + columnName) from a list of fixed values (BrabevexAppObjectSv) or from the
		/// objects of an entity collection.
		/// </summary>
		protected void MountRedTypeTable(object list, bool allowEmpty, DataSet objSet, BrabevexHashTable types, DataColumn column,
			string columnName, BrabevexHashTable links)
		{
			BrabevexAppObjectSv values = list as BrabevexAppObjectSv;
			if (values != null)
			{
				types[TYPE_PREFIX + columnName] = "";
				if (!objSet.Tables.Contains(TYPE_PREFIX + columnName))
					objSet.Tables.Add(values.MountTypeTable(TYPE_PREFIX + columnName));
			}
			else if (list is BrabevexPersistentCollection)
				MountTypeTable(BrabevexTypeDef.Of(((BrabevexPersistentCollection)list).ObjectType), objSet, types, column, columnName, links);
		}

		/// <summary>A controller of the given type (a BrabevexControlSv subclass) on this form's persistence broker.</summary>
		protected object ControleREF(Type controlType)
		{
			return Activator.CreateInstance(controlType, brabevexPb);
		}

		/// <summary>Removes every field condition of a filter set.</summary>
		protected void ClearLinkFilters(DataSet filters)
		{
			if (filters.Tables.Contains("BrabevexField"))
				filters.Tables["BrabevexField"].Clear();
		}

		/// <summary>Adds a condition on field (op pk) to the filter set's main row; ek, ekPF and pf are the key's shown forms.</summary>
		protected void AddChildLinkFilter(DataSet filters, string logic, string field, string op, object pk, string ek, string ekPF, string pf)
		{
			DataTable fields = filters.Tables["BrabevexField"];
			DataRow row = fields.NewRow();
			List<object> mainRows = MainFilterRows(filters);
			if (mainRows != null && mainRows.Count > 0)
				row["Row"] = mainRows[0];
			row["LOp"] = logic;
			row["Field"] = field;
			row["COp"] = op;
			row["PK"] = pk ?? DBNull.Value;
			foreach (string name in new string[] { "EK", "EK_PF", "PF" })
				if (fields.Columns.Contains(name))
					row[name] = name == "EK" ? ek : name == "PF" ? pf : ekPF;
			fields.Rows.Add(row);
		}

		#endregion
	}
}
