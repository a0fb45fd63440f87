/*
 * Classifies SQL Server error text into duplicate key, DELETE blocked by a reference constraint,
 * or unknown. For reference errors it extracts the dependent table and column from the quoted
 * names. The string-only TratarMensagem does the classification and returns an ErroEntidade. The
 * overloads that take a thread context call it and raise the matching numbered error in the
 * "c-EntidadesSv" package.
 */
using System;
using System.Text.RegularExpressions;

using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.ControleEntidadesSv
{
	public class ControleErrosEntidades
	{
		private const string PACOTE_MENSAGENS_ERRO = "c-EntidadesSv";

		public const int ERRO_DESCONHECIDO = 0;
		public const int ERRO_CHAVE_DUPLICADA = 1;
		public const int ERRO_RELACIONAMENTO = 2;

		private const string SUBSTRING_CHAVE_DUPLICADA = "Cannot insert duplicate key";
		private const string SUBSTRING_RELACIONAMENTO = "DELETE statement conflicted with COLUMN REFERENCE constraint";
		private const string SUBSTRING_RELACIONAMENTO_2008 = "DELETE statement conflicted with the REFERENCE";

		public ControleErrosEntidades()
		{}

		/// <summary>
		/// Maps the classification to raised errors. A duplicate key raises code 1 with "table: key
		/// formatted", or empty text when obj is null. An unknown error raises code 2 with the raw
		/// database text. A reference conflict raises code 3 naming the dependent table.
		/// </summary>
		public void TratarMensagem(BrabevexPersistentObject obj, string msgBanco, BrabevexThreadContext Thread)
		{
			string msg = "";
	
			ErroEntidade erro = TratarMensagem(msgBanco);
			switch (erro.Tipo)
			{
				case ControleErrosEntidades.ERRO_CHAVE_DUPLICADA:

					msg = obj == null ? string.Empty : string.Format("{0}: {1} {2}", obj.TableName, obj.EKey, obj.PsFormat());

					Thread.Exception.Raise(
						ControleErrosEntidades.PACOTE_MENSAGENS_ERRO,
						ControleErrosEntidades.ERRO_CHAVE_DUPLICADA,
						msg);
					break;
				
				case ControleErrosEntidades.ERRO_DESCONHECIDO:

					Thread.Exception.Raise(
						ControleErrosEntidades.PACOTE_MENSAGENS_ERRO,
						ControleErrosEntidades.ERRO_RELACIONAMENTO,
						msgBanco);
					break;

				case ControleErrosEntidades.ERRO_RELACIONAMENTO:
					msg = "Não foi possível executar esta operação, porque "
						+ erro.NomeTabela
						+ " utiliza esse registro ("
						+ (obj == null ? string.Empty : obj.GetType ().Name)
						+ ").";
				
					Thread.Exception.Raise(
						ControleErrosEntidades.PACOTE_MENSAGENS_ERRO,
						3,
						msg);
					break;
			}
		}

		public void TratarMensagem(string msgBanco, BrabevexThreadContext Thread)
		{
			TratarMensagem(null, msgBanco, Thread);
		}

		public ErroEntidade TratarMensagem(string msgBanco)
		{
			ErroEntidade erro;

			// Checks run in this order and the first matching substring wins; matching is
			// case-sensitive, and a null message throws.
			if (msgBanco.IndexOf(SUBSTRING_CHAVE_DUPLICADA) > -1)
			{
				erro = new ErroEntidade(
					ControleErrosEntidades.ERRO_CHAVE_DUPLICADA, "", "");				
			}
			else if (msgBanco.IndexOf(SUBSTRING_RELACIONAMENTO) > -1)
			{
				// The third and fourth single-quoted identifiers are taken as the dependent table
				// and column; fewer than four matches makes the indexer throw.
				Regex r = new Regex("'[A-z0-9_]+'");
				
				MatchCollection collection = r.Matches(msgBanco);

				string tabelaDependente = collection[2].Value.Trim(new char[] { '\'' });
				string colunaDependente = collection[3].Value.Trim(new char[] { '\'' });

				erro = new ErroEntidade(
					ControleErrosEntidades.ERRO_RELACIONAMENTO,
					tabelaDependente,
					colunaDependente);
				
			}
			else if (msgBanco.IndexOf(SUBSTRING_RELACIONAMENTO_2008) > -1)
			{
				// Newer wording may quote with double or single quotes and include dots, as in
				// schema-qualified names; both double and single quotes are trimmed from the
				// matches.
				Regex r = new Regex("[\"'][A-z\\.0-9_]+[\"']");
				
				MatchCollection collection = r.Matches(msgBanco);

				// Same positions as the older wording: third match is the table, fourth the
				// column.
				string tabelaDependente = collection[2].Value.Trim(new char[] { '"', '\'' });
				string colunaDependente = collection[3].Value.Trim(new char[] { '"', '\'' });

				erro = new ErroEntidade(
					ControleErrosEntidades.ERRO_RELACIONAMENTO,
					tabelaDependente,
					colunaDependente);
				
			}
			else
			{
				// Type 0 is ERRO_DESCONHECIDO, with empty table and column names.
				erro = new ErroEntidade(0, "", "");
			}

			return erro;
		}

	}
}
