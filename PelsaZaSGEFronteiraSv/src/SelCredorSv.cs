using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.FronteiraSv
{
	/// <summary>
	/// Server side of SelCredor: its fields of the creditor's person (NomePessoa, RazaoSocialPessoa, CNP: the person's Nome, RazaoSocial
	/// and CNP) select the creditors whose person matches, as the generic filter matches a column of their own (the ids of those
	/// creditors, as SelLoteProducaoSv filters a company's lots); the grid's RazaoSocialPessoa is the person's.
	/// </summary>
	public class SelCredorSv : BrabevexDataEntrySv
	{
		private const string RAZAO_SOCIAL = "RazaoSocialPessoa";
		private static readonly string[] CAMPOS = { "NomePessoa", RAZAO_SOCIAL, "CNP" }, COLUNAS = { "p.nome", "p.razaosocial", "p.cnp" };

		public SelCredorSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Credor).FullName) { }

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				filters = filters.Copy();
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
				{
					int campo = Array.IndexOf(CAMPOS, Text(field, "Source").Length > 0 ? Text(field, "Source") : Text(field, "Field"));
					string valor = Text(field, "PK");
					if (campo < 0 || valor.Length == 0)
						continue;
					List<int> ids = new List<int>();
					foreach (DataRow row in brabevexPb.ExecuteQuery("select c.autoid from credores c join pessoas p on p.autoid = c.pessoacredor where " +
						COLUNAS[campo] + " like @p0 order by c.autoid", useLike && !valor.Contains("%") ? valor + "%" : valor).Rows)
						ids.Add(Convert.ToInt32(row[0]));
					field["Source"] = Credor.AutoId_Name;
					field["COp"] = ids.Count > 1 ? "IN ( " + string.Join(", ", ids.GetRange(0, ids.Count - 1)) + ", " : "=";
					field["PK"] = ids.Count > 0 ? ids[ids.Count - 1] : 0;
				}
			}
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable table = objTree.Tables[brabevexTableName];
			if (!table.Columns.Contains(RAZAO_SOCIAL))
				table.Columns.Add(RAZAO_SOCIAL, typeof(string));
			List<DataRow> linhas = new List<DataRow>();
			List<int> pessoas = new List<int>();
			foreach (DataRow row in table.Rows)
				if (row.RowState != DataRowState.Deleted && row[Credor.PessoaCredor_Name] != DBNull.Value)
				{
					linhas.Add(row);
					pessoas.Add(Convert.ToInt32(row[Credor.PessoaCredor_Name]));
				}
			// the persons' Razão Social in one query
			Dictionary<int, object> razoes = new Dictionary<int, object>();
			foreach (DataRow pessoa in brabevexPb.ExecuteQuery("select autoid, razaosocial from pessoas where autoid = any(@p0)", pessoas.ToArray()).Rows)
				razoes[Convert.ToInt32(pessoa[0])] = pessoa[1];
			for (int i = 0; i < linhas.Count; i++)
				linhas[i][RAZAO_SOCIAL] = razoes[pessoas[i]];
		}
	}
}
