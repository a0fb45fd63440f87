/*
 * Keeps three linked in-memory tables, and ties each child row to a parent row when the child's
 * Documento column equals the parent's AutoId. Every column is built by hand through Coluna, so
 * each starts with a non-null default. Typed row classes read and write cells by column name:
 * string getters go through Convert.ToString, which turns DBNull into "", while numeric and date
 * getters cast directly. Child rows are reached only through the relation names, so those strings
 * must match exactly in the constructor and in DocumentoRow.
 */
using System;
using System.Data;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>
	/// Notas fiscais de entrada de que um documento a pagar pode importar os dados (tabela Documento), com os impostos
	/// retidos (ImpostoRecebido) e a apuração por centro de resultado (PreLancCPApuracao) de cada uma, ligados pelo AutoId da nota.
	/// </summary>
	public class DocumentoDataSet : DataSet
	{
		/// <summary>
		/// Field initializers run before the constructor body, so the tables and their columns
		/// already exist when the constructor adds them and builds relations on their columns.
		/// </summary>
		private readonly DocumentoDataTable tableDocumento = new DocumentoDataTable();
		private readonly ImpostoRecebidoDataTable tableImpostoRecebido = new ImpostoRecebidoDataTable();
		private readonly PreLancCPApuracaoDataTable tablePreLancCPApuracao = new PreLancCPApuracaoDataTable();

		public DocumentoDataSet()
		{
			DataSetName = "DocumentoDataSet";
			Tables.Add(tableDocumento);
			Tables.Add(tableImpostoRecebido);
			Tables.Add(tablePreLancCPApuracao);
			// The final false builds the relations without unique or foreign-key constraints, so
			// AutoId may repeat and a child may hold a Documento with no matching parent; such a
			// child is just never returned by GetChildRows.
			Relations.Add("DocumentoImpostoRecebido", tableDocumento.Columns["AutoId"], tableImpostoRecebido.Columns["Documento"], false);
			Relations.Add("DocumentoPreLancCPApuracao", tableDocumento.Columns["AutoId"], tablePreLancCPApuracao.Columns["Documento"], false);
		}

		public DocumentoDataTable Documento { get { return tableDocumento; } }
		public ImpostoRecebidoDataTable ImpostoRecebido { get { return tableImpostoRecebido; } }
		public PreLancCPApuracaoDataTable PreLancCPApuracao { get { return tablePreLancCPApuracao; } }

		/// <summary>
		/// Sets DefaultValue so a new row starts with padrao instead of DBNull; for example, a
		/// fresh DocumentoRow reads ValorTotal as 0 and DataEmissao as DateTime.MinValue.
		/// </summary>
		private static DataColumn Coluna(DataTable table, string name, Type type, object padrao)
		{
			DataColumn column = table.Columns.Add(name, type);
			column.DefaultValue = padrao;
			return column;
		}

		public class DocumentoDataTable : DataTable
		{
			public DocumentoDataTable() : base("Documento")
			{
				Coluna(this, "AutoId", typeof(int), 0);
				Coluna(this, "Numero", typeof(string), "");
				Coluna(this, "Serie", typeof(string), "");
				Coluna(this, "DataEmissao", typeof(DateTime), DateTime.MinValue);
				Coluna(this, "DataRecebimento", typeof(DateTime), DateTime.MinValue);
				Coluna(this, "ValorTotal", typeof(decimal), 0m);
				Coluna(this, "CondicaoPagamento", typeof(string), "");
				Coluna(this, "Autorizante", typeof(string), "");
				Coluna(this, "Observacao", typeof(string), "");
				Coluna(this, "NFEOrigemId", typeof(int), 0);
			}

			/// <summary>
			/// The cast holds because NewRowFromBuilder below creates every row of this table as a
			/// DocumentoRow.
			/// </summary>
			public DocumentoRow NewDocumentoRow() { return (DocumentoRow)NewRow(); }
			protected override Type GetRowType() { return typeof(DocumentoRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DocumentoRow(builder); }
		}

		public class DocumentoRow : DataRow
		{
			internal DocumentoRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// These direct casts throw InvalidCastException if a cell holds DBNull; the column
			/// defaults keep new rows from starting that way.
			/// </summary>
			public int AutoId { get { return (int)this["AutoId"]; } set { this["AutoId"] = value; } }
			public string Serie { get { return Convert.ToString(this["Serie"]); } set { this["Serie"] = value; } }
			public DateTime DataEmissao { get { return (DateTime)this["DataEmissao"]; } set { this["DataEmissao"] = value; } }
			public DateTime DataRecebimento { get { return (DateTime)this["DataRecebimento"]; } set { this["DataRecebimento"] = value; } }
			public decimal ValorTotal { get { return (decimal)this["ValorTotal"]; } set { this["ValorTotal"] = value; } }
			public string CondicaoPagamento { get { return Convert.ToString(this["CondicaoPagamento"]); } set { this["CondicaoPagamento"] = value; } }
			public string Autorizante { get { return Convert.ToString(this["Autorizante"]); } set { this["Autorizante"] = value; } }
			public string Observacao { get { return Convert.ToString(this["Observacao"]); } set { this["Observacao"] = value; } }
			public int NFEOrigemId { get { return (int)this["NFEOrigemId"]; } set { this["NFEOrigemId"] = value; } }
			/// <summary>
			/// Returns the ImpostoRecebido rows whose Documento equals this row's AutoId; an
			/// invoice with no such rows gives an empty array.
			/// </summary>
			public ImpostoRecebidoRow[] GetImpostoRecebidoRows() { return (ImpostoRecebidoRow[])GetChildRows("DocumentoImpostoRecebido"); }
			public PreLancCPApuracaoRow[] GetPreLancCPApuracaoRows() { return (PreLancCPApuracaoRow[])GetChildRows("DocumentoPreLancCPApuracao"); }
		}

		public class ImpostoRecebidoDataTable : DataTable
		{
			public ImpostoRecebidoDataTable() : base("ImpostoRecebido")
			{
				// Documento must hold the AutoId of the owning Documento row; left at its default
				// 0, it links to any parent whose AutoId is also 0.
				Coluna(this, "Documento", typeof(int), 0);
				Coluna(this, "Imposto", typeof(string), "");
				Coluna(this, "Percentual", typeof(decimal), 0m);
				Coluna(this, "PercentualBaseCalculo", typeof(decimal), 0m);
				Coluna(this, "ValorBaseCalculo", typeof(decimal), 0m);
				Coluna(this, "Valor", typeof(decimal), 0m);
			}

			/// <summary>
			/// GetRowType makes GetChildRows on this table return an ImpostoRecebidoRow[] array,
			/// which the cast in DocumentoRow.GetImpostoRecebidoRows depends on.
			/// </summary>
			protected override Type GetRowType() { return typeof(ImpostoRecebidoRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ImpostoRecebidoRow(builder); }
		}

		public class ImpostoRecebidoRow : DataRow
		{
			internal ImpostoRecebidoRow(DataRowBuilder builder) : base(builder) { }

			public string Imposto { get { return Convert.ToString(this["Imposto"]); } set { this["Imposto"] = value; } }
			public decimal Percentual { get { return (decimal)this["Percentual"]; } set { this["Percentual"] = value; } }
			public decimal PercentualBaseCalculo { get { return (decimal)this["PercentualBaseCalculo"]; } set { this["PercentualBaseCalculo"] = value; } }
			public decimal ValorBaseCalculo { get { return (decimal)this["ValorBaseCalculo"]; } set { this["ValorBaseCalculo"] = value; } }
			public decimal Valor { get { return (decimal)this["Valor"]; } set { this["Valor"] = value; } }
		}

		public class PreLancCPApuracaoDataTable : DataTable
		{
			public PreLancCPApuracaoDataTable() : base("PreLancCPApuracao")
			{
				// As in ImpostoRecebido, Documento must be set to the parent's AutoId for
				// GetPreLancCPApuracaoRows to find the row.
				Coluna(this, "Documento", typeof(int), 0);
				Coluna(this, "Centro", typeof(string), "");
				Coluna(this, "Conta", typeof(string), "");
				Coluna(this, "Historico", typeof(string), "");
				Coluna(this, "Valor", typeof(decimal), 0m);
			}

			protected override Type GetRowType() { return typeof(PreLancCPApuracaoRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PreLancCPApuracaoRow(builder); }
		}

		public class PreLancCPApuracaoRow : DataRow
		{
			internal PreLancCPApuracaoRow(DataRowBuilder builder) : base(builder) { }

			public string Centro { get { return Convert.ToString(this["Centro"]); } set { this["Centro"] = value; } }
			public string Conta { get { return Convert.ToString(this["Conta"]); } set { this["Conta"] = value; } }
			public string Historico { get { return Convert.ToString(this["Historico"]); } set { this["Historico"] = value; } }
			public decimal Valor { get { return (decimal)this["Valor"]; } set { this["Valor"] = value; } }
		}
	}
}
