using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using Brabevex.Server.Context;

namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// The server's way to the database (PostgreSQL through Npgsql): one connection and at most one transaction for a
	/// thread (one begun inside it is a savepoint of it). Persistent objects and collections run their statements through
	/// it; a closed connection is opened on the first statement, and without BeginTransaction each statement commits by itself.
	/// </summary>
	public class BrabevexPersistenceBroker : IDisposable
	{
		private BrabevexThreadContext brabevexThread;
		private NpgsqlConnection brabevexConnection;
		private BrabevexTransaction brabevexTransaction;

		public BrabevexPersistenceBroker(BrabevexThreadContext thread)
		{
			brabevexThread = thread;
		}

		public BrabevexThreadContext Thread
		{
			get { return brabevexThread; }
		}

		public BrabevexTransaction Transaction
		{
			get { return brabevexTransaction; }
		}

		public void OpenConnection()
		{
			if (brabevexConnection == null)
				brabevexConnection = new NpgsqlConnection(brabevexThread.Session.Application.ConnectionString);
			if (brabevexConnection.State != ConnectionState.Open)
				brabevexConnection.Open();
		}

		/// <summary>Begins a transaction; inside one that is open (an operation's, which the boundary runs in one), a savepoint of it.</summary>
		public void BeginTransaction()
		{
			while (brabevexTransaction != null && !brabevexTransaction.IsOpen)
				CloseTransaction();
			if (brabevexTransaction != null)
			{
				brabevexTransaction = new BrabevexTransaction(brabevexTransaction);
				return;
			}
			OpenConnection();
			brabevexTransaction = new BrabevexTransaction(brabevexConnection.BeginTransaction());
		}

		/// <summary>Ends the transaction (back to the one it is a savepoint of); what was neither committed nor rolled back is rolled back.</summary>
		public void CloseTransaction()
		{
			if (brabevexTransaction != null)
			{
				brabevexTransaction.Close();
				brabevexTransaction = brabevexTransaction.Outer;
			}
		}

		public void CloseConnection()
		{
			while (brabevexTransaction != null)
				CloseTransaction();
			if (brabevexConnection != null)
			{
				brabevexConnection.Dispose();
				brabevexConnection = null;
			}
		}

		public void Dispose()
		{
			CloseConnection();
		}

		/// <summary>Runs a query whose values are bound to @p0, @p1... in the text.</summary>
		public DataTable ExecuteQuery(string sql, params object[] values)
		{
			DataTable table = new DataTable();
			using (NpgsqlCommand cmd = CreateCommand(sql, values))
			using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
				adapter.Fill(table);
			return table;
		}

		/// <summary>
		/// Runs a query into the table tableName of dataSet; append keeps the rows that table already holds, otherwise
		/// the table is replaced.
		/// </summary>
		public void ExecuteQuery(string sql, string tableName, bool append, DataSet dataSet)
		{
			DataTable result = ExecuteQuery(sql);
			result.TableName = tableName;
			if (dataSet.Tables.Contains(tableName))
			{
				if (append)
				{
					dataSet.Tables[tableName].Merge(result, false, MissingSchemaAction.Add);
					return;
				}
				dataSet.Tables.Remove(tableName);
			}
			dataSet.Tables.Add(result);
		}

		/// <summary>Runs a statement whose values are bound to @p0, @p1... in the text; returns the rows it touched.</summary>
		public int ExecuteNonQuery(string sql, params object[] values)
		{
			using (NpgsqlCommand cmd = CreateCommand(sql, values))
				return cmd.ExecuteNonQuery();
		}

		internal NpgsqlCommand CreateCommand(string sql, IList<object> values)
		{
			OpenConnection();
			NpgsqlCommand cmd = new NpgsqlCommand(sql, brabevexConnection);
			if (brabevexTransaction != null)
				cmd.Transaction = brabevexTransaction.NpgsqlTransaction;
			if (values != null)
				for (int i = 0; i < values.Count; i++)
					cmd.Parameters.AddWithValue("p" + i, ToDbValue(values[i]));
			return cmd;
		}

		private static object ToDbValue(object value)
		{
			if (value == null)
				return DBNull.Value;
			if (value is char)
				return value.ToString();
			if (value is Enum)
				return Convert.ToInt32(value);
			return value;
		}
	}
}
