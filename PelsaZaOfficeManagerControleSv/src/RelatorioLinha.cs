using System;
using System.Data;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.ControleSv
{
	/// <summary>The data of the one-row prints (tickets, check-in, fuel ticket, driver's booklet, return document): one table "Ticket", one row.</summary>
	public static class RelatorioLinha
	{
		/// <summary>A data set relatorio of one table "Ticket" with one row: pares = column name, value, ...</summary>
		public static DataSet Tabela(string relatorio, params object[] pares)
		{
			DataTable tabela = new DataTable("Ticket");
			object[] valores = new object[pares.Length / 2];
			for (int i = 0; i < pares.Length; i += 2)
			{
				tabela.Columns.Add(Convert.ToString(pares[i]), typeof(string));
				valores[i / 2] = Convert.ToString(pares[i + 1]);
			}
			tabela.Rows.Add(valores);
			DataSet set = new DataSet(relatorio);
			set.Tables.Add(tabela);
			return set;
		}

		public static string Texto(BrabevexPersistentObject referencia)
		{
			return referencia == null ? "" : referencia.PsFormat();
		}

		public static string Momento(DateTime data, string hora)
		{
			return data == DateTime.MinValue ? "" : (data.ToShortDateString() + " " + hora).Trim();
		}
	}
}
