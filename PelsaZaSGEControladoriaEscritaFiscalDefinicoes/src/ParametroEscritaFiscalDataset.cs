/*
 * Typed DataSet with one table holding the EspeciePadraoNFS parameter as a string column. The
 * table overrides the DataTable creation hooks, so rows made by NewRow and tables made by Clone or
 * Copy come back as the typed classes.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Definicoes
{
	/// <summary>Parâmetros da escrita fiscal da empresa corrente enviados ao cliente: tabela ParametroEscritaFiscal (EspeciePadraoNFS).</summary>
	public class ParametroEscritaFiscalDataset : DataSet
	{
		public ParametroEscritaFiscalDataset()
		{
			DataSetName = "ParametroEscritaFiscalDataset";
			Tables.Add(new ParametroEscritaFiscalDataTable());
		}

		public ParametroEscritaFiscalDataTable ParametroEscritaFiscal
		{
			// Found by name. The constructor adds it, so the cast fails only if the table was
			// removed or replaced.
			get { return (ParametroEscritaFiscalDataTable)Tables["ParametroEscritaFiscal"]; }
		}

		public class ParametroEscritaFiscalDataTable : DataTable
		{
			public ParametroEscritaFiscalDataTable() : base("ParametroEscritaFiscal")
			{
				Columns.Add("EspeciePadraoNFS", typeof(string));
			}

			public ParametroEscritaFiscalRow NewParametroEscritaFiscalRow()
			{
				return (ParametroEscritaFiscalRow)NewRow();
			}

			public void AddParametroEscritaFiscalRow(ParametroEscritaFiscalRow row)
			{
				Rows.Add(row);
			}

			protected override DataTable CreateInstance()
			{
				return new ParametroEscritaFiscalDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(ParametroEscritaFiscalRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				// NewRow goes through this, which is what makes the cast in
				// NewParametroEscritaFiscalRow hold.
				return new ParametroEscritaFiscalRow(builder);
			}
		}

		public class ParametroEscritaFiscalRow : DataRow
		{
			internal ParametroEscritaFiscalRow(DataRowBuilder builder) : base(builder) { }

			public string EspeciePadraoNFS
			{
				// A DBNull or null cell reads as an empty string, so callers cannot tell an unset
				// value from a blank one.
				get { return this["EspeciePadraoNFS"] as string ?? string.Empty; }
				set { this["EspeciePadraoNFS"] = value; }
			}
		}
	}
}
