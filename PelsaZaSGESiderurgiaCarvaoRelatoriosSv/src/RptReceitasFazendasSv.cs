/*
 * Builds the monthly report of charcoal received per farm and supplier, priced at the market
 * values typed on the screen. Process reads the screen filter, names the layout and passes the
 * month and the two prices to Gerar. Gerar checks them and sums the month's tickets by origin
 * address and supplier. It then adds the two revenue columns and wraps the table in a DataSet.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv
{
	/// <summary>
	/// Server side of RptReceitasFazendas: charcoal received in the month per farm (ticket origin) and supplier, with its
	/// volume (MDC) and net weight (t) valued at the market prices typed on the screen. Table "ReceitasFazendas".
	/// </summary>
	public class RptReceitasFazendasSv : BrabevexControlSv, IBrabevexProcessSv
	{
		/// <summary>
		/// Layout file name, handed back to the caller through Process's ref parameter.
		/// </summary>
		public const string LAYOUT = "RptReceitasFazendas.rpt";

		public RptReceitasFazendasSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// An empty MesAno becomes DateTime.MinValue and a missing price becomes 0. Both then
			// fail in Gerar with a readable message rather than a conversion error.
			return Gerar(Convert.ToString(pars["MesAno"]).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(pars["MesAno"]),
				Convert.ToDecimal(pars["ValorMercadoTON"] ?? 0m), Convert.ToDecimal(pars["ValorMercadoMDC"] ?? 0m));
		}

		public DataSet Gerar(DateTime mesAno, decimal valorTonelada, decimal valorMDC)
		{
			if (mesAno == DateTime.MinValue)
				throw new ArgumentException("Informe o mês/ano.");
			if (valorTonelada <= 0 || valorMDC <= 0)
				throw new ArgumentException("Informe os valores de mercado da tonelada e do MDC.");
			// Any day of the chosen month is moved to its first day. For 17/05 the query takes
			// entries from 01/05 inclusive up to 01/06 exclusive.
			DateTime inicio = new DateTime(mesAno.Year, mesAno.Month, 1);
			// Tickets with no origin address or supplier fall into a group with an empty name. The
			// summed net weight is divided by 1000 to give Toneladas.
			DataTable tabela = brabevexPb.ExecuteQuery(
				"select coalesce(e.logradouro, '') as \"Fazenda\", coalesce(p.nome, '') as \"Fornecedor\", count(*) as \"Tickets\", " +
				"coalesce(sum(t.metragem), 0) as \"MDC\", coalesce(sum(t.pesoliquido), 0) / 1000 as \"Toneladas\" " +
				"from tickets t left join enderecos e on e.autoid = t.enderecoorigem left join credores c on c.autoid = t.fornecedorcarvao " +
				"left join pessoas p on p.autoid = c.pessoacredor where t.dataentrada >= @p0 and t.dataentrada < @p1 group by 1, 2 order by 1, 2",
				inicio, inicio.AddMonths(1));
			tabela.TableName = "ReceitasFazendas";
			tabela.Columns.Add("ReceitaMDC", typeof(decimal));
			tabela.Columns.Add("ReceitaToneladas", typeof(decimal));
			foreach (DataRow row in tabela.Rows)
			{
				// Each revenue is the row's quantity times the typed price, rounded to two places:
				// 120.5 MDC at 85.00 gives 10242.50.
				row["ReceitaMDC"] = Math.Round(Convert.ToDecimal(row["MDC"]) * valorMDC, 2);
				row["ReceitaToneladas"] = Math.Round(Convert.ToDecimal(row["Toneladas"]) * valorTonelada, 2);
			}
			// The normalised month goes to the layout as an extended property, formatted as
			// MM/yyyy.
			tabela.ExtendedProperties["MesAno"] = inicio.ToString("MM/yyyy");
			DataSet resultado = new DataSet("RptReceitasFazendas");
			resultado.Tables.Add(tabela);
			return resultado;
		}
	}
}
