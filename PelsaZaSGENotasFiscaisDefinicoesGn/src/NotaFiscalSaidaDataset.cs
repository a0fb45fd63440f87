/*
 * Defines a typed DataSet by hand with one table, NotaFiscalSaida, of six text columns, and a
 * read-only row class. The table creates NotaFiscalSaidaRow objects through its overrides, so the
 * indexer's cast holds. Rows are added through the base DataTable members, since the table offers
 * no typed add.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>An output invoice's data a child invoice takes over (ControleNotaFiscalSaida.ObterParametros: table NotaFiscalSaida).</summary>
	public class NotaFiscalSaidaDataset : DataSet
	{
		private NotaFiscalSaidaDataTable tableNotaFiscalSaida;

		public NotaFiscalSaidaDataset()
		{
			DataSetName = "NotaFiscalSaidaDataset";
			tableNotaFiscalSaida = new NotaFiscalSaidaDataTable();
			Tables.Add(tableNotaFiscalSaida);
		}

		public NotaFiscalSaidaDataTable NotaFiscalSaida { get { return tableNotaFiscalSaida; } }

		public class NotaFiscalSaidaDataTable : DataTable
		{
			public NotaFiscalSaidaDataTable() : base("NotaFiscalSaida")
			{
				// Every column is text with an empty default, so a new row reads "" rather than
				// DBNull.
				foreach (string coluna in new string[] { "ClienteEKey", "EnderecoEntregaEKey", "EmbarqueLocal", "EmbarqueUFEKey", "LoteExportacaoEKey", "ObservacaoNotasFilhas" })
					Columns.Add(coluna, typeof(string)).DefaultValue = "";
			}

			public NotaFiscalSaidaRow this[int index] { get { return (NotaFiscalSaidaRow)Rows[index]; } }
			protected override Type GetRowType() { return typeof(NotaFiscalSaidaRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new NotaFiscalSaidaRow(builder); }
		}

		public class NotaFiscalSaidaRow : DataRow
		{
			internal NotaFiscalSaidaRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// Maps DBNull or any non-string value to empty text, so every property returns a
			/// non-null string. There are no setters, so values are written through the base
			/// indexer.
			/// </summary>
			private string Texto(string coluna) { return this[coluna] as string ?? ""; }
			public string ClienteEKey { get { return Texto("ClienteEKey"); } }
			public string EnderecoEntregaEKey { get { return Texto("EnderecoEntregaEKey"); } }
			public string EmbarqueLocal { get { return Texto("EmbarqueLocal"); } }
			public string EmbarqueUFEKey { get { return Texto("EmbarqueUFEKey"); } }
			public string LoteExportacaoEKey { get { return Texto("LoteExportacaoEKey"); } }
			public string ObservacaoNotasFilhas { get { return Texto("ObservacaoNotasFilhas"); } }
		}
	}
}
