/*
 * Builds the pump-readings report. Process checks the filter for a pump and a period, sets the
 * layout name and calls Listar. Listar runs one SQL query and returns its rows in a new DataSet as
 * a single table named Result.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.RelatorioSv
{
	/// <summary>
	/// Server side of RptApontamentoBomba: the fuelings read at the pump's nozzles in the period (table "Result": ticket, date,
	/// hour, nozzle, asset, attendant, the pump's totaliser and the volume delivered since the nozzle's previous reading).
	/// </summary>
	public class RptApontamentoBombaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptApontamentoBomba.rpt";

		public RptApontamentoBombaSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// If the pump or either date is missing, this throws ArgumentException before any
			// query runs, although layoutName has already been set.
			if (pars["Bomba"] == null || pars["DataInicio"] == null || pars["DataFinal"] == null)
				throw new ArgumentException("Informe a bomba e o período.");
			return Listar(Convert.ToInt32(pars["Bomba"]), Convert.ToDateTime(pars["DataInicio"]), Convert.ToDateTime(pars["DataFinal"]));
		}

		public DataSet Listar(int idBomba, DateTime inicio, DateTime fim)
		{
			// The lag over each nozzle's readings runs in the inner query, which filters only by
			// the upper date, so the first reading inside the period still takes its volume from
			// the last reading before the start; the outer query drops those earlier rows only
			// afterwards. A nozzle's very first reading has a null Volume. The upper bound is the
			// day after fim with "<", so readings at any hour of the final day are kept.
			DataTable result = brabevexPb.ExecuteQuery(
				"select * from (select a.ticketabastecimento as \"Ticket\", a.data as \"Data\", a.hora as \"Hora\", i.codigo as \"Bico\", " +
				"p.codigo || ' - ' || coalesce(p.descricao, '') as \"Aplicacao\", f.nome as \"Frentista\", a.acumuladobombalancado as \"AcumuladoBomba\", " +
				"a.acumuladobombalancado - lag(a.acumuladobombalancado) over (partition by a.bicoapontamento order by a.data, a.hora, a.autoid) as \"Volume\" " +
				"from apontamentosdecontrole a join bicos i on i.autoid = a.bicoapontamento left join aplicacoespatrimoniais p on p.autoid = a.aplicacao " +
				"left join funcionarios f on f.autoid = a.frentista where i.bomba = @p0 and a.data < @p2) r where r.\"Data\" >= @p1 order by \"Bico\", \"Data\", \"Hora\"",
				idBomba, inicio.Date, fim.Date.AddDays(1));
			result.TableName = "Result";
			DataSet set = new DataSet();
			set.Tables.Add(result);
			return set;
		}
	}
}
