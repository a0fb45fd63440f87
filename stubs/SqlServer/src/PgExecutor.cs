// STAND-IN for Microsoft SQL Server (see Program.cs): carries the received T-SQL out on PostgreSQL.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn {
	/// <summary>
	/// Runs a statement on PostgreSQL with its @parameters. The T-SQL form
	/// "if(exists(query)) stmt1; else stmt2;" is carried out as its two steps; other text passes as is.
	/// </summary>
	public class PgExecutor {
		private static readonly Regex SeExiste = new Regex(@"^\s*if\s*\(\s*exists\s*\((?<q>.*?)\)\s*\)\s*(?<a>[^;]*);?\s*else\s+(?<b>[^;]*);?\s*$",
			RegexOptions.IgnoreCase | RegexOptions.Singleline);
		private readonly string conexao;

		public PgExecutor(string conexao) {
			this.conexao = conexao;
		}

		public int Execute(string sql, List<KeyValuePair<string, object>> parametros) {
			Console.WriteLine("sql: " + sql.Trim());
			using (NpgsqlConnection conn = new NpgsqlConnection(conexao)) {
				conn.Open();
				using (NpgsqlTransaction tr = conn.BeginTransaction()) {
					Match m = SeExiste.Match(sql);
					int linhas = m.Success
						? Rodar(conn, (bool)Comando(conn, "select exists(" + m.Groups["q"].Value + ")", parametros).ExecuteScalar()
							? m.Groups["a"].Value : m.Groups["b"].Value, parametros)
						: Rodar(conn, sql, parametros);
					tr.Commit();
					return linhas;
				}
			}
		}

		private static int Rodar(NpgsqlConnection conn, string sql, List<KeyValuePair<string, object>> parametros) {
			using (NpgsqlCommand cmd = Comando(conn, sql, parametros)) return cmd.ExecuteNonQuery();
		}

		private static NpgsqlCommand Comando(NpgsqlConnection conn, string sql, List<KeyValuePair<string, object>> parametros) {
			NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
			foreach (KeyValuePair<string, object> p in parametros)
				if (sql.IndexOf(p.Key, StringComparison.OrdinalIgnoreCase) >= 0)
					cmd.Parameters.AddWithValue(p.Key.TrimStart('@'), p.Value ?? DBNull.Value);
			return cmd;
		}
	}
}
