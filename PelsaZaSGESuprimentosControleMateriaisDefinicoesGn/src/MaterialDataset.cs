/*
 * Typed DataSet with one table, Material, holding a single string column Abreviatura that defaults
 * to empty. The row-builder overrides make the table create MaterialRow instances, which lets its
 * indexer cast rows to that type.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.DefinicoesGn
{
	/// <summary>A material as the server hands it to the item screens (table Material: its abbreviation).</summary>
	public class MaterialDataset : DataSet
	{
		private MaterialDataTable tableMaterial;

		public MaterialDataset()
		{
			DataSetName = "MaterialDataset";
			tableMaterial = new MaterialDataTable();
			Tables.Add(tableMaterial);
		}

		public MaterialDataTable Material { get { return tableMaterial; } }

		public class MaterialDataTable : DataTable
		{
			public MaterialDataTable() : base("Material")
			{
				Columns.Add("Abreviatura", typeof(string)).DefaultValue = "";
			}

			public MaterialRow this[int index] { get { return (MaterialRow)Rows[index]; } }
			protected override Type GetRowType() { return typeof(MaterialRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MaterialRow(builder); }
		}

		public class MaterialRow : DataRow
		{
			internal MaterialRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// as string with ?? turns DBNull or any non-string value into an empty string instead
			/// of throwing.
			/// </summary>
			public string Abreviatura { get { return this["Abreviatura"] as string ?? ""; } }
		}
	}
}
