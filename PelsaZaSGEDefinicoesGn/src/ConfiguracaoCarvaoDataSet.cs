/*
 * Hand-written typed DataSet holding one table, ConfiguracaoCarvao, with five string, seven
 * boolean and two decimal columns. The constructor adds the table. The table's overrides make
 * every row it creates a ConfiguracaoCarvaoRow, whose properties cast column values to their
 * types. A caller builds a row with NewConfiguracaoCarvaoRow, sets every property, and then adds
 * the row with AddConfiguracaoCarvaoRow.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.DefinicoesGn
{
	/// <summary>A configuração de carvão da empresa corrente como o cliente a recebe: uma linha na tabela ConfiguracaoCarvao (referências pelas suas chaves).</summary>
	public class ConfiguracaoCarvaoDataSet : DataSet
	{
		public ConfiguracaoCarvaoDataSet()
		{
			DataSetName = "ConfiguracaoCarvaoDataSet";
			Tables.Add(new ConfiguracaoCarvaoDataTable());
		}

		public ConfiguracaoCarvaoDataTable ConfiguracaoCarvao
		{
			// The lookup depends on the name passed to the table's base constructor; if the two
			// names differ, the indexer returns null and so does this property.
			get { return (ConfiguracaoCarvaoDataTable)Tables["ConfiguracaoCarvao"]; }
		}

		public class ConfiguracaoCarvaoDataTable : DataTable
		{
			public ConfiguracaoCarvaoDataTable() : base("ConfiguracaoCarvao")
			{
				// No DefaultValue is set, so every column of a new row starts as DBNull.
				foreach (string col in new string[] { "AlmoxarifadoNFE", "CarvaoVolume", "CondicaoPagamentoNFE", "UnidadeCompraCarvaoVolume", "UnidadeEstoqueCarvaoVolume" })
					Columns.Add(col, typeof(string));
				foreach (string col in new string[] { "AutoReferenciaPrecoDensidade", "ControleMetragemRestrito", "CotistaObrigatorioTicket", "NFFornecedorGeraNFEntrada",
					"NotaFornecedorObrigatoria", "UsaParametrosCotista", "SempreReterImpostoPessoaFisica" })
					Columns.Add(col, typeof(bool));
				Columns.Add("FatorConversaoCarvaoVolume", typeof(decimal));
				Columns.Add("ToleranciaUmidade", typeof(decimal));
			}

			public ConfiguracaoCarvaoRow NewConfiguracaoCarvaoRow()
			{
				// The cast holds only because NewRowFromBuilder below returns a
				// ConfiguracaoCarvaoRow.
				return (ConfiguracaoCarvaoRow)NewRow();
			}

			public void AddConfiguracaoCarvaoRow(ConfiguracaoCarvaoRow row)
			{
				// The row must come from this table's NewRow; DataRowCollection.Add rejects a row
				// created by another table.
				Rows.Add(row);
			}

			protected override DataTable CreateInstance()
			{
				// Lets DataTable.Clone and Copy produce this typed table instead of a plain
				// DataTable.
				return new ConfiguracaoCarvaoDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(ConfiguracaoCarvaoRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				// Called by NewRow; without this override rows would be plain DataRow and the
				// typed casts would fail.
				return new ConfiguracaoCarvaoRow(builder);
			}
		}

		public class ConfiguracaoCarvaoRow : DataRow
		{
			internal ConfiguracaoCarvaoRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// Getters cast directly, so reading a column that still holds DBNull throws
			/// InvalidCastException; set all fourteen columns before reading any of them.
			/// </summary>
			public string AlmoxarifadoNFE { get { return (string)this["AlmoxarifadoNFE"]; } set { this["AlmoxarifadoNFE"] = value; } }
			public string CarvaoVolume { get { return (string)this["CarvaoVolume"]; } set { this["CarvaoVolume"] = value; } }
			public string CondicaoPagamentoNFE { get { return (string)this["CondicaoPagamentoNFE"]; } set { this["CondicaoPagamentoNFE"] = value; } }
			public string UnidadeCompraCarvaoVolume { get { return (string)this["UnidadeCompraCarvaoVolume"]; } set { this["UnidadeCompraCarvaoVolume"] = value; } }
			public string UnidadeEstoqueCarvaoVolume { get { return (string)this["UnidadeEstoqueCarvaoVolume"]; } set { this["UnidadeEstoqueCarvaoVolume"] = value; } }
			public bool AutoReferenciaPrecoDensidade { get { return (bool)this["AutoReferenciaPrecoDensidade"]; } set { this["AutoReferenciaPrecoDensidade"] = value; } }
			public bool ControleMetragemRestrito { get { return (bool)this["ControleMetragemRestrito"]; } set { this["ControleMetragemRestrito"] = value; } }
			public bool CotistaObrigatorioTicket { get { return (bool)this["CotistaObrigatorioTicket"]; } set { this["CotistaObrigatorioTicket"] = value; } }
			public bool NFFornecedorGeraNFEntrada { get { return (bool)this["NFFornecedorGeraNFEntrada"]; } set { this["NFFornecedorGeraNFEntrada"] = value; } }
			public bool NotaFornecedorObrigatoria { get { return (bool)this["NotaFornecedorObrigatoria"]; } set { this["NotaFornecedorObrigatoria"] = value; } }
			public bool UsaParametrosCotista { get { return (bool)this["UsaParametrosCotista"]; } set { this["UsaParametrosCotista"] = value; } }
			public bool SempreReterImpostoPessoaFisica { get { return (bool)this["SempreReterImpostoPessoaFisica"]; } set { this["SempreReterImpostoPessoaFisica"] = value; } }
			public decimal FatorConversaoCarvaoVolume { get { return (decimal)this["FatorConversaoCarvaoVolume"]; } set { this["FatorConversaoCarvaoVolume"] = value; } }
			public decimal ToleranciaUmidade { get { return (decimal)this["ToleranciaUmidade"]; } set { this["ToleranciaUmidade"] = value; } }
		}
	}
}
