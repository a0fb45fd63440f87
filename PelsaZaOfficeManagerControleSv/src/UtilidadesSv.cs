using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.ControleSv
{
	/// <summary>Reading of raw values (own columns or selected aliases) of persistent objects.</summary>
	public static class UtilidadesSv
	{
		/// <summary>The value as text; "" for NULL.</summary>
		public static string LerString(this BrabevexPersistentObject objeto, string nome)
		{
			object valor = objeto.GetSProperty(nome);
			return valor == null || valor == DBNull.Value ? String.Empty : Convert.ToString(valor);
		}

		/// <summary>The value as int; 0 for NULL.</summary>
		public static int LerInt(this BrabevexPersistentObject objeto, string nome)
		{
			object valor = objeto.GetSProperty(nome);
			return valor == null || valor == DBNull.Value ? 0 : Convert.ToInt32(valor);
		}

		/// <summary>The value as decimal; 0 for NULL.</summary>
		public static decimal LerDecimal(this BrabevexPersistentObject objeto, string nome)
		{
			object valor = objeto.GetSProperty(nome);
			return valor == null || valor == DBNull.Value ? 0m : Convert.ToDecimal(valor);
		}

		/// <summary>The value as date; MinValue for NULL.</summary>
		public static DateTime LerDateTime(this BrabevexPersistentObject objeto, string nome)
		{
			object valor = objeto.GetSProperty(nome);
			return valor == null || valor == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(valor);
		}

		/// <summary>The value as bool; false for NULL.</summary>
		public static bool LerBoolean(this BrabevexPersistentObject objeto, string nome)
		{
			object valor = objeto.GetSProperty(nome);
			return valor != null && valor != DBNull.Value && Convert.ToBoolean(valor);
		}

		/// <summary>The text of a data row's column; "" when the column is missing or NULL.</summary>
		public static string LerString(System.Data.DataRow linha, string coluna)
		{
			if (linha == null || !linha.Table.Columns.Contains(coluna) || linha[coluna] == DBNull.Value)
				return String.Empty;
			return Convert.ToString(linha[coluna]);
		}

		/// <summary>The int of a data row's column; 0 when the column is missing or NULL.</summary>
		public static int LerInt(System.Data.DataRow linha, string coluna)
		{
			if (linha == null || !linha.Table.Columns.Contains(coluna) || linha[coluna] == DBNull.Value)
				return 0;
			return Convert.ToInt32(linha[coluna]);
		}

		/// <summary>The decimal of a data row's column; 0 when the column is missing or NULL.</summary>
		public static decimal LerDecimal(this System.Data.DataRow linha, string coluna)
		{
			if (linha == null || !linha.Table.Columns.Contains(coluna) || linha[coluna] == DBNull.Value)
				return 0m;
			return Convert.ToDecimal(linha[coluna]);
		}

		/// <summary>The date of a data row's column; MinValue when the column is missing or NULL.</summary>
		public static DateTime LerDateTime(this System.Data.DataRow linha, string coluna)
		{
			if (linha == null || !linha.Table.Columns.Contains(coluna) || linha[coluna] == DBNull.Value)
				return DateTime.MinValue;
			return Convert.ToDateTime(linha[coluna]);
		}

		/// <summary>
		/// Beside each column of a referenced entity (its autoid) in the set's tables, a text column "&lt;coluna&gt;EKey"
		/// with the referenced object's access key ("" when the row holds none).
		/// </summary>
		public static void AdicionarParametroEKey(System.Data.DataSet conjunto, BrabevexPersistentObject tipo, string coluna)
		{
			foreach (System.Data.DataTable tabela in conjunto.Tables)
			{
				if (!tabela.Columns.Contains(coluna) || tabela.Columns.Contains(coluna + "EKey"))
					continue;
				tabela.Columns.Add(coluna + "EKey", typeof(string));
				foreach (System.Data.DataRow linha in tabela.Rows)
					linha[coluna + "EKey"] = linha[coluna] != DBNull.Value && tipo.Exists(Convert.ToInt32(linha[coluna])) ? tipo.EKey : String.Empty;
			}
		}

		/// <summary>Description of a code in an enumeration (list of fixed values); "" when the code is none of its values.</summary>
		public static string ObterNomeTipoEnumeracao(Brabevex.Server.Forms.BrabevexAppObjectSv tipo, string codigo)
		{
			return tipo.Description(codigo);
		}
	}
}
