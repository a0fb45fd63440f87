using System;
using System.Data;
using Brabevex.Event;
using Brabevex.Context;
using Brabevex.Reflection;

namespace Brabevex.Flow
{
	/// <summary>
	/// Class with static methods to work with dataset tables that works as alternative local cache of subsets of defined BrabevexObject types.
	/// </summary>
	public class BrabevexType
	{
		/// <summary>
		/// Static method to mount a new table that works as alternative local cache for BrabevexObject type.
		/// </summary>
		/// <returns>Data table with the structure of the local cache.</returns>
		public static DataTable Mount()
		{
			return(BrabevexType.Mount("Object", "", true, true, false));
		}

		/// <summary>
		/// Static method to mount a new table that works as alternative local cache for BrabevexObject type.
		/// </summary>
		/// <param name="typeName">BrabevexObject type name</param>
		/// <param name="colPrefix">Prefix for database table columns.</param>
		/// <param name="addObjCols">True to add extra columns to store information about the local cache. False otherwise.</param>
		/// <param name="addPKeyContr">True to add a primary key definition to the table.</param>
		/// <param name="addEventCols">True to add extra columns to indicate that is an event structure.</param>
		/// <returns>Data table with the structure of the local cache.</returns>
		public static DataTable Mount(string typeName, string colPrefix, bool addObjCols, bool addPKeyContr, bool addEventCols)
		{
			return BrabevexType.Mount(typeName, colPrefix, addObjCols, "System.Object", 0, addPKeyContr, addEventCols);
		}

		/// <summary>
		/// Static method to mount a new table that works as alternative local cache for BrabevexObject type.
		/// </summary>
		/// <param name="typeName">BrabevexObject type name</param>
		/// <param name="colPrefix">Prefix for database table columns.</param>
		/// <param name="addObjCols">True to add extra columns to store information about the local cache. False otherwise.</param>
		/// <param name="pKeyType">Do not use.</param>
		/// <param name="pKeyMaxLength">Do not use.</param>
		/// <param name="addPKeyConstr">True to add a primary key definition to the table.</param>
		/// <param name="addEventCols">True to add extra columns to indicate that is an event structure.</param>
		/// <returns>Data table with the structure of the local cache.</returns>
		public static DataTable Mount(string typeName, string colPrefix, bool addObjCols, string pKeyType, int pKeyMaxLength, bool addPKeyConstr, bool addEventCols)
		{
			DataTable brabevexObjectTable;
			DataColumn brabevexObjectColumn;
			string pk;
			string ek;
			string pf;
			DataColumn[] cols;
			brabevexObjectTable = new DataTable(typeName);
			if (addObjCols)
			{
				if (colPrefix.Length == 0)
				{
					pk = "PK";
					ek = "EK";
					pf = "PF";
				}
				else
				{
					pk = colPrefix;
					ek = colPrefix + "_EK";
					pf = colPrefix + "_PF";
				}
				brabevexObjectColumn = new DataColumn();
				brabevexObjectColumn.ColumnName = pk;
				brabevexObjectColumn.ReadOnly = false;
				brabevexObjectColumn.Unique = true;
				brabevexObjectColumn.AutoIncrement = false;
				brabevexObjectColumn.DataType = System.Type.GetType(pKeyType);
				if (pKeyType.ToUpper() == "SYSTEM.STRING")
				{
					brabevexObjectColumn.MaxLength = pKeyMaxLength;
				}
				brabevexObjectTable.Columns.Add(brabevexObjectColumn);
				brabevexObjectColumn = new DataColumn();
				brabevexObjectColumn.ColumnName = ek;
				brabevexObjectColumn.ReadOnly = false;
				brabevexObjectColumn.Unique = true;
				brabevexObjectColumn.AutoIncrement = false;
				brabevexObjectColumn.DataType = System.Type.GetType("System.String");
				brabevexObjectColumn.MaxLength = 500;
				brabevexObjectTable.Columns.Add(brabevexObjectColumn);
				brabevexObjectColumn = new DataColumn();
				brabevexObjectColumn.ColumnName = ek + "_PF";
				brabevexObjectColumn.ReadOnly = false;
				brabevexObjectColumn.Unique = false;
				brabevexObjectColumn.AutoIncrement = false;
				brabevexObjectColumn.DataType = System.Type.GetType("System.String");
				brabevexObjectColumn.MaxLength = 500;
				brabevexObjectTable.Columns.Add(brabevexObjectColumn);
				brabevexObjectColumn = new DataColumn();
				brabevexObjectColumn.ColumnName = pf;
				brabevexObjectColumn.ReadOnly = false;
				brabevexObjectColumn.Unique = false;
				brabevexObjectColumn.AutoIncrement = false;
				brabevexObjectColumn.DataType = System.Type.GetType("System.String");
				brabevexObjectColumn.MaxLength = 255;
				brabevexObjectTable.Columns.Add(brabevexObjectColumn);
				brabevexObjectColumn = new DataColumn();
				brabevexObjectColumn.ColumnName = "BrabevexObj_Pm";
				brabevexObjectColumn.ReadOnly = false;
				brabevexObjectColumn.Unique = false;
				brabevexObjectColumn.AutoIncrement = false;
				brabevexObjectColumn.DataType = System.Type.GetType("System.String");
				brabevexObjectTable.Columns.Add(brabevexObjectColumn);
				brabevexObjectColumn = null;
				if (addPKeyConstr)
				{
					cols = new DataColumn[1];
					cols[0] = brabevexObjectTable.Columns[pk];
					brabevexObjectTable.PrimaryKey = cols;
					cols = null;
				}
			}
			if (addEventCols)
			{
				brabevexObjectColumn = new DataColumn();
				brabevexObjectColumn.ColumnName = "BrabevexObj_Ev";
				brabevexObjectColumn.ReadOnly = false;
				brabevexObjectColumn.Unique = false;
				brabevexObjectColumn.AutoIncrement = false;
				brabevexObjectColumn.DataType = System.Type.GetType("System.Int16");
				brabevexObjectTable.Columns.Add(brabevexObjectColumn);
				brabevexObjectColumn = new DataColumn();
				brabevexObjectColumn.ColumnName = "BrabevexObj_Lg";
				brabevexObjectColumn.ReadOnly = false;
				brabevexObjectColumn.Unique = false;
				brabevexObjectColumn.AutoIncrement = false;
				brabevexObjectColumn.DataType = System.Type.GetType("System.Object");
				brabevexObjectTable.Columns.Add(brabevexObjectColumn);
				brabevexObjectColumn = new DataColumn();
				brabevexObjectColumn.ColumnName = "BrabevexObj_Ld";
				brabevexObjectColumn.ReadOnly = false;
				brabevexObjectColumn.Unique = false;
				brabevexObjectColumn.AutoIncrement = false;
				brabevexObjectColumn.DataType = System.Type.GetType("System.Object");
				brabevexObjectTable.Columns.Add(brabevexObjectColumn);
			}
			return brabevexObjectTable;
		}

		/// <summary>
		/// Static method that converts an integer to a predefined BrabevexObject event type.
		/// </summary>
		/// <param name="eventType">Integer to convert to a predefined BrabevexObject event type.</param>
		/// <returns>Converted predefined BrabevexObject event type.</returns>
		public static TELOSOBJECT_EVENT_TYPE ConvertEv(int eventType)
		{
			return (TELOSOBJECT_EVENT_TYPE)eventType;
		}

		/// <summary>
		/// Static method to remove a BrabevexObject structure from local cache.
		/// </summary>
		/// <param name="typeTable">Data table that works as local cache.</param>
		/// <param name="pk">BrabevexObject primary key value.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		public static void RemoveObject(DataTable typeTable, object pk, BrabevexThreadContext thread)
		{
			DataRow brabevex_objRow;
			try
			{
				brabevex_objRow = BrabevexType.FindObject(typeTable, pk, thread);
				if (brabevex_objRow != null)
				{
					typeTable.Rows.Remove(brabevex_objRow);
				}
				brabevex_objRow = null;
			}
			catch(System.Exception ex)
			{
				if (thread.Exception.Number <= 0)
				{
					BrabevexStructException te = new BrabevexStructException(ex.Message, ex);
					thread.Exception.Raise("BrabevexGn", 41, typeTable.TableName + ": " + pk + " --> " + te.Message, te);
					throw te;
				}
				else
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Static method to find a BrabevexObject structure in the local cache.
		/// </summary>
		/// <param name="pvd">Provider information.</param>
		/// <param name="typeSet">Dataset with all privated local cache tables.</param>
		/// <param name="pk">BrabevexObject primary key value.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		/// <returns>Data row that contains the BrabevexObject structure found.</returns>
		public static DataRow FindObject(BrabevexProviderInfo pvd, DataSet typeSet, object pk, BrabevexThreadContext thread)
		{
			return BrabevexType.FindObject(typeSet.Tables[pvd.FullName], pk, null);
		}

		/// <summary>
		/// Static method to find a BrabevexObject structure in the local cache.
		/// </summary>
		/// <param name="typeTable">Data table that works as local cache.</param>
		/// <param name="pk">BrabevexObject primary key value.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		/// <returns>Data row that contains the BrabevexObject structure found.</returns>
		public static DataRow FindObject(DataTable typeTable, object pk, BrabevexThreadContext thread)
		{
			if (typeTable != null)
			{
				if (pk != System.DBNull.Value)
				{
					return typeTable.Rows.Find(pk);
				}
				return null;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Static method to add a new BrabevexObject structure to local cache.
		/// </summary>
		/// <param name="typeTable">Data table that works as local cache.</param>
		/// <param name="pk">BrabevexObject primary key value.</param>
		/// <param name="ek">BrabevexObject external key value.</param>
		/// <param name="ekPF">BrabevexObject parent criteria for parent filter external key.</param>
		/// <param name="pf">BrabevexObject parent filter external key value.</param>
		/// <param name="canOverride">True to override an existing BrabevexObject structure for the same primary key. False in case BrabevexObject structure doesn't already exist.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		public static void AddObject(DataTable typeTable, object pk, string ek, string ekPF, string pf, bool canOverride, BrabevexThreadContext thread)
		{
			AddObject(typeTable, pk, ek, ekPF, pf, null, canOverride, thread);
		}

		/// <summary>
		/// Static method to add a new BrabevexObject structure to local cache.
		/// </summary>
		/// <param name="typeTable">Data table that works as local cache.</param>
		/// <param name="pk">BrabevexObject primary key value.</param>
		/// <param name="ek">BrabevexObject external key value.</param>
		/// <param name="ekPF">BrabevexObject parent criteria for parent filter external key.</param>
		/// <param name="pf">BrabevexObject parent filter external key value.</param>
		/// <param name="permissions">BrabevexObject permissions.</param>
		/// <param name="canOverride">True to override an existing BrabevexObject structure for the same primary key. False in case BrabevexObject structure doesn't already exist.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		public static void AddObject(DataTable typeTable, object pk, string ek, string ekPF, string pf, string permissions, bool canOverride, BrabevexThreadContext thread)
		{
			DataRow brabevex_objRow;
			bool addRow;
			bool addAddedRowToTable;
			addRow = false;
			addAddedRowToTable = true;
			brabevex_objRow = BrabevexType.FindObject(typeTable, pk, thread);
			if (brabevex_objRow == null)
			{
				brabevex_objRow = typeTable.NewRow();
				addRow = true;
			}
			else if (canOverride)
			{
				brabevex_objRow.BeginEdit();
				addRow = false;
			}
			else
			{
				addAddedRowToTable = false;
			}
			if (addAddedRowToTable)
			{
				brabevex_objRow["PK"] = pk;
				brabevex_objRow["EK"] = ek;
				brabevex_objRow["EK_PF"] = ekPF;
				brabevex_objRow["PF"] = pf;
				if (permissions != null)
				{
					brabevex_objRow["BrabevexObj_Pm"] = permissions;
				}
				brabevex_objRow.EndEdit();
				if (addRow)
				{
					typeTable.Rows.Add(brabevex_objRow);
				}
			}
		}

		/// <summary>
		/// Static method to update a BrabevexObject structure in the local cache.
		/// </summary>
		/// <param name="typeTable">Data table that works as local cache.</param>
		/// <param name="pk">BrabevexObject primary key value.</param>
		/// <param name="ek">BrabevexObject external key value.</param>
		/// <param name="ekPF">BrabevexObject parent criteria for parent filter external key.</param>
		/// <param name="pf">BrabevexObject parent filter external key value.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		public static void UpdateObject(DataTable typeTable, object pk, string ek, string ekPF, string pf, BrabevexThreadContext thread)
		{
			UpdateObject(typeTable, pk, ek, ekPF, pf, null, thread);
		}

		/// <summary>
		/// Static method to update a BrabevexObject structure in the local cache.
		/// </summary>
		/// <param name="typeTable">Data table that works as local cache.</param>
		/// <param name="pk">BrabevexObject primary key value.</param>
		/// <param name="ek">BrabevexObject external key value.</param>
		/// <param name="ekPF">BrabevexObject parent criteria for parent filter external key.</param>
		/// <param name="pf">BrabevexObject parent filter external key value.</param>
		/// <param name="permissions">BrabevexObject permissions.</param>
		/// <param name="thread">BrabevexThreadContext object with thread execution context.</param>
		public static void UpdateObject(DataTable typeTable, object pk, string ek, string ekPF, string pf, string permissions, BrabevexThreadContext thread)
		{
			DataRow brabevex_objRow;
			try
			{
				brabevex_objRow = BrabevexType.FindObject(typeTable, pk, thread);
				if (brabevex_objRow != null)
				{
					brabevex_objRow["EK"] = ek;
					brabevex_objRow["EK_PF"] = ekPF;
					brabevex_objRow["PF"] = pf;
					if (permissions != null)
					{
						brabevex_objRow["BrabevexObj_Pm"] = permissions;
					}
				}
				brabevex_objRow = null;
			}
			catch(System.Exception ex)
			{
				if (thread.Exception.Number <= 0)
				{
					BrabevexStructException te = new BrabevexStructException(ex.Message, ex);
					thread.Exception.Raise("BrabevexGn", 41, typeTable.TableName + ": " + pk + " --> " + te.Message, te);
					throw te;
				}
				else
				{
					throw ex;
				}
			}
		}
	}
}
