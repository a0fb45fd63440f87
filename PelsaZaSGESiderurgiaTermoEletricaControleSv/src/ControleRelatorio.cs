/*
 * Builds a one-day report DataSet with two tables. Componente holds one row per evaluation item
 * recorded on the date, with its day figures and month-to-date figures. Result holds generated and
 * consumed MWh rows plus one row of derived ratios and boiler efficiencies.
 * GerarRelatorioDiarioTermoeletrica fills Componente first because PreencheRowsResult reads from
 * it by item key. Month figures always run from the first of the month up to the given date. Each
 * helper builds and loads fresh broker collections on every call instead of sharing state.
 */
using System;
using System.Data;

using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.ControleSv
{
	/// <summary>
	/// Holds no state apart from the broker passed to the constructor, so each report call rebuilds
	/// everything from the database.
	/// </summary>
	public class ControleRelatorio : BrabevexControlSv
	{

		#region Constantes

		/// <summary>
		/// Column names of the Componente table; AUTOID_ITEM_AVALIACAO is its primary key, which
		/// lets PreencheRowsResult look rows up with Rows.Find.
		/// </summary>
		private const string AUTOID_ITEM_AVALIACAO = "AutoIdItemAvaliacao";
		
		private const string DESCRICAO_ITEM_AVALIACAO = "DescricaoItemAvaliacao";
		
		private const string ORIGEM_ITEM_AVALIACAO = "OrigemItemAvaliacao";

		private const string TIPO_AVALIACAO = "TipoAvaliacao";
		private const string MEDIA_DIA = "MediaDia";
		private const string VALOR_DIA = "ValorDia";
		private const string MINIMO_DIA = "MinimoDia";
		private const string MAXIMO_DIA = "MaximoDia";
		private const string MEDIA_MES = "MediaMes";
		private const string TOTALIZADO_MES = "TotalizadoMes";

		/// <summary>
		/// Codes matched against TipoAvaliacao to decide how a component row is filled; a component
		/// with any other code produces no row.
		/// </summary>
		private const string TIPO_AVALIACAO_VALOR = "VL";
		private const string TIPO_AVALIACAO_MEDIA = "MD";
		private const string TIPO_AVALIACAO_VALOR_MINIMO = "VM";
		/// <summary>
		/// Item code whose VM rows put the day value itself into the day average, without dividing
		/// by hours worked.
		/// </summary>
		private const string ITEM_TIPO_PGAF = "PGAF";

		/// <summary>
		/// Column names of the Result table. CONSUMO marks consumption rows as true, while the
		/// generation rows and the ratio row are false.
		/// </summary>
		private const string CAMPO_DESCRICAO = "CampoDescricao";
		private const string MWH_DIA = "MHWDia";
		private const string POTENCIA_MD_DIA = "PotenciaMDDia";
		private const string MWH_MES = "MHWMes";
		private const string POTENCIA_MD_MES = "PotenciaMDMes";
		private const string RELACAO_AR_GAF = "RelacaoArGAF"; 
		private const string RENDIMENTO_BRUTO = "RendimentoBruto";
		private const string RENDIMENTO_CALDEIRA_MEDIA_DIA = "RendimentoCaldeiraMediaDia";
		private const string RENDIMENTO_CALDEIRA_MEDIA_MES = "RendimentoCaldeiraMediaMes";
		private const string RENDIMENTO_CALDEIRA_MELHOR_DIA = "RendimentoCaldeiraMelhorDia";
		private const string CONSUMO_AGUA_DIA = "ConsumoAguaDia";
		private const string CONSUMO_AGUA_HORA = "ConsumoAguaHora";
		private const string PRODUCAOGUSA = "ProducaoGusa";
		private const string INDICE_NM3GAF = "IndiceNm3GAF";
		private const string INDICE_KW_GUSA = "IndiceKWGusa";
		private const string CONSUMO = "Consumo";
		private const string OBSERVACAO = "Observacao";

		#endregion

		#region Construtores

		public ControleRelatorio(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }
		
		#endregion

		#region Metodos Uteis

		/// <summary>
		/// Returns a DataSet whose first table is Result and whose second is Componente; callers
		/// that index tables by position depend on this add order.
		/// </summary>
		public DataSet GerarRelatorioDiarioTermoeletrica(DateTime data)
		{
			DataSet relatorio = new DataSet();

			DataTable dtComponente = new DataTable("Componente");
			DefineColumnsComponente(dtComponente);
			// Componente must be complete before Result is built, because PreencheRowsResult reads
			// day and month averages from it by item key.
			PreencheRowsConponente(dtComponente, data);

			DataTable dtResult = new DataTable("Result");
			DefineColumnsResult(dtResult);
			PreencheRowsResult(dtComponente, dtResult, data);

			relatorio.Tables.Add(dtResult);
			
			relatorio.Tables.Add(dtComponente);
			

			return relatorio;
		}

		#region Relatorio Componente

		/// <summary>
		/// The primary key on the item id makes Rows.Find return that item's single row. A second
		/// component for the same item on the same day makes Rows.Add throw a constraint error.
		/// </summary>
		private void DefineColumnsComponente(DataTable dt)
		{
			dt.Columns.Add(AUTOID_ITEM_AVALIACAO, typeof(int));
			dt.Columns.Add(DESCRICAO_ITEM_AVALIACAO, typeof(string));
			dt.Columns.Add(ORIGEM_ITEM_AVALIACAO, typeof(string));
			dt.Columns.Add(TIPO_AVALIACAO, typeof(string));
			dt.Columns.Add(MEDIA_DIA, typeof(decimal));
			dt.Columns.Add(MEDIA_MES, typeof(decimal));
			dt.Columns.Add(VALOR_DIA, typeof(decimal));
			dt.Columns.Add(MINIMO_DIA, typeof(decimal));
			dt.Columns.Add(MAXIMO_DIA, typeof(decimal));
			dt.Columns.Add(TOTALIZADO_MES, typeof(decimal));

			dt.PrimaryKey = new DataColumn[] { dt.Columns[AUTOID_ITEM_AVALIACAO] };
		}

		/// <summary>
		/// Every metric column is decimal except the bool CONSUMO and the string description and
		/// observation columns; any column a row does not set stays DBNull.
		/// </summary>
		private void DefineColumnsResult(DataTable dt)
		{
			dt.Columns.Add(CAMPO_DESCRICAO, typeof(string));
			dt.Columns.Add(MWH_DIA, typeof(decimal));
			dt.Columns.Add(POTENCIA_MD_DIA, typeof(decimal));
			dt.Columns.Add(MWH_MES, typeof(decimal));
			dt.Columns.Add(POTENCIA_MD_MES, typeof(decimal));
			dt.Columns.Add(RELACAO_AR_GAF, typeof(decimal));
			dt.Columns.Add(RENDIMENTO_BRUTO, typeof(decimal));
			dt.Columns.Add(RENDIMENTO_CALDEIRA_MEDIA_DIA, typeof(decimal));
			dt.Columns.Add(RENDIMENTO_CALDEIRA_MEDIA_MES, typeof(decimal));
			dt.Columns.Add(RENDIMENTO_CALDEIRA_MELHOR_DIA, typeof(decimal));
			dt.Columns.Add(CONSUMO_AGUA_DIA, typeof(decimal));
			dt.Columns.Add(CONSUMO_AGUA_HORA, typeof(decimal));
			dt.Columns.Add(INDICE_KW_GUSA, typeof(decimal));
			dt.Columns.Add(INDICE_NM3GAF, typeof(decimal));
			dt.Columns.Add(CONSUMO, typeof(bool));
			dt.Columns.Add(OBSERVACAO, typeof(string));
			dt.Columns.Add(PRODUCAOGUSA, typeof(decimal));
		}

		/// <summary>
		/// Adds one row per component recorded for the date, setting only the columns that match
		/// its evaluation type.
		/// </summary>
		private void PreencheRowsConponente(DataTable dt, DateTime data)
		{
			ComponentesTermoeletrica componentesData = new ComponentesTermoeletrica(brabevexPb);
			LancamentosDiariosTermoeletrica lancamentoDiario = new LancamentosDiariosTermoeletrica(brabevexPb);
			lancamentoDiario.FilterByData(data);
			componentesData.FilterByLancamentoDiario(lancamentoDiario);
			componentesData.LoadSet();

			// Both hour totals are computed once and reused for every component, since each call
			// runs its own stoppage query.
			decimal horasTrabalhadasData = ObterHorasTrabalhadas(data);
			decimal horasTrabalhadasMes = ObterHorasTrabalhadas(data, true);


			DataRow row;
			foreach(ComponenteTermoeletrica componente in componentesData)
			{
				row = dt.NewRow();
				row[AUTOID_ITEM_AVALIACAO] = componente.ItemAvaliacao.PKey;
				row[DESCRICAO_ITEM_AVALIACAO] = componente.ItemAvaliacao.Descricao;
				row[ORIGEM_ITEM_AVALIACAO] = componente.OrigemAvaliacao;
				row[TIPO_AVALIACAO] = componente.TipoAvaliacao;

				// Components whose type is not MD, VL or VM fall through the switch and get no
				// row.
				switch (componente.TipoAvaliacao)
				{
					case TIPO_AVALIACAO_MEDIA:
						row[MEDIA_DIA] = componente.MediaDia;
						// Items whose origin is T keep MEDIA_MES as DBNull.
						if(componente.OrigemAvaliacao != "T")
							row[MEDIA_MES] = ObterMediaMesItemAvaliacao(componente.ItemAvaliacao.AutoId, data, horasTrabalhadasMes);
						dt.Rows.Add(row);
						break;
					case TIPO_AVALIACAO_VALOR:
						row[VALOR_DIA] = componente.ValorDia;
						// The day average is the day value per hour worked: 1100 with 22 hours
						// gives 50. Zero or negative hours give 0 instead of a division.
						row[MEDIA_DIA] = horasTrabalhadasData > 0 ? componente.ValorDia / horasTrabalhadasData : 0;
						row[MEDIA_MES] = ObterMediaMesItemAvaliacao(componente.ItemAvaliacao.AutoId, data, horasTrabalhadasMes);
						row[TOTALIZADO_MES] = ObterTotalizadoMes(componente.ItemAvaliacao.AutoId, data);
						dt.Rows.Add(row);
						break;
					case TIPO_AVALIACAO_VALOR_MINIMO:
						// PGAF items get no month figures. Other VM items are filled like VL items
						// plus minimum and maximum, but with no month average.
						if (componente.ItemAvaliacao.Codigo.Equals(ITEM_TIPO_PGAF))
						{
							row[MEDIA_DIA] = componente.ValorDia;
							row[MINIMO_DIA] = componente.ValorMinimoDia;
							row[MAXIMO_DIA] = componente.ValorMaximoDia;
							dt.Rows.Add(row);
						}
						else
						{
							row[VALOR_DIA] = componente.ValorDia;
							row[MEDIA_DIA] = horasTrabalhadasData > 0 ? componente.ValorDia / horasTrabalhadasData : 0;
							row[MINIMO_DIA] = componente.ValorMinimoDia;
							row[MAXIMO_DIA] = componente.ValorMaximoDia;
							row[TOTALIZADO_MES] = ObterTotalizadoMes(componente.ItemAvaliacao.AutoId, data);
							dt.Rows.Add(row);
						}
						break;
				}
			}
		}

		/// <summary>
		/// Hours worked on the single given day only.
		/// </summary>
		private decimal ObterHorasTrabalhadas(DateTime dia)
		{
			return ObterHorasTrabalhadas(dia, false); 
		}

		/// <summary>
		/// Starts from 24 hours per day in the range and subtracts the length of every stoppage found in the range. For
		/// example, stoppages of 1.5 h and 0.5 h leave 22.
		/// </summary>
		private decimal ObterHorasTrabalhadas(DateTime dia, bool mensal)
		{
			// Stoppages are reached through the daily entries matching either the single date or
			// the month-to-date range, depending on mensal.
			ParadasTermoeletrica paradasData = new ParadasTermoeletrica(brabevexPb);
			LancamentosDiariosTermoeletrica lancamentoDiario = new LancamentosDiariosTermoeletrica(brabevexPb);
			if (mensal)
			{
				lancamentoDiario.FilterByData(">=", dia.Year + "/" + dia.Month + "/01");
				lancamentoDiario.FilterByData("<=", dia);
			}
			else
				lancamentoDiario.FilterByData(dia);
			paradasData.FilterByLancamentoDiario(lancamentoDiario);
			paradasData.LoadSet();
			// Month mode starts from 24 hours per elapsed day, counting the given one: on day 10
			// that is 240 before stoppages are subtracted.
			double horasTrabalhadas = mensal ? 24.0 * dia.Day : 24.0;
			DateTime horaInicio = DateTime.MinValue;
			DateTime horaFim = DateTime.MinValue;

			foreach(ParadaTermoeletrica parada in paradasData)
			{
				// Each stoppage's length is its end minus its start, taken as full DateTime values
				// and counted in fractional hours.
				horaInicio = Convert.ToDateTime(parada.HoraInicio);
				horaFim = Convert.ToDateTime(parada.HoraFim);
				TimeSpan tempo = horaFim - horaInicio;

				horasTrabalhadas -= tempo.TotalHours;
			}
			// The result is not clamped, so long stoppages can make it zero or negative; callers
			// test for a positive value before dividing by it.
			return (decimal)horasTrabalhadas;
		}

		/// <summary>
		/// Month-to-date average for one item. The case is chosen by the TipoAvaliacao of the item
		/// loaded here, not by the component's own type.
		/// </summary>
		private decimal ObterMediaMesItemAvaliacao(int idItemAvalicao, DateTime dia, decimal horasTrabalhadasMes)
		{
			ItemAvaliacaoTermoeletrica itemAvalicao = new ItemAvaliacaoTermoeletrica(brabevexPb);
			itemAvalicao.Load(idItemAvalicao);

			ComponentesTermoeletrica components = new ComponentesTermoeletrica(brabevexPb);
			components.FilterByItemAvaliacao(itemAvalicao);
			LancamentosDiariosTermoeletrica lancamentoDiario = new LancamentosDiariosTermoeletrica(brabevexPb);
			lancamentoDiario.FilterByData(">=", dia.Year + "/" + dia.Month + "/01");
			lancamentoDiario.FilterByData("<=", dia);
			components.FilterByLancamentoDiario(lancamentoDiario);
			components.LoadSet();

			decimal somatorio = 0;
			switch (itemAvalicao.TipoAvaliacao)
			{
				// MD: plain average of the daily averages over the entries found, so 10, 20 and 30
				// give 20.
				case TIPO_AVALIACAO_MEDIA:
					int contador = 0;
					foreach (ComponenteTermoeletrica componente in components)
					{
						contador++;
						somatorio += componente.MediaDia;
					}
					return somatorio / contador;
				// VL: sum of the daily values divided by the month's hours worked, so 2400 over
				// 240 hours gives 10; non-positive hours give 0.
				case TIPO_AVALIACAO_VALOR:
					foreach (ComponenteTermoeletrica componente in components)
					{
						somatorio += componente.ValorDia;
					}
					return horasTrabalhadasMes > 0 ? somatorio / horasTrabalhadasMes : 0;
			}
			// Any other type, VM included, yields 0.
			return 0;
		}

		/// <summary>
		/// Month-to-date sum of ValorDia for the item; with no components in range the result is 0.
		/// </summary>
		private decimal ObterTotalizadoMes(int idItemAvaliacao, DateTime dia)
		{
			ItensAvaliacoesTermoeletrica itensAvaliacoes = new ItensAvaliacoesTermoeletrica(brabevexPb);
			itensAvaliacoes.FilterByAutoId(idItemAvaliacao);

			LancamentosDiariosTermoeletrica lancamentoDiario = new LancamentosDiariosTermoeletrica(brabevexPb);
			lancamentoDiario.FilterByData(">=", dia.Year + "/" + dia.Month + "/01");
			lancamentoDiario.FilterByData("<=", dia);

			ComponentesTermoeletrica componentes = new ComponentesTermoeletrica(brabevexPb);
			componentes.FilterByItemAvaliacao(itensAvaliacoes);
			componentes.FilterByLancamentoDiario(lancamentoDiario);
			componentes.LoadSet();
			decimal somatorio = 0;
			foreach (ComponenteTermoeletrica componente in componentes)
			{
				somatorio += componente.ValorDia;
			}
			return somatorio;
		}

		#endregion


		#region Relatorio Result

		/// <summary>
		/// Adds Result rows in a fixed order: three generation rows, then one row per consumption
		/// record, then a single row of ratios and efficiencies.
		/// </summary>
		private void PreencheRowsResult(DataTable dtComponente, DataTable dtResult, DateTime data)
		{
			LancamentosDiariosTermoeletrica lancamentoDiario = new LancamentosDiariosTermoeletrica(brabevexPb);
			lancamentoDiario.FilterByData(data);
			// Only CurrentObject is read from the day's entries, so the report uses the single
			// entry loaded for the date.
			lancamentoDiario.LoadSet();

			LancamentosDiariosTermoeletrica lancamentoDiarioMes = new LancamentosDiariosTermoeletrica(brabevexPb);
			lancamentoDiarioMes.FilterByData(">=", data.Year + "/" + data.Month + "/01");
			lancamentoDiarioMes.FilterByData("<=", data);
			// The month entries are loaded as SQL SUM aggregates, so CurrentObject holds one row
			// of totals under the alias names read just below.
			lancamentoDiarioMes.BrabevexSelect("GeracaoTotal", Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.SUM, false, "Soma_GeracaoTotal");
			lancamentoDiarioMes.BrabevexSelect("Exportacao", Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.SUM, false, "Soma_Exportacao");
			lancamentoDiarioMes.BrabevexSelect("Importacao", Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.SUM, false, "Soma_Importacao");
			lancamentoDiarioMes.LoadSet();

			decimal geracaoTotalMes = (decimal)lancamentoDiarioMes.CurrentObject.GetSProperty("Soma_GeracaoTotal");
			decimal exportacaoMes = (decimal)lancamentoDiarioMes.CurrentObject.GetSProperty("Soma_Exportacao");
			decimal importacaoMes = (decimal)lancamentoDiarioMes.CurrentObject.GetSProperty("Soma_Importacao");

			// Day values come from the date's own entry and month values from the sums; the label
			// string is stored as given.
			PreencherRowsPotenciaMediaDiaMes("GERAÇÃO TOTAL", lancamentoDiario.CurrentObject.GeracaoTotal, geracaoTotalMes, dtResult, data);
			PreencherRowsPotenciaMediaDiaMes("EXPORTAÇÃO", lancamentoDiario.CurrentObject.Exportacao, exportacaoMes, dtResult, data);
			PreencherRowsPotenciaMediaDiaMes("COMPRA CEMIG", lancamentoDiario.CurrentObject.Importacao, importacaoMes, dtResult, data);

			// Consumption rows are placed after the three generation rows and before the ratio
			// row.
			PreencheRowsConsumoDiaMes(dtResult, data);

			ConfiguracaoTermoeletrica configuracao = new ConfiguracaoTermoeletrica(this.brabevexPb);
			configuracao.Load();

			// The ratio row leaves the description and MWh columns empty and carries all the
			// single-value metrics.
			DataRow rowRelacaoArGAF = dtResult.NewRow();
			rowRelacaoArGAF[CONSUMO] = false;
			// Each configured item must have a row in Componente for the date, with the column
			// being read filled in. Otherwise Find returns null or the decimal cast throws.
			decimal vazaoAR = (decimal)dtComponente.Rows.Find(configuracao.VazaoAr.PKey)[MEDIA_DIA];
			decimal vazaoGAF = (decimal)dtComponente.Rows.Find(configuracao.VazaoGAF.PKey)[MEDIA_DIA];
			// Air-to-GAF ratio of the two day averages, so 500 over 250 gives 2.
			if(vazaoGAF > 0)
				rowRelacaoArGAF[RELACAO_AR_GAF] = vazaoAR / vazaoGAF;
			else
				rowRelacaoArGAF[RELACAO_AR_GAF] = 0;


			decimal vazaoAR_VALORDIA = (decimal)dtComponente.Rows.Find(configuracao.VazaoAr.PKey)[VALOR_DIA];
			decimal vazaoGAF_VALORDIA = (decimal)dtComponente.Rows.Find(configuracao.VazaoGAF.PKey)[VALOR_DIA];
			// Uses the day values rather than day averages. Generation 100 with a GAF day value of
			// 1,000,000 gives 100·1000·860 / (1,000,000·820) · 100 ≈ 10.49.
			if (vazaoGAF_VALORDIA > 0)
				rowRelacaoArGAF[RENDIMENTO_BRUTO] = (lancamentoDiario.CurrentObject.GeracaoTotal * 1000 * 860) / (vazaoGAF_VALORDIA * 820) * 100;
			else
				rowRelacaoArGAF[RENDIMENTO_BRUTO] = 0;

			// Day averages of both steam flows and of each pressure/temperature pair feed the day
			// efficiency below.
			decimal vazaoTotalVaporCaldeira = (decimal)dtComponente.Rows.Find(configuracao.VazaoTotalVaporCaldeiraTurbina.PKey)[MEDIA_DIA];
			decimal vazaoVaporEquipamentosAux = (decimal)dtComponente.Rows.Find(configuracao.VazaoVaporEquipamentosAux.PKey)[MEDIA_DIA];
			decimal pressaoCaldeira = (decimal)dtComponente.Rows.Find(configuracao.PressaoCaldeira.PKey)[MEDIA_DIA];
			decimal temperaturaCaldeira = (decimal)dtComponente.Rows.Find(configuracao.TemperaturaCaldeira.PKey)[MEDIA_DIA];
			decimal pressaoEconomizador = (decimal)dtComponente.Rows.Find(configuracao.PressaoEconomizador.PKey)[MEDIA_DIA];
			decimal temperaturaEconomizador = (decimal)dtComponente.Rows.Find(configuracao.TemperaturaEconomizador.PKey)[MEDIA_DIA];
			decimal pressaoSuperaquecedor = (decimal)dtComponente.Rows.Find(configuracao.PressaoSuperaquecedor.PKey)[MEDIA_DIA];
			decimal temperaturaSuperaquecedor = (decimal)dtComponente.Rows.Find(configuracao.TemperaturaSuperaquecedor.PKey)[MEDIA_DIA];

			rowRelacaoArGAF[RENDIMENTO_CALDEIRA_MEDIA_DIA] = ObterRendimentoCaldeira(vazaoGAF, pressaoCaldeira, temperaturaCaldeira, pressaoEconomizador, temperaturaEconomizador, 
				vazaoTotalVaporCaldeira, vazaoVaporEquipamentosAux, pressaoSuperaquecedor, temperaturaSuperaquecedor);

			// Only the pressures and temperatures are switched to month averages. The GAF and
			// steam flows stay at the day's averages.
			pressaoCaldeira = (decimal)dtComponente.Rows.Find(configuracao.PressaoCaldeira.PKey)[MEDIA_MES];
			temperaturaCaldeira = (decimal)dtComponente.Rows.Find(configuracao.TemperaturaCaldeira.PKey)[MEDIA_MES];
			pressaoEconomizador = (decimal)dtComponente.Rows.Find(configuracao.PressaoEconomizador.PKey)[MEDIA_MES];
			temperaturaEconomizador = (decimal)dtComponente.Rows.Find(configuracao.TemperaturaEconomizador.PKey)[MEDIA_MES];
			pressaoSuperaquecedor = (decimal)dtComponente.Rows.Find(configuracao.PressaoSuperaquecedor.PKey)[MEDIA_MES];
			temperaturaSuperaquecedor = (decimal)dtComponente.Rows.Find(configuracao.TemperaturaSuperaquecedor.PKey)[MEDIA_MES];

			// This efficiency reads each configured item's MEDIA_MES, so that column must have
			// been filled for those items in Componente.
			rowRelacaoArGAF[RENDIMENTO_CALDEIRA_MEDIA_MES] = ObterRendimentoCaldeira(vazaoGAF, pressaoCaldeira, temperaturaCaldeira, pressaoEconomizador, temperaturaEconomizador,
				vazaoTotalVaporCaldeira, vazaoVaporEquipamentosAux, pressaoSuperaquecedor, temperaturaSuperaquecedor);
			
			// Best daily efficiency so far this month, recomputed from each entry's stored day
			// averages.
			rowRelacaoArGAF[RENDIMENTO_CALDEIRA_MELHOR_DIA] = ObterMelhorDiaRendimentoCaldeira(data);
			rowRelacaoArGAF[CONSUMO_AGUA_DIA] = lancamentoDiario.CurrentObject.ConsumoAgua;
			// Water consumed per hour worked that day; when hours worked are zero or negative the
			// column is 0.
			decimal horasTrabalhadasData = ObterHorasTrabalhadas(data);
			if (horasTrabalhadasData > 0)
				rowRelacaoArGAF[CONSUMO_AGUA_HORA] = lancamentoDiario.CurrentObject.ConsumoAgua / ObterHorasTrabalhadas(data);
			else
				rowRelacaoArGAF[CONSUMO_AGUA_HORA] = 0;
			rowRelacaoArGAF[PRODUCAOGUSA] = lancamentoDiario.CurrentObject.ProducaoGusa;

			// The GAF index is the GAF day value per unit generated, so 1,000,000 over 100 gives
			// 10,000. The other index is generation per unit of ProducaoGusa. Both fall back to 0
			// when the divisor is not positive.
			decimal generation = lancamentoDiario.CurrentObject.GeracaoTotal;
			if(generation > 0)
				rowRelacaoArGAF[INDICE_NM3GAF] = vazaoGAF_VALORDIA / generation;
			else
				rowRelacaoArGAF[INDICE_NM3GAF] = 0;
			if(lancamentoDiario.CurrentObject.ProducaoGusa > 0)
				rowRelacaoArGAF[INDICE_KW_GUSA] = generation / lancamentoDiario.CurrentObject.ProducaoGusa;
			else
				rowRelacaoArGAF[INDICE_KW_GUSA] = 0;
			rowRelacaoArGAF[OBSERVACAO] = lancamentoDiario.CurrentObject.Observacao;

			// The ratio row is always the last row added to Result.
			dtResult.Rows.Add(rowRelacaoArGAF);
		}

		/// <summary>
		/// Average power is energy over elapsed hours at a flat 24 per day, ignoring stoppages. A
		/// month total of 720 MWh on day 15 gives 720 / 360 = 2.
		/// </summary>
		private void PreencherRowsPotenciaMediaDiaMes(string nomeCampo, decimal mwhDia, decimal mwhMes, DataTable dtResult, DateTime data)
		{
			DataRow row = dtResult.NewRow();
			
			row[CAMPO_DESCRICAO] = nomeCampo;
			
			row[MWH_DIA] = mwhDia;
			row[POTENCIA_MD_DIA] = mwhDia / 24;

			row[MWH_MES] = mwhMes;
			row[POTENCIA_MD_MES] = mwhMes / (24 * data.Day);
			row[CONSUMO] = false;
			dtResult.Rows.Add(row);
		}

		/// <summary>
		/// Adds one Result row per consumption record on the date, with CONSUMO true and the
		/// sector's description as the label.
		/// </summary>
		private void PreencheRowsConsumoDiaMes(DataTable dtResult, DateTime data)
		{
			ConsumosMHWsTermoeletrica consumosMultiplosTCDados = new ConsumosMHWsTermoeletrica(brabevexPb);
			LancamentosDiariosTermoeletrica lancamentoDiario = new LancamentosDiariosTermoeletrica(brabevexPb);
			lancamentoDiario.FilterByData(data);
			consumosMultiplosTCDados.FilterByLancamentoDiario(lancamentoDiario);
			consumosMultiplosTCDados.LoadSet();

			foreach(ConsumoMHWTermoeletrica consumo in consumosMultiplosTCDados)
			{
				DataRow row = dtResult.NewRow();
				row[CONSUMO] = true;
				row[MWH_DIA] = consumo.MHWConsumido;
				row[POTENCIA_MD_DIA] = consumo.MHWConsumido / 24;

				// Each sector's month total is a separate aggregate query. A sector with no record
				// on the report date gets no row, even if it has earlier records in the month.
				decimal somaMensal = ObterConsumoMensalSetor(consumo.Setor.AutoId, data);

				row[MWH_MES] = somaMensal;
				row[POTENCIA_MD_MES] = somaMensal / (24 * data.Day);
				
				row[CAMPO_DESCRICAO] = "CONSUMO " + consumo.Setor.Descricao;
				dtResult.Rows.Add(row);
			}
		}

		/// <summary>
		/// Sums MHWConsumido for the sector across all entries from the first of the month up to
		/// the date, read back through the aggregate alias.
		/// </summary>
		private decimal ObterConsumoMensalSetor(int idSetor, DateTime data)
		{
			LancamentosDiariosTermoeletrica lancamentoDiario = new LancamentosDiariosTermoeletrica(brabevexPb);
			lancamentoDiario.FilterByData(">=", data.Year + "/" + data.Month + "/01");
			lancamentoDiario.FilterByData("<=", data);

			ConsumosMHWsTermoeletrica consumosMHWData = new ConsumosMHWsTermoeletrica(brabevexPb);
			consumosMHWData.FilterByLancamentoDiario(lancamentoDiario);

			Setor setor = new Setor(brabevexPb);
			setor.Load(idSetor);

			consumosMHWData.FilterBySetor(setor);
			consumosMHWData.BrabevexSelect("MHWConsumido", Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.SUM, false, "Soma_MWHConsumido");
			consumosMHWData.LoadSet();

			return (decimal)consumosMHWData.CurrentObject.GetSProperty("Soma_MWHConsumido"); 
		}

		/// <summary>
		/// Scans every enthalpy table row in the order set by the two sort calls. The last row
		/// whose pressure and temperature limits are both at or below the inputs wins, and 0 is
		/// returned if none qualify.
		/// </summary>
		private decimal ObterValorEntalpia(decimal pressao, decimal temperatura)
		{
			TabelasValoresEntalpia tabelaEntalpia = new TabelasValoresEntalpia(brabevexPb);
			tabelaEntalpia.SortByLimiteSuperiorPressao(false);
			tabelaEntalpia.SortByLimiteSuperiorTemperatura(false);
			tabelaEntalpia.LoadSet();

			decimal retorno = 0;

			foreach (TabelaValorEntalpia valorEntalpiaData in tabelaEntalpia)
			{
				if (pressao >= valorEntalpiaData.LimiteSuperiorPressao && temperatura >= valorEntalpiaData.LimiteSuperiorTemperatura)
				{
					retorno = valorEntalpiaData.ValorEntalpia;
				}
			}
			return retorno;
		}

		/// <summary>
		/// Returns efficiency as a percentage. The three steam terms share one flow factor, so the
		/// boiler and superheater enthalpies cancel when summed. The numerator equals (steam flow +
		/// aux flow) · 1000 · (777.1 − economizer enthalpy).
		/// </summary>
		private decimal ObterRendimentoCaldeira(decimal vazaoGAF, decimal pressaoCaldeira, decimal temperaturaCaldeira, decimal pressaoEconomizador, 
			decimal temperaturaEconomizador, decimal vazaoTotalVaporCaldeira, decimal vazaoVaporEquipamentoAux,decimal pressaoSuperaquecedor, 
			decimal temperaturaSuperaquecedor)
		{
			decimal entalpiaCaldeira = ObterValorEntalpia(pressaoCaldeira, temperaturaCaldeira);
			decimal entalpiaEconomizador = ObterValorEntalpia(pressaoEconomizador, temperaturaEconomizador);
			decimal resultado1 = (vazaoTotalVaporCaldeira + vazaoVaporEquipamentoAux) * 1000 * (entalpiaCaldeira - entalpiaEconomizador);

			decimal entalpiaSuperaquecedor = ObterValorEntalpia(pressaoSuperaquecedor, temperaturaSuperaquecedor);
			decimal resultado2 = (vazaoTotalVaporCaldeira + vazaoVaporEquipamentoAux) * 1000 * (entalpiaSuperaquecedor - entalpiaCaldeira);
			decimal resultado3 = (vazaoTotalVaporCaldeira + vazaoVaporEquipamentoAux) * 1000 * (777.1m - entalpiaSuperaquecedor);
			decimal resultado4 = vazaoGAF * 800;
			
			// With no GAF flow the denominator is zero, and the method returns 0 instead of
			// dividing.
			if (resultado4 != 0)
			{
				decimal retorno = (resultado1 + resultado2 + resultado3) / resultado4;

				return (retorno* 100);
			}
			else
				return 0;
		}

		/// <summary>
		/// Scans every entry from the first of the month up to the date and keeps the highest
		/// efficiency. Because it starts from 0, the result is never negative and is 0 when no
		/// entries exist.
		/// </summary>
		private decimal ObterMelhorDiaRendimentoCaldeira(DateTime data)
		{
			LancamentosDiariosTermoeletrica datas = new LancamentosDiariosTermoeletrica(brabevexPb);
			datas.FilterByData(">=", data.Year + "/" + data.Month + "/01");
			datas.FilterByData("<=", data);
			datas.LoadSet();

			ConfiguracaoTermoeletrica configuracao = new ConfiguracaoTermoeletrica(brabevexPb);
			configuracao.Load();
			decimal rendimento = 0;
			decimal retorno = 0;

			foreach (LancamentoDiarioTermoeletrica lancamentos in datas)
			{
				// The values reset for each entry, so an item missing on one day counts as 0 for
				// that day instead of carrying over the previous day's value. A missing GAF flow
				// makes that day's efficiency 0.
				decimal vazaoGAF = 0;
				decimal vazaoTotalVaporCaldeira = 0;
				decimal vazaoVaporEquipamentoAux = 0;
				decimal pressaoCaldeira = 0;
				decimal temperaturaCaldeira = 0;
				decimal pressaoEconomizador = 0;
				decimal temperaturaEconomizador = 0;
				decimal pressaoSuperaquecedor = 0;
				decimal temperaturaSuperaquecedor = 0;

				ComponentesTermoeletrica componentes = new ComponentesTermoeletrica(brabevexPb);
				componentes.FilterByLancamentoDiario(lancamentos);
				// Only the day average and item id columns are selected, so values are read by
				// column name through GetSProperty instead of typed properties.
				componentes.SelectMediaDia();
				componentes.SelectItemAvaliacao();
				componentes.LoadSet();

				foreach (ComponenteTermoeletrica componente in componentes)
				{
					// The component's item id is compared with each configured item in turn; a
					// component matching none of them is ignored.
					if (Convert.ToInt32(componente.GetSProperty("ItemAvaliacao")) == configuracao.VazaoGAF.AutoId)
						vazaoGAF = Convert.ToDecimal(componente.GetSProperty(MEDIA_DIA));
					else if (Convert.ToInt32(componente.GetSProperty("ItemAvaliacao")) == configuracao.PressaoCaldeira.AutoId)
						pressaoCaldeira = Convert.ToDecimal(componente.GetSProperty(MEDIA_DIA));
					else if (Convert.ToInt32(componente.GetSProperty("ItemAvaliacao")) == configuracao.TemperaturaCaldeira.AutoId)
						temperaturaCaldeira = Convert.ToDecimal(componente.GetSProperty(MEDIA_DIA));
					else if (Convert.ToInt32(componente.GetSProperty("ItemAvaliacao")) == configuracao.VazaoTotalVaporCaldeiraTurbina.AutoId)
						vazaoTotalVaporCaldeira = Convert.ToDecimal(componente.GetSProperty(MEDIA_DIA));
					else if (Convert.ToInt32(componente.GetSProperty("ItemAvaliacao")) == configuracao.VazaoVaporEquipamentosAux.AutoId)
						vazaoVaporEquipamentoAux = Convert.ToDecimal(componente.GetSProperty(MEDIA_DIA));
					else if (Convert.ToInt32(componente.GetSProperty("ItemAvaliacao")) == configuracao.PressaoEconomizador.AutoId)
						pressaoEconomizador = Convert.ToDecimal(componente.GetSProperty(MEDIA_DIA));
					else if (Convert.ToInt32(componente.GetSProperty("ItemAvaliacao")) == configuracao.TemperaturaEconomizador.AutoId)
						temperaturaEconomizador = Convert.ToDecimal(componente.GetSProperty(MEDIA_DIA));
					else if (Convert.ToInt32(componente.GetSProperty("ItemAvaliacao")) == configuracao.PressaoSuperaquecedor.AutoId)
						pressaoSuperaquecedor = Convert.ToDecimal(componente.GetSProperty(MEDIA_DIA));
					else if (Convert.ToInt32(componente.GetSProperty("ItemAvaliacao")) == configuracao.TemperaturaSuperaquecedor.AutoId)
						temperaturaSuperaquecedor = Convert.ToDecimal(componente.GetSProperty(MEDIA_DIA)); 
				}

				rendimento = ObterRendimentoCaldeira(vazaoGAF, pressaoCaldeira, temperaturaCaldeira, pressaoEconomizador, temperaturaEconomizador, 
					vazaoTotalVaporCaldeira, vazaoVaporEquipamentoAux, pressaoSuperaquecedor, temperaturaSuperaquecedor);

				if (rendimento > retorno)
				{
					retorno = rendimento;
				}

			}
			return retorno;
		}

		#endregion

		#endregion
	}
}
