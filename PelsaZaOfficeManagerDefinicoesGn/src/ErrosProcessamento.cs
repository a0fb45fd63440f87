/*
 * A typed data set that carries the errors and warnings of a processing run in one table, "Dados",
 * with one row per message. Each row holds a flag, a message text and a detail text. The
 * constructor creates and registers the table, so Dados is never null. Rows are created with
 * NewDadosRow, filled through the typed properties and then appended with AddDadosRow.
 */
using System;
using System.Data;

namespace PelsaZa.OfficeManager.DefinicoesGn
{
	/// <summary>Erros e avisos de um processamento (tabela Dados: EhErro, Mensagem, Detalhe).</summary>
	public class ErrosProcessamento : DataSet
	{
		private DadosDataTable tableDados;

		public ErrosProcessamento()
		{
			DataSetName = "ErrosProcessamento";
			tableDados = new DadosDataTable();
			Tables.Add(tableDados);
		}

		public DadosDataTable Dados
		{
			get { return tableDados; }
		}

		public class DadosDataTable : DataTable
		{
			public DadosDataTable() : base("Dados")
			{
				Columns.Add("EhErro", typeof(bool));
				Columns.Add("Mensagem", typeof(string));
				Columns.Add("Detalhe", typeof(string));
			}

			public DadosRow NewDadosRow() { return (DadosRow)NewRow(); }
			public void AddDadosRow(DadosRow row) { Rows.Add(row); }
			protected override Type GetRowType() { return typeof(DadosRow); }
			/// <summary>
			/// This override makes NewRow return DadosRow instances, which is what lets the cast in
			/// NewDadosRow succeed.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DadosRow(builder); }
		}

		public class DadosRow : DataRow
		{
			internal DadosRow(DataRowBuilder builder) : base(builder) { }

			public bool EhErro
			{
				// If a row was added without setting EhErro, the stored value is DBNull and this
				// cast throws.
				get { return (bool)this["EhErro"]; }
				set { this["EhErro"] = value; }
			}

			public string Mensagem
			{
				get { return this["Mensagem"] as string; }
				set { this["Mensagem"] = value; }
			}

			public string Detalhe
			{
				get { return this["Detalhe"] as string; }
				set { this["Detalhe"] = value; }
			}
		}
	}
}
