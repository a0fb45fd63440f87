/*
 * Typed DataSet that holds the result of a search for contas contábeis. The constructor creates
 * one ContasDataTable, registers it in Tables and keeps it in a field, and Contas returns that
 * same instance. The table's overrides make every row it builds a ContasRow, so callers get a row
 * from NewContasRow, fill it through the typed properties and append it with AddContasRow.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn
{
	/// <summary>Resultado de uma pesquisa de contas contábeis (tabela Contas: Codigo, Estrutura, Descricao, AutoId, ChaveAcesso).</summary>
	[Serializable]
	public class ContaVO : DataSet
	{
		private readonly ContasDataTable contas;

		public ContaVO()
		{
			DataSetName = "ContaVO";
			contas = new ContasDataTable();
			Tables.Add(contas);
		}

		public ContasDataTable Contas
		{
			get { return contas; }
		}

		/// <summary>Tabela das contas encontradas.</summary>
		public class ContasDataTable : DataTable
		{
			public ContasDataTable() : base("Contas")
			{
				Columns.Add("Codigo", typeof(int));
				Columns.Add("Estrutura", typeof(string));
				Columns.Add("Descricao", typeof(string));
				Columns.Add("AutoId", typeof(int));
				Columns.Add("ChaveAcesso", typeof(string));
			}

			public ContasRow NewContasRow()
			{
				// The cast succeeds because NewRowFromBuilder makes every new row a ContasRow; the
				// row stays detached until AddContasRow puts it into Rows.
				return (ContasRow)NewRow();
			}

			public void AddContasRow(ContasRow row)
			{
				Rows.Add(row);
			}

			protected override Type GetRowType()
			{
				return typeof(ContasRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ContasRow(builder);
			}
		}

		/// <summary>Uma conta encontrada.</summary>
		public class ContasRow : DataRow
		{
			internal ContasRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// Codigo and AutoId unbox the cell directly, so reading them when the cell holds
			/// DBNull throws InvalidCastException; the string properties use as and return null
			/// instead.
			/// </summary>
			public int Codigo { get { return (int)this["Codigo"]; } set { this["Codigo"] = value; } }
			public string Estrutura { get { return this["Estrutura"] as string; } set { this["Estrutura"] = value; } }
			public string Descricao { get { return this["Descricao"] as string; } set { this["Descricao"] = value; } }
			public int AutoId { get { return (int)this["AutoId"]; } set { this["AutoId"] = value; } }
			public string ChaveAcesso { get { return this["ChaveAcesso"] as string; } set { this["ChaveAcesso"] = value; } }
		}
	}
}
