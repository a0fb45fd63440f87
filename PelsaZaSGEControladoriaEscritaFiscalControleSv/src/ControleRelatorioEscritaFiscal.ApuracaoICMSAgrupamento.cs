/*
 * Builds report data for the current company's fiscal books from processed fiscal periods: an IPI
 * calculation summary per period and an ICMS register grouped by CFOP grouping, with entry and
 * exit subtotals. Both methods filter PeriodosFiscais by ctrlEmpresa.EmpresaCorrente and the
 * processed flag, narrow to one period by AutoID when the argument is non-zero, load the entities
 * through brabevexPb, and copy their values into untyped DataTables. Every row carries an
 * identifier column (period AutoID for IPI, company AutoId for ICMS) so the report can relate
 * detail tables to header and total tables. The company header row is always taken from the first
 * entity visited, so a multi-period call shows only that period's dates.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using Brabevex.Server.Control;
	using Brabevex.Server.EventHandlers;
	//Entidade Base e Referências
	using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
	using PelsaZa.SGE.ControleSv;
	using PelsaZa.OfficeManager.ControleGn;

	/// <summary>
	/// Descrição de ControleRelatorioEscritaFiscal.
	/// </summary>
	public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
	{

		/// <summary>
		/// Returns a DataSet with "Result" (one row per processed period), five adjustment detail
		/// tables and a single-row "Empresa" header. A periodoEntrada of 0 keeps every processed
		/// period of the current company. With no matching period all tables come back empty.
		/// </summary>
		public DataSet ResumoApuracaoImpostoIPI(int periodoEntrada)
		{
			// Per-period adjustment accumulators; they are declared here but zeroed again for each
			// period inside the loop, so totals never leak from one period to the next.
			decimal outrosDeb = 0;
			decimal estornosCred = 0;
			decimal outrosCred = 0;
			decimal estornosDeb = 0;
			decimal deducoes = 0;
			PeriodosFiscais colPeriodos = new PeriodosFiscais(this.brabevexPb);
			colPeriodos.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
			colPeriodos.FilterByProcessado("=", true);
			if (periodoEntrada != 0)
			{
				// A non-zero argument limits the report to the period with this AutoID; 0 means no
				// period restriction.
				colPeriodos.FilterByAutoID(periodoEntrada);
			}
			colPeriodos.FilterByProcessado("=", true);
			colPeriodos.LoadSet();
			DataSet dsResult = new DataSet();
			
			// Columns added without a type are string columns, so the decimal values assigned
			// below are stored as text; a consumer doing arithmetic on them must convert back.
			DataTable dtResult = new DataTable("Result");
			dtResult.Columns.Add("AutoId");
			dtResult.Columns.Add("Saidas");
			dtResult.Columns.Add("Entradas");
			dtResult.Columns.Add("SaldoAnterior");
			dtResult.Columns.Add("DebImpTotal");
			dtResult.Columns.Add("CredImpTotal");
			dtResult.Columns.Add("CredImpSubTotal");
			dtResult.Columns.Add("ApuSaldDevedor");
			dtResult.Columns.Add("ApuSaldImpostoRecolher");
			dtResult.Columns.Add("ApuSaldCredor");
			dtResult.Columns.Add("IdOutrosDebitosIPI");
			dtResult.Columns.Add("IdEstornosCreditosIPI");
			dtResult.Columns.Add("IdOutrosCreditosIPI");
			dtResult.Columns.Add("IdEstornosDebitosIPI");
			dtResult.Columns.Add("IdDeducoesIPI");
			dtResult.Columns.Add("ObservacoesIPI");

			// Each adjustment detail table gets one row per adjustment, keyed by the owning
			// period's AutoID so it can be joined to the matching "Result" row.
			DataTable dtOutDeb = new DataTable("Outros Debitos");
			dtOutDeb.Columns.Add("IdOutrosDebitosIPI");
			dtOutDeb.Columns.Add("descricao");
			dtOutDeb.Columns.Add("valor");

			DataTable dtEstCred = new DataTable("Estorno Creditos");
			dtEstCred.Columns.Add("IdEstornosCreditosIPI");
			dtEstCred.Columns.Add("descricao");
			dtEstCred.Columns.Add("valor");

			DataTable dtOutCred = new DataTable("Outros Creditos");
			dtOutCred.Columns.Add("IdOutrosCreditosIPI");
			dtOutCred.Columns.Add("descricao");
			dtOutCred.Columns.Add("valor");

			DataTable dtEstDeb = new DataTable("Estorno Debitos");
			dtEstDeb.Columns.Add("IdEstornosDebitosIPI");
			dtEstDeb.Columns.Add("descricao");
			dtEstDeb.Columns.Add("valor");

			DataTable dtDeducoes = new DataTable("Deducoes IPI");
			dtDeducoes.Columns.Add("IdDeducoesIPI");
			dtDeducoes.Columns.Add("descricao");
			dtDeducoes.Columns.Add("valor");

			// Header for the report; only one row is ever added, from the first period in the
			// collection.
			DataTable dtEmpresa = new DataTable("Empresa");
			dtEmpresa.Columns.Add("Firma");
			dtEmpresa.Columns.Add("InscricaoEstadual");
			dtEmpresa.Columns.Add("Folha");
			dtEmpresa.Columns.Add("CNPJ");
			dtEmpresa.Columns.Add("MesPeriodo");

			// Adciona uma linha de empresas.
			int qtEmp = 0;
			foreach (PeriodoFiscal periodo in colPeriodos)
			{
				// qtEmp works as a flag: after the first period it is 1 and the header is not
				// rebuilt, so MesPeriodo reflects only the first period's start and end dates.
				if (qtEmp == 0)
				{
					DataRow rowEmpresa = dtEmpresa.NewRow();

					string strNome = periodo.FiltroEmpresa.Pessoa.RazaoSocial;

					// Falls back to Nome when RazaoSocial is an empty string; a null RazaoSocial
					// does not match string.Empty and is kept as is.
					if (strNome == string.Empty) {

					    strNome = periodo.FiltroEmpresa.Pessoa.Nome;
					
					}

					rowEmpresa["Firma"] = strNome;
					rowEmpresa["InscricaoEstadual"] = periodo.FiltroEmpresa.Pessoa.InscrEstadual;
					rowEmpresa["Folha"] = "";
					// CNPJ is written through ControleFormatos.MascararCPF_CNPJ rather than as the
					// raw stored number.
					rowEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(periodo.FiltroEmpresa.Pessoa.CNP);
					rowEmpresa["MesPeriodo"] = periodo.DataInicio.ToString("dd/MM/yyyy") + " a " + periodo.DataFim.ToString("dd/MM/yyyy");

					dtEmpresa.Rows.Add(rowEmpresa);
					qtEmp = 1;
				}


				DataRow rowResult = dtResult.NewRow();
				rowResult["AutoId"] = periodo.AutoID;
				rowResult["Saidas"] = periodo.TotalDebitosIPI;
				rowResult["Entradas"] = periodo.TotalCreditosIPI;
				rowResult["ObservacoesIPI"] = periodo.ObsResumoIPI;
				
				// The opening balance is the previous period's IPI credit balance, or 0 when the
				// period has no predecessor.
				decimal saldoAnterior = 0;
				if (periodo.PeriodoAnterior != null) {

				    saldoAnterior = periodo.PeriodoAnterior.SaldoCredorIPI;
				}

				rowResult["SaldoAnterior"] = saldoAnterior;

				// Id columns start at 0, meaning "no detail rows"; each switch branch below
				// overwrites its column with the period AutoID once an adjustment of that kind
				// exists. IdDeducoesIPI is not set here, so it stays DBNull when the period has no
				// code "4" adjustment.
				rowResult["IdOutrosDebitosIPI"] = 0;
				rowResult["IdEstornosCreditosIPI"] = 0;
				rowResult["IdOutrosCreditosIPI"] = 0;
				rowResult["IdEstornosDebitosIPI"] = 0;

				outrosDeb = 0;
				estornosCred = 0;
				outrosCred = 0;
				estornosDeb = 0;
				deducoes = 0;

				// IndicadorUtilizacao selects the detail table: "0" other debits, "1" credit
				// reversals, "2" other credits, "3" debit reversals, "4" deductions. Any other
				// value matches no case and the adjustment is skipped entirely.
				foreach (AjusteApuracaoIPIPeriodoFiscal ajuste in periodo.AjustesApuracaoIPI)
				{
					switch (ajuste.IndicadorUtilizacao)
					{
						case "2":
							{
								DataRow rowAj = dtOutCred.NewRow();
								rowAj["IdOutrosCreditosIPI"] = periodo.AutoID;
								rowResult["IdOutrosCreditosIPI"] = periodo.AutoID;
								rowAj["descricao"] = ajuste.Descricao;
								rowAj["valor"] = ajuste.Valor;
								dtOutCred.Rows.Add(rowAj);
								outrosCred += ajuste.Valor;
								break;
							}
						case "3":
							{
								DataRow rowAj = dtEstDeb.NewRow();
								rowAj["IdEstornosDebitosIPI"] = periodo.AutoID;
								rowResult["IdEstornosDebitosIPI"] = periodo.AutoID;
								rowAj["descricao"] = ajuste.Descricao;
								rowAj["valor"] = ajuste.Valor;
								dtEstDeb.Rows.Add(rowAj);
								estornosDeb += ajuste.Valor;
								break;
							}
						case "4":
							{
								DataRow rowAj = dtDeducoes.NewRow();
								rowAj["IdDeducoesIPI"] = periodo.AutoID;
								rowResult["IdDeducoesIPI"] = periodo.AutoID;
								rowAj["descricao"] = ajuste.Descricao;
								rowAj["valor"] = ajuste.Valor;
								dtDeducoes.Rows.Add(rowAj);
								deducoes += ajuste.Valor;
								break;
							}
						case "0":
							{
								DataRow rowAj = dtOutDeb.NewRow();
								rowAj["IdOutrosDebitosIPI"] = periodo.AutoID;
								rowResult["IdOutrosDebitosIPI"] = periodo.AutoID;
								rowAj["descricao"] = ajuste.Descricao;
								rowAj["valor"] = ajuste.Valor;
								dtOutDeb.Rows.Add(rowAj);
								outrosDeb += ajuste.Valor;
								break;
							}
						case "1":
							{
								DataRow rowAj = dtEstCred.NewRow();
								rowAj["IdEstornosCreditosIPI"] = periodo.AutoID;
								rowResult["IdEstornosCreditosIPI"] = periodo.AutoID;
								rowAj["descricao"] = ajuste.Descricao;
								rowAj["valor"] = ajuste.Valor;
								dtEstCred.Rows.Add(rowAj);
								estornosCred += ajuste.Valor;
								break;
							}
					}
				}
				// Credits = entry IPI + other credits + debit reversals; debits = exit IPI + other
				// debits + credit reversals. Example: TotalCreditosIPI 1000, outrosCred 50,
				// estornosDeb 20 gives credSubTotal 1070; TotalDebitosIPI 1200, outrosDeb 0,
				// estornosCred 10 gives debImpTotal 1210.
				decimal credSubTotal = periodo.TotalCreditosIPI + outrosCred + estornosDeb;
				decimal debImpTotal = periodo.TotalDebitosIPI + outrosDeb + estornosCred;

				rowResult["DebImpTotal"] = debImpTotal;
				rowResult["CredImpSubTotal"] = credSubTotal;
				// Adds the previous balance to the credits. Continuing the example with
				// saldoAnterior 30: CredImpTotal 1100 and ApuSaldDevedor 1210 - 1100 = 110; the
				// value goes negative when credits exceed debits.
				rowResult["CredImpTotal"] = credSubTotal + saldoAnterior;
				rowResult["ApuSaldDevedor"] = debImpTotal - (credSubTotal + saldoAnterior);
				// Tax payable and credit balance are read as stored on the period, not derived
				// from the figures computed above; deductions do not enter ApuSaldDevedor.
				rowResult["ApuSaldImpostoRecolher"] = periodo.ImpostoRecolherIPI;
				rowResult["ApuSaldCredor"] = periodo.SaldoCredorIPI;
				dtResult.Rows.Add(rowResult);
			}
			// Tables are added in a fixed order (Result, the five adjustment tables, Empresa);
			// anything reading them by index depends on this order.
			dsResult.Tables.Add(dtResult);
			dsResult.Tables.Add(dtOutDeb);
			dsResult.Tables.Add(dtEstCred);
			dsResult.Tables.Add(dtOutCred);
			dsResult.Tables.Add(dtEstDeb);
			dsResult.Tables.Add(dtDeducoes);
			dsResult.Tables.Add(dtEmpresa);
			
			return dsResult;
		}

		/// <summary>
		/// Returns entry rows grouped by CFOP grouping, exit rows, one subtotal row for each side
		/// and a company header. periodoEntrada 0 keeps all processed periods; parcfop non-zero
		/// restricts the entry side to a single CFOP by AutoId, while exits are never filtered by
		/// CFOP.
		/// </summary>
		public DataSet RegsitroApuracaoICMSAgrupamento(int periodoEntrada, int parcfop)
		{
			// Entry accumulators, five measures per bucket: "TestEst" gathers CFOP Tipo "D",
			// "TetstOut" Tipo "F", "TestExt" Tipo "X", and "TETGer" the sum of those three
			// buckets.
			decimal entradaTetstOut = 0;
			decimal entradaBcIcmsTetstOut = 0;
			decimal entradaVlrIcmsTetstOut = 0;
			decimal entradaIsentasTetstOut = 0;
			decimal entradaOutrasTetstOut = 0;
			decimal entradaTestEst = 0;
			decimal entradaBcIcmsTestEst = 0;
			decimal entradaVlrIcmsTestEst = 0;
			decimal entradaIsentasTestEst = 0;
			decimal entradaOutrasTestEst = 0;
			decimal entradaTestExt = 0;
			decimal entradaBcIcmsTestExt = 0;
			decimal entradaVlrIcmsTestExt = 0;
			decimal entradaIsentasTestExt = 0;
			decimal entradaOutrasTestExt = 0;
			decimal entradaTETGer = 0;
			decimal entradaBcIcmsTETGer = 0;
			decimal entradaVlrIcmsTETGer = 0;
			decimal entradaIsentasTETGer = 0;
			decimal entradaOutrasTETGer = 0;
			
			// Exit accumulators with the same bucket scheme as the entry ones, filled from the
			// exit calculations.
			decimal saida_TetstOut = 0;
			decimal saida_BcIcmsTetstOut = 0;
			decimal saida_VlrIcmsTetstOut = 0;
			decimal saida_IsentasTetstOut = 0;
			decimal saida_OutrasTetstOut = 0;
			decimal saida_TestEst = 0;
			decimal saida_BcIcmsTestEst = 0;
			decimal saida_VlrIcmsTestEst = 0;
			decimal saida_IsentasTestEst = 0;
			decimal saida_OutrasTestEst = 0;
			decimal saida_TestExt = 0;
			decimal saida_BcIcmsTestExt = 0;
			decimal saida_VlrIcmsTestExt = 0;
			decimal saida_IsentasTestExt = 0;
			decimal saida_OutrasTestExt = 0;
			decimal saida_TETGer = 0;
			decimal saida_BcIcmsTETGer = 0;
			decimal saida_VlrIcmsTETGer = 0;
			decimal saida_IsentasTETGer = 0;
			decimal saida_OutrasTETGer = 0;

			ColecaoCalculoEntradaICMS colResult = new ColecaoCalculoEntradaICMS(this.brabevexPb);
			
			PeriodosFiscais colPeriodos = new PeriodosFiscais(this.brabevexPb);

			PelsaZa.SGE.Entidade.CFOps colCfop = new PelsaZa.SGE.Entidade.CFOps(this.brabevexPb);
			colCfop.SortByCodigo();

			colPeriodos.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
			if (periodoEntrada != 0)
			{
				colPeriodos.FilterByAutoID(periodoEntrada);
			}
			if (parcfop != 0) {
				colCfop.FilterByAutoId(parcfop);
			}
			colPeriodos.FilterByProcessado("=", true);
			colPeriodos.LoadSet();
			// Entry calculations are restricted to the loaded periods and to the CFOP collection,
			// which parcfop may have narrowed to one entry.
			colResult.FilterByPeriodoPai(colPeriodos);
			colResult.FilterByCFOPCalculado(colCfop);
			colResult.LoadSet();



			ColecaoCalculoSaidaICMS colSaida = new ColecaoCalculoSaidaICMS(this.brabevexPb);
			// Exits use their own period collection with the same company, period and processed
			// filters as the entries.
			PeriodosFiscais colPeriodosSaida = new PeriodosFiscais(this.brabevexPb);
			colPeriodosSaida.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
			if (periodoEntrada != 0)
			{
				colPeriodosSaida.FilterByAutoID(periodoEntrada);
			}
			colPeriodosSaida.FilterByProcessado("=", true);
			colPeriodosSaida.LoadSet();

			// No CFOP filter is applied to exits, so parcfop changes only the "Result" rows and
			// the "SubTotais" row.
			colSaida.FilterByPeriodoPai(colPeriodosSaida);
			colSaida.LoadSet();


			DataSet dsResult = new DataSet();
			// "Result" holds one row per entry calculation; "Saida" further down holds the same
			// shape for exits.
			DataTable dtResult = new DataTable("Result");
			dtResult.Columns.Add("AutoId");
			dtResult.Columns.Add("ValorContabilICMS");
			dtResult.Columns.Add("BaseCalculoICMS");
			dtResult.Columns.Add("ImpostoCreditadoICMS");
			dtResult.Columns.Add("IsentasEntradaICMS");
			dtResult.Columns.Add("OutrasICMS");
			dtResult.Columns.Add("Agrupamento");
			dtResult.Columns.Add("ImpostoDestacado");

			// Single-row entry subtotal table: Estado columns come from Tipo "D", OutrosEstado
			// from "F", Exterior from "X", Totais from the sum of the three.
			DataTable dtSubTotaisEntrada = new DataTable("SubTotais");
			dtSubTotaisEntrada.Columns.Add("AutoId");
			dtSubTotaisEntrada.Columns.Add("ValorContabilEstado");
			dtSubTotaisEntrada.Columns.Add("BaseCalculoEstado");
			dtSubTotaisEntrada.Columns.Add("ImpostoCreditadoEstado");
			dtSubTotaisEntrada.Columns.Add("IsentasEstado");
			dtSubTotaisEntrada.Columns.Add("OutrasEstado");
			dtSubTotaisEntrada.Columns.Add("ValorContabilOutrosEstado");
			dtSubTotaisEntrada.Columns.Add("BaseCalculoOutrosEstado");
			dtSubTotaisEntrada.Columns.Add("ImpostoCreditadoOutrosEstado");
			dtSubTotaisEntrada.Columns.Add("IsentasOutrosEstado");
			dtSubTotaisEntrada.Columns.Add("OutrasOutrosEstado");
			dtSubTotaisEntrada.Columns.Add("ValorContabilExterior");
			dtSubTotaisEntrada.Columns.Add("BaseCalculoExterior");
			dtSubTotaisEntrada.Columns.Add("ImpostoCreditadoExterior");
			dtSubTotaisEntrada.Columns.Add("IsentasExterior");
			dtSubTotaisEntrada.Columns.Add("OutrasExterior");
			dtSubTotaisEntrada.Columns.Add("ValorContabilTotais");
			dtSubTotaisEntrada.Columns.Add("BaseCalculoTotais");
			dtSubTotaisEntrada.Columns.Add("ImpostoCreditadoTotais");
			dtSubTotaisEntrada.Columns.Add("IsentasTotais");
			dtSubTotaisEntrada.Columns.Add("OutrasTotais");


			// Company header; AutoId links it to the other tables. Folha is written as an empty
			// string and Filial is never assigned.
			DataTable dtEmpresa = new DataTable("Empresa");
			dtEmpresa.Columns.Add("AutoId");
			dtEmpresa.Columns.Add("Firma");
			dtEmpresa.Columns.Add("InscricaoEstadual");
			dtEmpresa.Columns.Add("Folha");
			dtEmpresa.Columns.Add("Filial");
			dtEmpresa.Columns.Add("CNPJ");
			dtEmpresa.Columns.Add("MesPeriodo");

			DataTable dtSaidas = new DataTable("Saida");
			dtSaidas.Columns.Add("AutoId");
			dtSaidas.Columns.Add("ValorContabil");
			dtSaidas.Columns.Add("BaseCalculo");
			dtSaidas.Columns.Add("ImpostoCreditado");
			dtSaidas.Columns.Add("IsentasEntrada");
			dtSaidas.Columns.Add("Outras");
			dtSaidas.Columns.Add("Agrupamento");
			dtSaidas.Columns.Add("ImpostoDestacado");

			DataTable dtSubTotaisSaida = new DataTable("SubTotaisSaida");
			dtSubTotaisSaida.Columns.Add("AutoId");
			dtSubTotaisSaida.Columns.Add("ValorContabilEstado");
			dtSubTotaisSaida.Columns.Add("BaseCalculoEstado");
			dtSubTotaisSaida.Columns.Add("ImpostoCreditadoEstado");
			dtSubTotaisSaida.Columns.Add("IsentasEstado");
			dtSubTotaisSaida.Columns.Add("OutrasEstado");
			dtSubTotaisSaida.Columns.Add("ValorContabilOutrosEstado");
			dtSubTotaisSaida.Columns.Add("BaseCalculoOutrosEstado");
			dtSubTotaisSaida.Columns.Add("ImpostoCreditadoOutrosEstado");
			dtSubTotaisSaida.Columns.Add("IsentasOutrosEstado");
			dtSubTotaisSaida.Columns.Add("OutrasOutrosEstado");
			dtSubTotaisSaida.Columns.Add("ValorContabilExterior");
			dtSubTotaisSaida.Columns.Add("BaseCalculoExterior");
			dtSubTotaisSaida.Columns.Add("ImpostoCreditadoExterior");
			dtSubTotaisSaida.Columns.Add("IsentasExterior");
			dtSubTotaisSaida.Columns.Add("OutrasExterior");
			dtSubTotaisSaida.Columns.Add("ValorContabilTotais");
			dtSubTotaisSaida.Columns.Add("BaseCalculoTotais");
			dtSubTotaisSaida.Columns.Add("ImpostoCreditadoTotais");
			dtSubTotaisSaida.Columns.Add("IsentasTotais");
			dtSubTotaisSaida.Columns.Add("OutrasTotais");

			ConfiguracoesEscritaFiscal colConfiguracoes = new ConfiguracoesEscritaFiscal(this.brabevexPb);
			colConfiguracoes.LoadSet();
			var configuracoes = colConfiguracoes.CurrentObject;

			// Adciona uma linha de empresas.
			int qtEmp = 0;
			// idEmp holds the company AutoId read from the first entry calculation and is stamped
			// on every row so all tables share one key.
			int idEmp = 0;
			foreach (CalculoEntradaICMS periodo in colResult)
			{
				if (qtEmp == 0)
				{
					DataRow rowEmpresa = dtEmpresa.NewRow();

					idEmp = periodo.PeriodoPai.FiltroEmpresa.AutoId;
					rowEmpresa["AutoId"] = idEmp;

					string strNome = periodo.PeriodoPai.FiltroEmpresa.Pessoa.RazaoSocial;

					if (strNome == string.Empty) {

					    strNome = periodo.PeriodoPai.FiltroEmpresa.Pessoa.Nome;
					
					}

					rowEmpresa["Firma"] = strNome;
					rowEmpresa["InscricaoEstadual"] = periodo.PeriodoPai.FiltroEmpresa.Pessoa.InscrEstadual;
					rowEmpresa["Folha"] = "";
					rowEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(periodo.PeriodoPai.FiltroEmpresa.Pessoa.CNP);
					rowEmpresa["MesPeriodo"] = periodo.PeriodoPai.DataInicio.ToString("dd/MM/yyyy") + " a " + periodo.PeriodoPai.DataFim.ToString("dd/MM/yyyy");

					dtEmpresa.Rows.Add(rowEmpresa);
					qtEmp = 1;
				}

				DataRow rowResult = dtResult.NewRow();
				// The row joins the table before its fields are set; DataRow values can still be
				// assigned after Rows.Add.
				dtResult.Rows.Add(rowResult);
				rowResult["AutoId"] = idEmp;
				rowResult["ValorContabilICMS"] = periodo.ValorContabil;
				rowResult["BaseCalculoICMS"] = periodo.BaseCalculo;
				rowResult["ImpostoCreditadoICMS"] = periodo.ImpostoCreditado;
				rowResult["IsentasEntradaICMS"] = periodo.Isentas;
				rowResult["OutrasICMS"] = periodo.Outras;
				// Grouping label is the grouping code and description joined by one space, e.g.
				// code "1.100" with description "Compras" gives "1.100 Compras".
				rowResult["Agrupamento"] = periodo.CFOPCalculado.Agrupamento.Codigo + " " + periodo.CFOPCalculado.Agrupamento.Descricao;
				rowResult["ImpostoDestacado"] = periodo.ImpostoDestacado;

				// Only Tipo "D", "F" and "X" feed the subtotals. A row of any other Tipo still
				// appears in "Result" but in no subtotal, Totais included: entries D 100, F 50 and
				// Z 30 show detail rows summing 180 but ValorContabilTotais 150.
				if (periodo.CFOPCalculado.Tipo.Equals("D"))
				{
					entradaTestEst += periodo.ValorContabil;
					entradaBcIcmsTestEst += periodo.BaseCalculo;
					entradaVlrIcmsTestEst += periodo.ImpostoCreditado;
					entradaIsentasTestEst += periodo.Isentas;
					entradaOutrasTestEst += periodo.Outras;

					entradaTETGer += periodo.ValorContabil;
					entradaBcIcmsTETGer += periodo.BaseCalculo;
					entradaVlrIcmsTETGer += periodo.ImpostoCreditado;
					entradaIsentasTETGer += periodo.Isentas;
					entradaOutrasTETGer += periodo.Outras;

				}
				else if (periodo.CFOPCalculado.Tipo.Equals("F"))
				{

					entradaTetstOut += periodo.ValorContabil;
					entradaBcIcmsTetstOut += periodo.BaseCalculo;
					entradaVlrIcmsTetstOut += periodo.ImpostoCreditado;
					entradaIsentasTetstOut += periodo.Isentas;
					entradaOutrasTetstOut += periodo.Outras;

					entradaTETGer += periodo.ValorContabil;
					entradaBcIcmsTETGer += periodo.BaseCalculo;
					entradaVlrIcmsTETGer += periodo.ImpostoCreditado;
					entradaIsentasTETGer += periodo.Isentas;
					entradaOutrasTETGer += periodo.Outras;

				}
				else if (periodo.CFOPCalculado.Tipo.Equals("X"))
				{
					entradaTestExt += periodo.ValorContabil;
					entradaBcIcmsTestExt += periodo.BaseCalculo;
					entradaVlrIcmsTestExt += periodo.ImpostoCreditado;
					entradaIsentasTestExt += periodo.Isentas;
					entradaOutrasTestExt += periodo.Outras;

					entradaTETGer += periodo.ValorContabil;
					entradaBcIcmsTETGer += periodo.BaseCalculo;
					entradaVlrIcmsTETGer += periodo.ImpostoCreditado;
					entradaIsentasTETGer += periodo.Isentas;
					entradaOutrasTETGer += periodo.Outras;

				}
			}

			// The subtotal row is added even when there are no entry calculations; it then holds
			// zeros and AutoId 0.
			DataRow rowSubTotaisEntrada = dtSubTotaisEntrada.NewRow();
			dtSubTotaisEntrada.Rows.Add(rowSubTotaisEntrada);
			rowSubTotaisEntrada["AutoId"] = idEmp;
			rowSubTotaisEntrada["ValorContabilEstado"] = entradaTestEst;
			rowSubTotaisEntrada["BaseCalculoEstado"] = entradaBcIcmsTestEst;
			rowSubTotaisEntrada["ImpostoCreditadoEstado"] = entradaVlrIcmsTestEst;
			rowSubTotaisEntrada["IsentasEstado"] = entradaIsentasTestEst;
			rowSubTotaisEntrada["OutrasEstado"] = entradaOutrasTestEst;

			rowSubTotaisEntrada["ValorContabilOutrosEstado"] = entradaTetstOut;
			rowSubTotaisEntrada["BaseCalculoOutrosEstado"] = entradaBcIcmsTetstOut;
			rowSubTotaisEntrada["ImpostoCreditadoOutrosEstado"] = entradaVlrIcmsTetstOut;
			rowSubTotaisEntrada["IsentasOutrosEstado"] = entradaIsentasTetstOut;
			rowSubTotaisEntrada["OutrasOutrosEstado"] = entradaOutrasTetstOut;

			rowSubTotaisEntrada["ValorContabilExterior"] = entradaTestExt;
			rowSubTotaisEntrada["BaseCalculoExterior"] = entradaBcIcmsTestExt;
			rowSubTotaisEntrada["ImpostoCreditadoExterior"] = entradaVlrIcmsTestExt;
			rowSubTotaisEntrada["IsentasExterior"] = entradaIsentasTestExt;
			rowSubTotaisEntrada["OutrasExterior"] = entradaOutrasTestExt;

			rowSubTotaisEntrada["ValorContabilTotais"] = entradaTETGer;
			rowSubTotaisEntrada["BaseCalculoTotais"] = entradaBcIcmsTETGer;
			rowSubTotaisEntrada["ImpostoCreditadoTotais"] = entradaVlrIcmsTETGer;
			rowSubTotaisEntrada["IsentasTotais"] = entradaIsentasTETGer;
			rowSubTotaisEntrada["OutrasTotais"] = entradaOutrasTETGer;

			foreach (CalculoSaidaICMS periodo in colSaida)
			{
				// The header is built from exits only when no entry calculation set it; idEmp is
				// not assigned in this branch, so the header and exit rows then carry AutoId 0.
				if (qtEmp == 0)
				{
					DataRow rowEmpresa = dtEmpresa.NewRow();

					rowEmpresa["AutoId"] = idEmp;

					string strNome = periodo.PeriodoPai.FiltroEmpresa.Pessoa.RazaoSocial;

					if (strNome == string.Empty) {

					    strNome = periodo.PeriodoPai.FiltroEmpresa.Pessoa.Nome;
					}

					rowEmpresa["Firma"] = strNome;
					rowEmpresa["InscricaoEstadual"] = periodo.PeriodoPai.FiltroEmpresa.Pessoa.InscrEstadual;
					rowEmpresa["Folha"] = "";
					rowEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(periodo.PeriodoPai.FiltroEmpresa.Pessoa.CNP);
					rowEmpresa["MesPeriodo"] = periodo.PeriodoPai.DataInicio.ToString("dd/MM/yyyy") + " a " + periodo.PeriodoPai.DataFim.ToString("dd/MM/yyyy");


					dtEmpresa.Rows.Add(rowEmpresa);
					qtEmp = 1;

				}

				DataRow rowSaidas = dtSaidas.NewRow();
				dtSaidas.Rows.Add(rowSaidas);

				rowSaidas["AutoId"] = idEmp;
				rowSaidas["ValorContabil"] = periodo.ValorContabil;
				rowSaidas["BaseCalculo"] = periodo.BaseCalculo;
				// Exit tax debited is stored under the column name ImpostoCreditado, so the exit
				// table uses the same column names as the subtotal tables.
				rowSaidas["ImpostoCreditado"] = periodo.ImpostoDebitado;
				rowSaidas["IsentasEntrada"] = periodo.Isentas;
				rowSaidas["Outras"] = periodo.Outras;
				rowSaidas["Agrupamento"] = periodo.CFOPCalculado.Agrupamento.Codigo + " " + periodo.CFOPCalculado.Agrupamento.Descricao;
				rowSaidas["ImpostoDestacado"] = periodo.ImpostoDestacado;

				// Same D/F/X bucketing as for entries, using ImpostoDebitado as the tax measure.
				if (periodo.CFOPCalculado.Tipo.Equals("D"))
				{
					saida_TestEst += periodo.ValorContabil;
					saida_BcIcmsTestEst += periodo.BaseCalculo;
					saida_VlrIcmsTestEst += periodo.ImpostoDebitado;
					saida_IsentasTestEst += periodo.Isentas;
					saida_OutrasTestEst += periodo.Outras;

					saida_TETGer += periodo.ValorContabil;
					saida_BcIcmsTETGer += periodo.BaseCalculo;
					saida_VlrIcmsTETGer += periodo.ImpostoDebitado;
					saida_IsentasTETGer += periodo.Isentas;
					saida_OutrasTETGer += periodo.Outras;

				}
				else if (periodo.CFOPCalculado.Tipo.Equals("F"))
				{
					saida_TetstOut += periodo.ValorContabil;
					saida_BcIcmsTetstOut += periodo.BaseCalculo;
					saida_VlrIcmsTetstOut += periodo.ImpostoDebitado;
					saida_IsentasTetstOut += periodo.Isentas;
					saida_OutrasTetstOut += periodo.Outras;

					saida_TETGer += periodo.ValorContabil;
					saida_BcIcmsTETGer += periodo.BaseCalculo;
					saida_VlrIcmsTETGer += periodo.ImpostoDebitado;
					saida_IsentasTETGer += periodo.Isentas;
					saida_OutrasTETGer += periodo.Outras;

				}
				else if (periodo.CFOPCalculado.Tipo.Equals("X"))
				{
					saida_TestExt += periodo.ValorContabil;
					saida_BcIcmsTestExt += periodo.BaseCalculo;
					saida_VlrIcmsTestExt += periodo.ImpostoDebitado;
					saida_IsentasTestExt += periodo.Isentas;
					saida_OutrasTestExt += periodo.Outras;

					saida_TETGer += periodo.ValorContabil;
					saida_BcIcmsTETGer += periodo.BaseCalculo;
					saida_VlrIcmsTETGer += periodo.ImpostoDebitado;
					saida_IsentasTETGer += periodo.Isentas;
					saida_OutrasTETGer += periodo.Outras;
				}


			}

			// Single-row exit subtotal with the same column layout as the entry subtotal, so one
			// report section can render either.
			DataRow rowSubTotaisSaida = dtSubTotaisSaida.NewRow();
			dtSubTotaisSaida.Rows.Add(rowSubTotaisSaida);
			rowSubTotaisSaida["AutoId"] = idEmp;
			rowSubTotaisSaida["ValorContabilEstado"] = saida_TestEst;
			rowSubTotaisSaida["BaseCalculoEstado"] = saida_BcIcmsTestEst;
			rowSubTotaisSaida["ImpostoCreditadoEstado"] = saida_VlrIcmsTestEst;
			rowSubTotaisSaida["IsentasEstado"] = saida_IsentasTestEst;
			rowSubTotaisSaida["OutrasEstado"] = saida_OutrasTestEst;

			rowSubTotaisSaida["ValorContabilOutrosEstado"] = saida_TetstOut;
			rowSubTotaisSaida["BaseCalculoOutrosEstado"] = saida_BcIcmsTetstOut;
			rowSubTotaisSaida["ImpostoCreditadoOutrosEstado"] = saida_VlrIcmsTetstOut;
			rowSubTotaisSaida["IsentasOutrosEstado"] = saida_IsentasTetstOut;
			rowSubTotaisSaida["OutrasOutrosEstado"] = saida_OutrasTetstOut;

			rowSubTotaisSaida["ValorContabilExterior"] = saida_TestExt;
			rowSubTotaisSaida["BaseCalculoExterior"] = saida_BcIcmsTestExt;
			rowSubTotaisSaida["ImpostoCreditadoExterior"] = saida_VlrIcmsTestExt;
			rowSubTotaisSaida["IsentasExterior"] = saida_IsentasTestExt;
			rowSubTotaisSaida["OutrasExterior"] = saida_OutrasTestExt;

			rowSubTotaisSaida["ValorContabilTotais"] = saida_TETGer;
			rowSubTotaisSaida["BaseCalculoTotais"] = saida_BcIcmsTETGer;
			rowSubTotaisSaida["ImpostoCreditadoTotais"] = saida_VlrIcmsTETGer;
			rowSubTotaisSaida["IsentasTotais"] = saida_IsentasTETGer;
			rowSubTotaisSaida["OutrasTotais"] = saida_OutrasTETGer;


			// Adciona as tabelas no resultado
			dsResult.Tables.Add(dtResult);
			dsResult.Tables.Add(dtSubTotaisEntrada);
			dsResult.Tables.Add(dtEmpresa);
			dsResult.Tables.Add(dtSubTotaisSaida);
			dsResult.Tables.Add(dtSaidas);

			// The DataSet holds, in order, Result, SubTotais, Empresa, SubTotaisSaida and Saida;
			// readers that access tables by index rely on this order.
			return dsResult;
		}

		

	}
}
