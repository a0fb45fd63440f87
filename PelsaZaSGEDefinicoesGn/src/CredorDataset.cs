/*
 * Typed DataSet with a single table, Cliente, holding one string column, EKey. It follows the same
 * pattern as ConfiguracaoCarvaoDataSet, with overrides that make NewRow return a ClienteRow.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.DefinicoesGn
{
	/// <summary>Dados auxiliares de um credor enviados ao cliente: tabela Cliente (EKey do cliente da empresa corrente ligado à pessoa do credor).</summary>
	public class CredorDataset : DataSet
	{
		public CredorDataset()
		{
			DataSetName = "CredorDataset";
			Tables.Add(new ClienteDataTable());
		}

		public ClienteDataTable Cliente
		{
			get { return (ClienteDataTable)Tables["Cliente"]; }
		}

		public class ClienteDataTable : DataTable
		{
			public ClienteDataTable() : base("Cliente")
			{
				// No default is set, so EKey is DBNull until it is assigned.
				Columns.Add("EKey", typeof(string));
			}

			public ClienteRow NewClienteRow()
			{
				return (ClienteRow)NewRow();
			}

			public void AddClienteRow(ClienteRow row)
			{
				Rows.Add(row);
			}

			protected override DataTable CreateInstance()
			{
				return new ClienteDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(ClienteRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				// Needed for the cast in NewClienteRow to succeed.
				return new ClienteRow(builder);
			}
		}

		public class ClienteRow : DataRow
		{
			internal ClienteRow(DataRowBuilder builder) : base(builder) { }

			public string EKey
			{
				// A DBNull value makes this cast throw InvalidCastException, so assign EKey before
				// reading it.
				get { return (string)this["EKey"]; }
				set { this["EKey"] = value; }
			}
		}
	}
}
