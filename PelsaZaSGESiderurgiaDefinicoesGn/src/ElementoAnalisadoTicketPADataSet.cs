/*
 * Typed DataSet for the chemical elements analysed on a finished-product ticket, received as XML
 * from the server. It holds a single table with the element name and six decimal values: the value
 * found, the lot's mean, minimum and maximum, and the order's minimum and maximum. The table's
 * overrides make every row it creates an ElementoAnalisadoTicketPARow, so rows can be cast and
 * read through named properties.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Siderurgia.DefinicoesGn
{
	/// <summary>Os elementos químicos analisados de um ticket de produto acabado como o cliente os recebe (XML do servidor): uma linha por elemento.</summary>
	public class ElementoAnalisadoTicketPADataSet : DataSet
	{
		public ElementoAnalisadoTicketPADataSet()
		{
			DataSetName = "ElementoAnalisadoTicketPADataSet";
			Tables.Add(new ElementoAnalisadoTicketPADataTable());
		}

		public ElementoAnalisadoTicketPADataTable ElementoAnalisadoTicketPA
		{
			// Looks the table up by name, so it works only while the table keeps the name
			// "ElementoAnalisadoTicketPA".
			get { return (ElementoAnalisadoTicketPADataTable)Tables["ElementoAnalisadoTicketPA"]; }
		}

		public class ElementoAnalisadoTicketPADataTable : DataTable, System.Collections.IEnumerable
		{
			public ElementoAnalisadoTicketPADataTable() : base("ElementoAnalisadoTicketPA")
			{
				Columns.Add("ElementoQuimicoAnalisado", typeof(string));
				foreach (string col in new string[] { "ValorEncontrado", "MediaLote", "MinimoLote", "MaximoLote", "MinimoPedido", "MaximoPedido" })
					Columns.Add(col, typeof(decimal));
			}

			/// <summary>
			/// Number of rows in the table.
			/// </summary>
			public int Count
			{
				get { return Rows.Count; }
			}

			/// <summary>
			/// Enumerates the rows, so foreach over the table yields its rows, each castable to
			/// ElementoAnalisadoTicketPARow.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			/// <summary>
			/// Clone and Copy call this, so copies keep the typed table class.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new ElementoAnalisadoTicketPADataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(ElementoAnalisadoTicketPARow);
			}

			/// <summary>
			/// Rows created through NewRow or loaded from XML come out as the typed row class.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ElementoAnalisadoTicketPARow(builder);
			}
		}

		public class ElementoAnalisadoTicketPARow : DataRow
		{
			internal ElementoAnalisadoTicketPARow(DataRowBuilder builder) : base(builder) { }

			public string ElementoQuimicoAnalisado { get { return (string)this["ElementoQuimicoAnalisado"]; } set { this["ElementoQuimicoAnalisado"] = value; } }
			/// <summary>
			/// Reading a decimal property on a null column throws InvalidCastException, because
			/// DBNull can't be cast to decimal; check the matching IsNull method first. The element
			/// name has no such check and throws the same way when null.
			/// </summary>
			public decimal ValorEncontrado { get { return (decimal)this["ValorEncontrado"]; } set { this["ValorEncontrado"] = value; } }
			public bool IsValorEncontradoNull() { return IsNull("ValorEncontrado"); }
			public decimal MediaLote { get { return (decimal)this["MediaLote"]; } set { this["MediaLote"] = value; } }
			public bool IsMediaLoteNull() { return IsNull("MediaLote"); }
			public decimal MinimoLote { get { return (decimal)this["MinimoLote"]; } set { this["MinimoLote"] = value; } }
			public bool IsMinimoLoteNull() { return IsNull("MinimoLote"); }
			public decimal MaximoLote { get { return (decimal)this["MaximoLote"]; } set { this["MaximoLote"] = value; } }
			public bool IsMaximoLoteNull() { return IsNull("MaximoLote"); }
			public decimal MinimoPedido { get { return (decimal)this["MinimoPedido"]; } set { this["MinimoPedido"] = value; } }
			public bool IsMinimoPedidoNull() { return IsNull("MinimoPedido"); }
			public decimal MaximoPedido { get { return (decimal)this["MaximoPedido"]; } set { this["MaximoPedido"] = value; } }
			public bool IsMaximoPedidoNull() { return IsNull("MaximoPedido"); }
		}
	}
}
