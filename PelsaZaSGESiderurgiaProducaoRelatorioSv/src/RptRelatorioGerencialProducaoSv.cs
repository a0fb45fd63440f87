/*
 * Reports pig iron production from corrida weighings that are not cancelled, optionally limited to
 * one furnace. Process reads the filters into dates, flags and a furnace id and passes them to
 * Gerar. Gerar checks the combination of flags and dates, then adds a Producao table with day,
 * month and year-to-date totals unless only the daily view is asked for. It also adds a
 * ProducaoDiaDia table with one row per day when the daily view is asked for. Refusals are raised
 * through the thread's exception handler and then rethrown.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Producao.RelatorioSv
{
	/// <summary>
	/// Server side of RptRelatorioGerencialProducao: pig iron produced (active pesagenscorrida) on the production date, in its month and
	/// year up to it (table "Producao", left out with SoMostrarDiaDia), and with MostrarProducaoDiaDia one row a day of the period
	/// (table "ProducaoDiaDia"); a furnace keeps the weighings of its corridas.
	/// </summary>
	public class RptRelatorioGerencialProducaoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptRelatorioGerencialProducao.rpt";

		public RptRelatorioGerencialProducaoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			try
			{
				Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
				layoutName = LAYOUT;
				DataSet resultado = Gerar(Data(p["DataProducao"]), Marcado(p["SoMostrarDiaDia"]), Marcado(p["MostrarProducaoDiaDia"]), Data(p["DataInicial"]), Data(p["DataFinal"]),
					RptControleCompraMateriaPrimaSv.Id(p["FornoProducao"]));
				resultado.DataSetName = "RptRelatorioGerencialProducao";
				return resultado;
			}
			catch (ArgumentException e)
			{
				// the report's own refusals (dates, filters) reach the screen as its message, not as an unexpected failure
				Thread.Exception.Raise("c-ProducaoSv", 3, e.Message);
				// After the message is raised, the same exception still propagates to the caller.
				throw;
			}
		}

		public DataSet Gerar(DateTime dataProducao, bool soDiaDia, bool diaDia, DateTime dataInicial, DateTime dataFinal, int forno = 0)
		{
			// Only-daily without daily would leave both tables out and return an empty data set,
			// so that combination is refused.
			if (soDiaDia && !diaDia)
				throw new ArgumentException("Marque mostrar produção dia a dia para mostrar só o dia a dia.");
			if (!soDiaDia && dataProducao == DateTime.MinValue)
				throw new ArgumentException("Informe a data de produção.");
			if (diaDia && (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue))
				throw new ArgumentException("Informe a data inicial e a data final da produção dia a dia.");
			if (diaDia && dataInicial > dataFinal)
				throw new ArgumentException("Data final anterior à inicial.");
			DataSet resultado = new DataSet();
			if (!soDiaDia) {
				DateTime dia = dataProducao.Date;
				// This gives one row for the year to date. Rows from 1 January up to the day after
				// the production date are read, and the conditional sums and distinct corrida
				// counts narrow them to the month and to the day. A case without else ignores the
				// other rows, and coalesce turns an empty sum into 0. Furnace 0 makes the furnace
				// condition true, so no furnace filter applies.
				DataTable producao = brabevexPb.ExecuteQuery("select @p0 as \"DataProducao\", " +
					"coalesce(sum(case when datapesagem >= @p0 then pesoliquido end), 0) as \"PesoDia\", " +
					"coalesce(sum(case when datapesagem >= @p1 then pesoliquido end), 0) as \"PesoMes\", coalesce(sum(pesoliquido), 0) as \"PesoAno\", " +
					"count(distinct case when datapesagem >= @p0 then corridapesagem end) as \"CorridasDia\", " +
					"count(distinct case when datapesagem >= @p1 then corridapesagem end) as \"CorridasMes\", count(distinct corridapesagem) as \"CorridasAno\" " +
					"from pesagenscorrida where not coalesce(cancelado, false) and datapesagem >= @p2 and datapesagem < @p3" +
					" and (@p4 = 0 or corridapesagem in (select autoid from corridas where forno = @p4))",
					dia, new DateTime(dia.Year, dia.Month, 1), new DateTime(dia.Year, 1, 1), dia.AddDays(1), forno);
				producao.TableName = "Producao";
				resultado.Tables.Add(producao);
			}
			if (diaDia) {
				// generate_series yields every day from the initial date to the final date
				// inclusive. The left join keeps days with no weighing, which show Peso 0 and
				// Corridas 0. For example, 1 to 3 May gives three rows.
				DataTable dias = brabevexPb.ExecuteQuery("select d::date as \"Data\", coalesce(sum(p.pesoliquido), 0) as \"Peso\", count(distinct p.corridapesagem) as \"Corridas\" " +
					"from generate_series(@p0::timestamp, @p1::timestamp, interval '1 day') d left join pesagenscorrida p on p.datapesagem >= d " +
					"and p.datapesagem < d + interval '1 day' and not coalesce(p.cancelado, false) and (@p2 = 0 or p.corridapesagem in (select autoid from corridas where forno = @p2))" +
					" group by d order by d", dataInicial.Date, dataFinal.Date, forno);
				dias.TableName = "ProducaoDiaDia";
				resultado.Tables.Add(dias);
			}
			return resultado;
		}

		/// <summary>
		/// A DateTime is kept as it is and text is parsed. Anything else, including null, becomes
		/// DateTime.MinValue, which Gerar treats as not filled.
		/// </summary>
		private static DateTime Data(object valor)
		{
			DateTime data;
			return valor is DateTime ? (DateTime) valor : DateTime.TryParse(Convert.ToString(valor), out data) ? data : DateTime.MinValue;
		}

		/// <summary>
		/// Only "true" in any letter case or "1" counts as checked. A null value gives an empty
		/// string and so false.
		/// </summary>
		private static bool Marcado(object valor)
		{
			string s = Convert.ToString(valor).ToLower();
			return s == "true" || s == "1";
		}
	}
}
