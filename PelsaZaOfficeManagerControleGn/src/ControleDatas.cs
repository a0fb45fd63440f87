using System;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Date helpers for period filters.</summary>
	public static class ControleDatas
	{
		/// <summary>The last instant of the day of data (23:59:59.999), so "&lt;=" takes the whole day.</summary>
		public static DateTime HoraMaximaDia(DateTime data)
		{
			return data.Date.AddDays(1).AddMilliseconds(-1);
		}
	}
}
