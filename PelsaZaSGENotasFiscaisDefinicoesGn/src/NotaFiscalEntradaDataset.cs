/*
 * Defines a typed DataSet by hand: one table named NotaFiscalEntrada with thirteen fixed columns,
 * and a row class whose properties read and write those columns by name. The table overrides
 * GetRowType and NewRowFromBuilder so every row it creates is a NotaFiscalEntradaRow, which lets
 * the indexer and NewNotaFiscalEntradaRow cast safely. A row is made with NewNotaFiscalEntradaRow,
 * filled through its properties and then added with AddNotaFiscalEntradaRow.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>
	/// Notas fiscais de entrada como o servidor as entrega às telas (tabela NotaFiscalEntrada): empresa, número, emissão,
	/// valor, fornecedor, situação, observação, transportador e placa. Textos vazios e números zero quando não preenchidos.
	/// </summary>
	public class NotaFiscalEntradaDataset : DataSet
	{
		private NotaFiscalEntradaDataTable tableNotaFiscalEntrada;

		public NotaFiscalEntradaDataset()
		{
			DataSetName = "NotaFiscalEntradaDataset";
			tableNotaFiscalEntrada = new NotaFiscalEntradaDataTable();
			// Adding the table to Tables makes it part of what the DataSet holds, merges and
			// serializes under the name NotaFiscalEntrada.
			Tables.Add(tableNotaFiscalEntrada);
		}

		public NotaFiscalEntradaDataTable NotaFiscalEntrada { get { return tableNotaFiscalEntrada; } }

		public class NotaFiscalEntradaDataTable : DataTable
		{
			public NotaFiscalEntradaDataTable() : base("NotaFiscalEntrada")
			{
				// Each default fills a new row's column, so a fresh row reads as zero, empty text
				// or DateTime.MinValue instead of DBNull, and the casting getters below do not
				// fail.
				Columns.Add("AutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("Empresa", typeof(string)).DefaultValue = "";
				Columns.Add("Numero", typeof(int)).DefaultValue = 0;
				Columns.Add("DataEmissao", typeof(DateTime)).DefaultValue = DateTime.MinValue;
				Columns.Add("ValorTotal", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("FornecedorAutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("FornecedorNome", typeof(string)).DefaultValue = "";
				Columns.Add("StatusNota", typeof(string)).DefaultValue = "";
				Columns.Add("Observacao", typeof(string)).DefaultValue = "";
				Columns.Add("TransportadorEKey", typeof(string)).DefaultValue = "";
				Columns.Add("TransportadorNome", typeof(string)).DefaultValue = "";
				Columns.Add("VeiculoPlaca", typeof(string)).DefaultValue = "";
				Columns.Add("VeiculoPlacaUF", typeof(string)).DefaultValue = "";
			}

			public int Count { get { return Rows.Count; } }
			/// <summary>
			/// The overrides below type the rows, so this cast holds for rows made by this table,
			/// and an out-of-range index throws from Rows.
			/// </summary>
			public NotaFiscalEntradaRow this[int index] { get { return (NotaFiscalEntradaRow)Rows[index]; } }
			/// <summary>
			/// NewRow returns a detached row, and it joins the table only through
			/// AddNotaFiscalEntradaRow.
			/// </summary>
			public NotaFiscalEntradaRow NewNotaFiscalEntradaRow() { return (NotaFiscalEntradaRow)NewRow(); }
			public void AddNotaFiscalEntradaRow(NotaFiscalEntradaRow row) { Rows.Add(row); }
			protected override Type GetRowType() { return typeof(NotaFiscalEntradaRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new NotaFiscalEntradaRow(builder); }
		}

		public class NotaFiscalEntradaRow : DataRow
		{
			internal NotaFiscalEntradaRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// The int, DateTime and decimal getters unbox directly and throw InvalidCastException
			/// if the cell holds DBNull, while the string getters turn DBNull into empty text
			/// through as.
			/// </summary>
			public int AutoId { get { return (int)this["AutoId"]; } set { this["AutoId"] = value; } }
			public string Empresa { get { return this["Empresa"] as string ?? ""; } set { this["Empresa"] = value; } }
			public int Numero { get { return (int)this["Numero"]; } set { this["Numero"] = value; } }
			public DateTime DataEmissao { get { return (DateTime)this["DataEmissao"]; } set { this["DataEmissao"] = value; } }
			public decimal ValorTotal { get { return (decimal)this["ValorTotal"]; } set { this["ValorTotal"] = value; } }
			public int FornecedorAutoId { get { return (int)this["FornecedorAutoId"]; } set { this["FornecedorAutoId"] = value; } }
			public string FornecedorNome { get { return this["FornecedorNome"] as string ?? ""; } set { this["FornecedorNome"] = value; } }
			public string StatusNota { get { return this["StatusNota"] as string ?? ""; } set { this["StatusNota"] = value; } }
			public string Observacao { get { return this["Observacao"] as string ?? ""; } set { this["Observacao"] = value; } }
			public string TransportadorEKey { get { return this["TransportadorEKey"] as string ?? ""; } set { this["TransportadorEKey"] = value; } }
			public string TransportadorNome { get { return this["TransportadorNome"] as string ?? ""; } set { this["TransportadorNome"] = value; } }
			public string VeiculoPlaca { get { return this["VeiculoPlaca"] as string ?? ""; } set { this["VeiculoPlaca"] = value; } }
			public string VeiculoPlacaUF { get { return this["VeiculoPlacaUF"] as string ?? ""; } set { this["VeiculoPlacaUF"] = value; } }
		}
	}
}
