using System;
using System.Collections.Generic;
using System.Reflection;

namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// The type a server form works on: its id (namespace.name) and the entity it stores. An entity's def lists the
	/// entity's columns as its class declares them (each X_Name constant with its property X).
	/// </summary>
	public class BrabevexTypeDef
	{
		/// <summary>A column of the entity: its name, its property, the property's type and, for a reference, the entity it holds.</summary>
		public class Column
		{
			public string Name;
			public PropertyInfo Property;
			public Type DataType;
			public Type Reference;
		}

		private static readonly string[] ekNames = { "Codigo", "Numero", "Sigla", "Nome" };
		private static readonly string[] pfNames = { "Descricao", "Nome", "RazaoSocial", "Denominacao" };
		private static readonly Dictionary<Type, BrabevexTypeDef> entityDefs = new Dictionary<Type, BrabevexTypeDef>();

		private readonly string brabevexNamespace;
		private readonly string brabevexName;
		private readonly BrabevexTypeDef brabevexEntityDef;
		private readonly Type brabevexEntityType;
		private readonly List<Column> brabevexColumns = new List<Column>();
		private readonly string[] brabevexKey;

		/// <summary>The def of a form (or any type) named nameSpace.name that stores entityDef's entity.</summary>
		public BrabevexTypeDef(string nameSpace, string name, BrabevexTypeDef entityDef)
		{
			brabevexNamespace = nameSpace ?? "";
			brabevexName = name ?? "";
			brabevexEntityDef = entityDef;
			brabevexEntityType = entityDef == null ? null : entityDef.EntityType;
		}

		private BrabevexTypeDef(Type entityType)
		{
			brabevexNamespace = entityType.Namespace ?? "";
			brabevexName = entityType.Name;
			brabevexEntityDef = this;
			brabevexEntityType = entityType;
			ConstructorInfo ctor = entityType.GetConstructor(new Type[] { typeof(BrabevexPersistenceBroker) });
			brabevexKey = ctor == null ? null : ((BrabevexPersistentObject)ctor.Invoke(new object[] { null })).Def.KeyColumns;
			Dictionary<string, Column> found = new Dictionary<string, Column>(StringComparer.OrdinalIgnoreCase);
			foreach (FieldInfo field in entityType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
			{
				if (!field.IsLiteral || field.FieldType != typeof(string) || !field.Name.EndsWith("_Name"))
					continue;
				string name = (string)field.GetRawConstantValue();
				PropertyInfo prop = entityType.GetProperty(field.Name.Substring(0, field.Name.Length - 5), BindingFlags.Public | BindingFlags.Instance);
				if (found.ContainsKey(name) || prop == null || prop.GetIndexParameters().Length > 0)
					continue;
				Column col = new Column { Name = name, Property = prop, DataType = prop.PropertyType };
				if (typeof(BrabevexPersistentObject).IsAssignableFrom(prop.PropertyType))
				{
					col.Reference = prop.PropertyType;
					col.DataType = typeof(int);
				}
				found[name] = col;
				if (string.Equals(name, BrabevexPersistentObject.AutoId_Name, StringComparison.OrdinalIgnoreCase))
					brabevexColumns.Insert(0, col);
				else
					brabevexColumns.Add(col);
			}
		}

		/// <summary>The def of an entity class (a BrabevexPersistentObject), made once per class.</summary>
		public static BrabevexTypeDef Of(Type entityType)
		{
			if (!typeof(BrabevexPersistentObject).IsAssignableFrom(entityType) || entityType.IsAbstract)
				throw new ArgumentException(entityType.FullName + " is no entity class.");
			lock (entityDefs)
			{
				BrabevexTypeDef def;
				if (!entityDefs.TryGetValue(entityType, out def))
					entityDefs[entityType] = def = new BrabevexTypeDef(entityType);
				return def;
			}
		}

		public string Id
		{
			get { return brabevexNamespace.Length > 0 ? brabevexNamespace + "." + brabevexName : brabevexName; }
		}

		public string Namespace
		{
			get { return brabevexNamespace; }
		}

		public string Name
		{
			get { return brabevexName; }
		}

		/// <summary>The def of the entity this type stores (itself for an entity).</summary>
		public BrabevexTypeDef EntityDef
		{
			get { return brabevexEntityDef; }
		}

		public Type EntityType
		{
			get { return brabevexEntityType; }
		}

		/// <summary>The entity's columns, AutoId first.</summary>
		public IList<Column> Columns
		{
			get { return brabevexEntityDef == this ? brabevexColumns.AsReadOnly() : brabevexEntityDef.Columns; }
		}

		/// <summary>Name of the type table that screens receive for this type's objects ("Type_" + full name).</summary>
		public string FullTypeName
		{
			get { return "Type_" + Id; }
		}

		public Column FindColumn(string name)
		{
			foreach (Column col in Columns)
				if (string.Equals(col.Name, name, StringComparison.OrdinalIgnoreCase))
					return col;
			return null;
		}

		/// <summary>
		/// Column shown as the object's external key (what the user types): the key the entity declares (of a key of several
		/// columns its code or number (Numero...) column, else the last, the code typed within the others), else its code or number, else AutoId.
		/// </summary>
		public string EKColumn
		{
			get
			{
				if (brabevexEntityDef != this)
					return brabevexEntityDef.EKColumn;
				if (brabevexKey != null && brabevexKey.Length > 0)
					return Array.Find(brabevexKey, k => Array.IndexOf(ekNames, k) >= 0 || k.StartsWith("Numero")) ?? brabevexKey[brabevexKey.Length - 1];
				return FirstOf(ekNames) ?? BrabevexPersistentObject.AutoId_Name;
			}
		}

		/// <summary>Column shown as the object's description beside the key; null when the entity has none.</summary>
		public string PFColumn
		{
			get { return FirstOf(pfNames); }
		}

		private string FirstOf(string[] names)
		{
			foreach (string name in names)
			{
				Column col = FindColumn(name);
				if (col != null && col.Reference == null)
					return col.Name;
			}
			return null;
		}

		public BrabevexPersistentObject NewObject(BrabevexPersistenceBroker pb)
		{
			return BrabevexPersistentCollection.NewObject(brabevexEntityType, pb);
		}

		/// <summary>An unfiltered collection of the entity.</summary>
		public BrabevexPersistentCollection NewCollection(BrabevexPersistenceBroker pb)
		{
			return (BrabevexPersistentCollection)Activator.CreateInstance(
				typeof(BrabevexPersistentCollection<>).MakeGenericType(brabevexEntityType), pb);
		}
	}
}
