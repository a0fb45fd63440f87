/*
 * Typed DataSet, received as XML from the server, listing the origin addresses suggested by a
 * charcoal supplier's rural producer registrations, one row per registration. Its overrides make
 * the table create typed rows and keep its class when cloned.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Siderurgia.DefinicoesGn
{
	/// <summary>The origin addresses a charcoal supplier's rural producer registrations suggest (XML from the server): one row per registration.</summary>
	public class InscricaoProdutorRuralDataSet : DataSet
	{
		public InscricaoProdutorRuralDataSet()
		{
			DataSetName = "InscricaoProdutorRuralDataSet";
			Tables.Add(new InscricaoProdutorRuralDataTable());
		}

		public InscricaoProdutorRuralDataTable InscricaoProdutorRural
		{
			get { return (InscricaoProdutorRuralDataTable)Tables["InscricaoProdutorRural"]; }
		}

		public class InscricaoProdutorRuralDataTable : DataTable, System.Collections.IEnumerable
		{
			public InscricaoProdutorRuralDataTable() : base("InscricaoProdutorRural")
			{
				foreach (string col in new string[] { "Inscricao", "EnderecoOrigem", "DescricaoEndereco", "RoteiroTransporte", "MunicipioDesmate" })
					Columns.Add(col, typeof(string));
				// The estimated distance is the only integer column; the other five are strings.
				Columns.Add("DistanciaConsumidoraEstimada", typeof(int));
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			protected override DataTable CreateInstance()
			{
				return new InscricaoProdutorRuralDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(InscricaoProdutorRuralRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new InscricaoProdutorRuralRow(builder);
			}
		}

		public class InscricaoProdutorRuralRow : DataRow
		{
			/// <summary>
			/// The row class adds no accessors, so values are read through the column-name indexer.
			/// </summary>
			internal InscricaoProdutorRuralRow(DataRowBuilder builder) : base(builder) { }
		}
	}
}
