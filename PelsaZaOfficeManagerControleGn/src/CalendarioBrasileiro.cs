using System;
using System.Collections.Generic;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>
	/// Calendário bancário brasileiro de um intervalo de anos: sábados, domingos e feriados nacionais
	/// (fixos e os móveis da Páscoa: carnaval, sexta-feira santa, Corpus Christi) não são dias úteis.
	/// </summary>
	public class CalendarioBrasileiro
	{
		private readonly HashSet<DateTime> feriados = new HashSet<DateTime>();

		private CalendarioBrasileiro() { }

		public static CalendarioBrasileiro ConstruirComFeriados(int anoInicial, int anoFinal)
		{
			CalendarioBrasileiro calendario = new CalendarioBrasileiro();
			for (int ano = anoInicial; ano <= anoFinal; ano++)
				calendario.IncluirFeriados(ano);
			return calendario;
		}

		public bool EhDiaUtil(DateTime data)
		{
			return data.DayOfWeek != DayOfWeek.Saturday && data.DayOfWeek != DayOfWeek.Sunday && !feriados.Contains(data.Date);
		}

		public bool EhDiaInutil(DateTime data)
		{
			return !EhDiaUtil(data);
		}

		private void IncluirFeriados(int ano)
		{
			if (ano < 1 || ano > 9999)
				return;
			int[,] fixos = { { 1, 1 }, { 21, 4 }, { 1, 5 }, { 7, 9 }, { 12, 10 }, { 2, 11 }, { 15, 11 }, { 25, 12 } };
			for (int i = 0; i < fixos.GetLength(0); i++)
				feriados.Add(new DateTime(ano, fixos[i, 1], fixos[i, 0]));
			if (ano >= 2024)
				feriados.Add(new DateTime(ano, 11, 20));
			DateTime pascoa = Pascoa(ano);
			feriados.Add(pascoa.AddDays(-48));
			feriados.Add(pascoa.AddDays(-47));
			feriados.Add(pascoa.AddDays(-2));
			feriados.Add(pascoa.AddDays(60));
		}

		/// <summary>Domingo de Páscoa (algoritmo de Meeus/Jones/Butcher, calendário gregoriano).</summary>
		private static DateTime Pascoa(int ano)
		{
			int a = ano % 19, b = ano / 100, c = ano % 100, d = b / 4, e = b % 4;
			int f = (b + 8) / 25, g = (b - f + 1) / 3, h = (19 * a + b - d - g + 15) % 30;
			int i = c / 4, k = c % 4, l = (32 + 2 * e + 2 * i - h - k) % 7, m = (a + 11 * h + 22 * l) / 451;
			int mes = (h + l - 7 * m + 114) / 31, dia = (h + l - 7 * m + 114) % 31 + 1;
			return new DateTime(ano, mes, dia);
		}
	}
}
