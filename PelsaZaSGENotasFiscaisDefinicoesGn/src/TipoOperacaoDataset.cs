/*
 * Defines a typed DataSet by hand with one table, TipoOperacao, of three text columns, and a
 * read-only row class whose properties read those columns by name. The table's overrides make
 * every row it creates a TipoOperacaoRow, so the indexer's cast holds.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>An operation type's tax situations as the server hands them to the item screens (table TipoOperacao: the EKs of its A, B and IPI situations).</summary>
	public class TipoOperacaoDataset : DataSet
	{
		private TipoOperacaoDataTable tableTipoOperacao;

		public TipoOperacaoDataset()
		{
			DataSetName = "TipoOperacaoDataset";
			tableTipoOperacao = new TipoOperacaoDataTable();
			Tables.Add(tableTipoOperacao);
		}

		public TipoOperacaoDataTable TipoOperacao { get { return tableTipoOperacao; } }

		public class TipoOperacaoDataTable : DataTable
		{
			public TipoOperacaoDataTable() : base("TipoOperacao")
			{
				// The empty defaults make a new row read "" for each situation key instead of
				// DBNull.
				Columns.Add("SituacaoTributariaAEKey", typeof(string)).DefaultValue = "";
				Columns.Add("SituacaoTributariaBEKey", typeof(string)).DefaultValue = "";
				Columns.Add("SituacaoTributariaIPIEKey", typeof(string)).DefaultValue = "";
			}

			public TipoOperacaoRow this[int index] { get { return (TipoOperacaoRow)Rows[index]; } }
			protected override Type GetRowType() { return typeof(TipoOperacaoRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TipoOperacaoRow(builder); }
		}

		public class TipoOperacaoRow : DataRow
		{
			internal TipoOperacaoRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// as string turns DBNull into empty text, so callers can test the key with an empty
			/// check and never see null.
			/// </summary>
			public string SituacaoTributariaAEKey { get { return this["SituacaoTributariaAEKey"] as string ?? ""; } }
			public string SituacaoTributariaBEKey { get { return this["SituacaoTributariaBEKey"] as string ?? ""; } }
			public string SituacaoTributariaIPIEKey { get { return this["SituacaoTributariaIPIEKey"] as string ?? ""; } }
		}
	}
}
