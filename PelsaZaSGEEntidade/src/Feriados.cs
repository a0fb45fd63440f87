using System;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Feriado.</summary>
	public class Feriados : BrabevexPersistentCollection<Feriado>
	{
		public Feriados(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDia(params object[] args) { Select(Feriado.Dia_Name, args); }
		public void FilterByMes(params object[] args) { FilterBy(Feriado.Mes_Name, args); }
		/// <summary>The fixed holidays falling on the date's day and month.</summary>
		public void FilterByData(DateTime data) { FilterBy(Feriado.Dia_Name, new object[] { (short)data.Day }); FilterBy(Feriado.Mes_Name, new object[] { (short)data.Month }); }
	}
}
