/*
 * A typed data set that returns one currency's parameters in a single table, "Moeda", whose only
 * column, Estrangeira, flags a foreign currency. The constructor registers the table, NewMoedaRow
 * obtains a MoedaRow through NewRowFromBuilder, and AddMoedaRow appends it.
 */
using System;
using System.Data;

namespace PelsaZa.OfficeManager.DefinicoesGn
{
	/// <summary>Parâmetros de uma moeda devolvidos ao cliente (tabela Moeda).</summary>
	public class MoedaDataset : DataSet
	{
		private MoedaDataTable tableMoeda;

		public MoedaDataset()
		{
			DataSetName = "MoedaDataset";
			tableMoeda = new MoedaDataTable();
			Tables.Add(tableMoeda);
		}

		public MoedaDataTable Moeda
		{
			get { return tableMoeda; }
		}

		public class MoedaDataTable : DataTable
		{
			public MoedaDataTable() : base("Moeda")
			{
				Columns.Add("Estrangeira", typeof(bool));
			}

			public MoedaRow NewMoedaRow() { return (MoedaRow)NewRow(); }
			public void AddMoedaRow(MoedaRow row) { Rows.Add(row); }
			protected override Type GetRowType() { return typeof(MoedaRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MoedaRow(builder); }
		}

		public class MoedaRow : DataRow
		{
			internal MoedaRow(DataRowBuilder builder) : base(builder) { }

			public bool Estrangeira
			{
				// The cast throws when Estrangeira was never set, because the value is then
				// DBNull.
				get { return (bool)this["Estrangeira"]; }
				set { this["Estrangeira"] = value; }
			}
		}
	}
}
