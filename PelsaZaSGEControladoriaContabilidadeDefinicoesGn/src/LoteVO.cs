/*
 * Typed DataSet for the result of a search for lotes, built the same way as ContaVO. The
 * constructor creates one LotesDataTable, adds it to Tables and exposes it through Lotes, and the
 * table's NewRowFromBuilder makes each row a LotesRow. The table has no typed add method, so rows
 * from NewLotesRow are appended through Rows.Add.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn
{
	/// <summary>Resultado de uma pesquisa de lotes (tabela Lotes: AutoId, ChaveAcesso, Identificador, Total).</summary>
	[Serializable]
	public class LoteVO : DataSet
	{
		private readonly LotesDataTable lotes;

		public LoteVO()
		{
			DataSetName = "LoteVO";
			lotes = new LotesDataTable();
			Tables.Add(lotes);
		}

		public LotesDataTable Lotes
		{
			get { return lotes; }
		}

		/// <summary>Tabela dos lotes encontrados.</summary>
		public class LotesDataTable : DataTable
		{
			public LotesDataTable() : base("Lotes")
			{
				Columns.Add("AutoId", typeof(int));
				Columns.Add("ChaveAcesso", typeof(string));
				Columns.Add("Identificador", typeof(string));
				Columns.Add("Total", typeof(decimal));
			}

			public LotesRow NewLotesRow()
			{
				// The cast holds because NewRowFromBuilder returns a LotesRow; the new row is
				// detached until it is added to Rows.
				return (LotesRow)NewRow();
			}

			protected override Type GetRowType()
			{
				return typeof(LotesRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new LotesRow(builder);
			}
		}

		/// <summary>Um lote encontrado.</summary>
		public class LotesRow : DataRow
		{
			internal LotesRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// AutoId and Total unbox directly and throw InvalidCastException when the cell is
			/// DBNull; the two string properties return null in that case.
			/// </summary>
			public int AutoId { get { return (int)this["AutoId"]; } set { this["AutoId"] = value; } }
			public string ChaveAcesso { get { return this["ChaveAcesso"] as string; } set { this["ChaveAcesso"] = value; } }
			public string Identificador { get { return this["Identificador"] as string; } set { this["Identificador"] = value; } }
			public decimal Total { get { return (decimal)this["Total"]; } set { this["Total"] = value; } }
		}
	}
}
