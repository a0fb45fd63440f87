using System;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Operações de calendário por mês/ano.</summary>
	public static class Calendario
	{
		/// <summary>Primeiro dia do mês da data.</summary>
		public static DateTime MesAno(DateTime data)
		{
			return new DateTime(data.Year, data.Month, 1);
		}

		/// <summary>Último dia do mês da data.</summary>
		public static DateTime UltimoDiaMes(DateTime data)
		{
			return new DateTime(data.Year, data.Month, DateTime.DaysInMonth(data.Year, data.Month));
		}

		/// <summary>Meses da data mais antiga até a mais recente contando só mês/ano (negativo quando invertidas).</summary>
		public static int CalcularMesesEntreDatasIgnorandoDias(DateTime dataMaisRecente, DateTime dataMaisAntiga)
		{
			return 12 * (dataMaisRecente.Year - dataMaisAntiga.Year) + (dataMaisRecente.Month - dataMaisAntiga.Month);
		}
	}
}
