using System;
using System.Data;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Leitura tipada de colunas de linhas de dados (valores ausentes dão o valor vazio do tipo).</summary>
	public static class UtilidadesGn
	{
		private static object Ler(DataRow linha, string coluna)
		{
			if (linha == null || coluna == null || !linha.Table.Columns.Contains(coluna))
				return null;
			object valor = linha[coluna];
			return valor == DBNull.Value ? null : valor;
		}

		/// <summary>O texto da coluna ("" quando a coluna falta ou é nula).</summary>
		public static string LerString(DataRow linha, string coluna)
		{
			object valor = Ler(linha, coluna);
			return valor == null ? String.Empty : Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>O inteiro da coluna (0 quando a coluna falta ou é nula).</summary>
		public static int LerInt(DataRow linha, string coluna)
		{
			object valor = Ler(linha, coluna);
			return valor == null ? 0 : Convert.ToInt32(valor, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
