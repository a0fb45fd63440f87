/*
 * Lists the tickets entered within a date range, one row per ticket. Each row has the vehicle, its
 * type, the charcoal class, the supplier, entry and exit times, net weight and entry remarks.
 * Process turns the filter values into ids, strings and a flag and calls Gerar. Gerar validates
 * the dates and the view, adds a where condition for each filter that was given, and picks the
 * ordering. Refusals from Gerar are raised through the thread's exception handler and then
 * rethrown.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.RelatoriosSv
{
	/// <summary>
	/// Server side of RptHistoricoPresencaVeiculosEmpresa: the vehicles' stays at the plant (tickets entered in the period), one row a
	/// ticket (table "Presencas"). Visão 2 may order by supplier. The UF is the state of the municipality (municipiodesmate).
	/// </summary>
	public class RptHistoricoPresencaVeiculosEmpresaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptHistoricoPresencaVeiculosEmpresa.rpt";

		public RptHistoricoPresencaVeiculosEmpresaSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			try
			{
				Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
				layoutName = LAYOUT;
				DataSet resultado = new DataSet("RptHistoricoPresencaVeiculosEmpresa");
				// Convert.ToString turns a missing text filter into an empty string, which Gerar
				// reads as no filter. The ordering flag counts only for "true" in any letter case
				// or "1".
				resultado.Tables.Add(Gerar(Data(p["DataInicial"]), Data(p["DataFinal"]), Id(p["Placa"]), Id(p["TipoVeiculo"]), Id(p["Classe"]), Id(p["Fornecedor"]),
					Id(p["Municipio"]), Convert.ToString(p["SituacaoDescarga"]), Convert.ToString(p["Observacao"]), Convert.ToString(p["Visao"]),
					Convert.ToString(p["OrdenarPorFornecedor"]).ToLower() == "true" || Convert.ToString(p["OrdenarPorFornecedor"]) == "1",
					Convert.ToString(p["NomeFornecedor"]), Id(p["ProprioTerceiros"]), Id(p["UF"])));
				return resultado;
			}
			catch (ArgumentException e)
			{
				// the report's own refusals (dates, filters) reach the screen as its message, not as an unexpected failure
				Thread.Exception.Raise("c-ProducaoSv", 3, e.Message);
				throw;
			}
		}

		public DataTable Gerar(DateTime dataInicial, DateTime dataFinal, int placa, int tipoVeiculo, int classe, int fornecedor, int municipio,
			string situacaoDescarga, string observacao, string visao, bool ordenarPorFornecedor, string nomeFornecedor = "", int proprioTerceiros = 0, int uf = 0)
		{
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue)
				throw new ArgumentException("Informe a data inicial e a data final.");
			if (dataInicial > dataFinal)
				throw new ArgumentException("Data final anterior à inicial.");
			// The view must be exactly "1" or "2", and it affects only the ordering.
			if (visao != "1" && visao != "2")
				throw new ArgumentException("Informe a visão (1 ou 2).");
			// The upper bound is the day after the final date and is excluded, so the whole final
			// day is covered. For example, 1 to 31 May reads up to but not including 1 June.
			StringBuilder onde = new StringBuilder(" where t.dataentrada >= @p0 and t.dataentrada < @p1");
			if (placa > 0) onde.Append(" and t.placaveiculo = @p2");
			if (tipoVeiculo > 0) onde.Append(" and t.tipoveiculopresente = @p3");
			if (classe > 0) onde.Append(" and t.classecarvaorecebido = @p4");
			if (fornecedor > 0) onde.Append(" and t.fornecedorcarvao = @p5");
			if (municipio > 0) onde.Append(" and t.municipiodesmate = @p6");
			// Keeps tickets whose municipality belongs to the given state.
			if (uf > 0) onde.Append(" and t.municipiodesmate in (select autoid from municipios where estadomunicipio = @p10)");
			// "S" keeps tickets already called to unload and "N" keeps those not yet called. Any
			// other value, including empty, adds no condition.
			if (situacaoDescarga == "S") onde.Append(" and t.datachamadadescarga is not null");
			if (situacaoDescarga == "N") onde.Append(" and t.datachamadadescarga is null");
			// The name and remark filters are case-insensitive substring matches, because their
			// parameters are wrapped in % signs. The remark search covers the entry and exit
			// remarks joined by a space.
			if (nomeFornecedor.Length > 0) onde.Append(" and t.nomefornecedor ilike @p8");
			// The ticket's proprioterceiros is compared with the codigo of the tiposproducaocarvao
			// row that has the given id.
			if (proprioTerceiros > 0) onde.Append(" and t.proprioterceiros = (select codigo from tiposproducaocarvao where autoid = @p9)");
			if (observacao.Length > 0) onde.Append(" and coalesce(t.observacaoentrada, '') || ' ' || coalesce(t.observacaosaida, '') ilike @p7");
			// Ordering by supplier happens only in view 2 with the flag set, where 5 is the fifth
			// select column, Fornecedor. Otherwise rows go by entry date, entry time and ticket
			// number.
			string ordem = visao == "2" && ordenarPorFornecedor ? " order by 5, t.dataentrada, t.horaentrada" : " order by t.dataentrada, t.horaentrada, t.numero";
			// Parameters @p0 to @p10 are always passed in this order, whether or not their clause
			// was added.
			DataTable tabela = brabevexPb.ExecuteQuery("select t.numero as \"Numero\", coalesce(v.placa, '') as \"Placa\", coalesce(tv.descricao, '') as \"TipoVeiculo\", " +
				"coalesce(cc.codigo, '') as \"Classe\", coalesce(pf.nome, '') as \"Fornecedor\", t.dataentrada as \"DataEntrada\", coalesce(t.horaentrada, '') as \"HoraEntrada\", " +
				"t.datasaida as \"DataSaida\", coalesce(t.horasaida, '') as \"HoraSaida\", coalesce(t.pesoliquido, 0) as \"PesoLiquido\", " +
				"coalesce(t.observacaoentrada, '') as \"Observacao\" from tickets t left join veiculos v on v.autoid = t.placaveiculo " +
				"left join tiposveiculos tv on tv.autoid = t.tipoveiculopresente left join classescarvao cc on cc.autoid = t.classecarvaorecebido " +
				"left join credores f on f.autoid = t.fornecedorcarvao left join pessoas pf on pf.autoid = f.pessoacredor" + onde + ordem,
				dataInicial.Date, dataFinal.Date.AddDays(1), placa, tipoVeiculo, classe, fornecedor, municipio, "%" + observacao + "%", "%" + nomeFornecedor + "%", proprioTerceiros, uf);
			tabela.TableName = "Presencas";
			return tabela;
		}

		/// <summary>
		/// Text that is not an integer, including null, gives 0, which means no filter.
		/// </summary>
		private static int Id(object valor)
		{
			int id;
			return int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}

		/// <summary>
		/// A DateTime is kept and text is parsed. Anything else becomes DateTime.MinValue, which
		/// Gerar refuses as a missing date.
		/// </summary>
		private static DateTime Data(object valor)
		{
			DateTime data;
			return valor is DateTime ? (DateTime) valor : DateTime.TryParse(Convert.ToString(valor), out data) ? data : DateTime.MinValue;
		}
	}
}
