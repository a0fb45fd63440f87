/*
 * Defines a typed DataSet by hand with one table, ParametroNotasFiscais, holding one text column
 * and two boolean columns, and a read-only row class. The table overrides GetRowType and
 * NewRowFromBuilder so its rows are ParametroNotasFiscaisRow and the indexer's cast holds.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>The current company's invoice parameters as the server hands them to the output-invoice screens (ControleConfiguracaoNotasFiscais.ObterParametros).</summary>
	public class ParametroNotasFiscaisDataset : DataSet
	{
		private ParametroNotasFiscaisDataTable tableParametroNotasFiscais;

		public ParametroNotasFiscaisDataset()
		{
			DataSetName = "ParametroNotasFiscaisDataset";
			tableParametroNotasFiscais = new ParametroNotasFiscaisDataTable();
			Tables.Add(tableParametroNotasFiscais);
		}

		public ParametroNotasFiscaisDataTable ParametroNotasFiscais { get { return tableParametroNotasFiscais; } }

		/// <summary>
		/// Implements the non-generic IEnumerable over Rows, so a foreach over the table yields its
		/// rows. Each is a ParametroNotasFiscaisRow, typed as object unless the loop variable names
		/// the row type.
		/// </summary>
		public class ParametroNotasFiscaisDataTable : DataTable, System.Collections.IEnumerable
		{
			public ParametroNotasFiscaisDataTable() : base("ParametroNotasFiscais")
			{
				Columns.Add("ConfiguracaoAbasNotaFiscalSaida", typeof(string)).DefaultValue = "";
				// The false defaults make a new row report false for both flags instead of DBNull.
				Columns.Add("AbaterDescontoBCICMSPISCOFINS", typeof(bool)).DefaultValue = false;
				Columns.Add("AbaterICMSBaseCalculoPISCOFINS", typeof(bool)).DefaultValue = false;
			}

			public ParametroNotasFiscaisRow this[int index] { get { return (ParametroNotasFiscaisRow)Rows[index]; } }
			public System.Collections.IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
			protected override Type GetRowType() { return typeof(ParametroNotasFiscaisRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ParametroNotasFiscaisRow(builder); }
		}

		public class ParametroNotasFiscaisRow : DataRow
		{
			internal ParametroNotasFiscaisRow(DataRowBuilder builder) : base(builder) { }

			public string ConfiguracaoAbasNotaFiscalSaida { get { return this["ConfiguracaoAbasNotaFiscalSaida"] as string ?? ""; } }
			/// <summary>
			/// The is bool test makes a DBNull cell read as false rather than throw.
			/// </summary>
			public bool AbaterDescontoBCICMSPISCOFINS { get { return this["AbaterDescontoBCICMSPISCOFINS"] is bool && (bool)this["AbaterDescontoBCICMSPISCOFINS"]; } }
			public bool AbaterICMSBaseCalculoPISCOFINS { get { return this["AbaterICMSBaseCalculoPISCOFINS"] is bool && (bool)this["AbaterICMSBaseCalculoPISCOFINS"]; } }
		}
	}
}
