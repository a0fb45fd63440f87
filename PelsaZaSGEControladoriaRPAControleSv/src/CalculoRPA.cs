/*
 * Calculates and reverses tax withholdings on RPAs (RpaLancada), creates the linked payable
 * document, writes a DIRF text file, and generates RPAs in batch from freight tickets.
 * GeraCalculoRpa is the hub. It resets the net value and then calls the per-tax methods. Each of
 * them stores a ValorImposto row and, when its tax table has DescontaServico "S", subtracts the
 * amount from ValorLiquidoServico. GeraContasPagar then uses that net value. Monthly per-provider
 * accumulators in the database link IRRF and retained INSS across RPAs of the same month, and
 * CancelaRPA subtracts what the calculation added; gerarRPAAutomatica groups tickets into RPAs and
 * runs the same calculation, and cancelarRpaAutomatica undoes a batch newest first.
 */
namespace PelsaZa.SGE.Controladoria.RPA.ControleSv
{
	using System;
	using System.IO;
	using System.Text;
	using System.Collections;
	using System.Data;

	using Brabevex;
	using Brabevex.Collections;
	using Brabevex.Server;
	using Brabevex.Server.Control;
	using Brabevex.Server.EventHandlers;
	using Brabevex.Server.Persistence;
	using Brabevex.Server.Persistence.Sql;

	using PelsaZa.SGE;
	using PelsaZa.SGE.Entidade;
	using PelsaZa.OfficeManager.Entidade;
	using PelsaZa.SGE.Controladoria.RPA.Entidade;
	using PelsaZa.SGE.Siderurgia.Entidade;
	using PelsaZa.SGE.Controladoria.Contabilidade.Entidade;

	using PelsaZa.SGE.ControleSv;
	using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
	using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;

	/// <summary>
	/// Summary description for CalculoRPA.
	/// </summary>
	public class CalculoRPA: BrabevexControlSv
	{
		/// <summary>
		/// Company controller built once per instance. It supplies EmpresaCorrente and the
		/// matriz/filiais filter used by the accumulator queries, the payable document and the DIRF
		/// export. gerarRPAAutomatica and cancelarRpaAutomatica declare their own local of the same
		/// name.
		/// </summary>
		ControleEmpresa ctrlEmpresa;

		#region Construtor

		/// <summary>
		/// Every query and save in this class goes through the broker passed here (the inherited
		/// brabevexPb), and the company controller is bound to the same broker.
		/// </summary>
		public CalculoRPA (BrabevexPersistenceBroker brabevexPbk) : base (brabevexPbk)
		{
			ctrlEmpresa = new ControleEmpresa(brabevexPbk);
		}

		#endregion

		#region Gerar Calculo da RPA

		/// <summary>
		/// Loads the RPA by AutoId and runs the full calculation on it; gerarRPAAutomatica uses
		/// this overload after saving each new RPA.
		/// </summary>
		public void GeraCalculoRpa(int parRPA, int parResponsavel)
		{
			RpaLancada rpa = new RpaLancada(brabevexPb);
			rpa.AutoId = parRPA;
			rpa.Load(); 
			GeraCalculoRpa(rpa, parResponsavel);
		}

		/// <summary>
		/// Runs the tax calculations for one RPA and marks it as processed ("P"). The net value is
		/// reset to the gross total first, so each tax method can subtract from it in turn. Running
		/// this twice on the same RPA writes a second set of ValorImposto rows and adds the RPA
		/// again to the monthly accumulators.
		/// </summary>
		public void GeraCalculoRpa(RpaLancada rpa, int parResponsavel)
		{
			rpa.Edit();
			// Starting point for the deductions: the gross value rounded to two places, e.g.
			// 1234.567 becomes 1234.57.
			rpa.ValorLiquidoServico=decimal.Round(rpa.ValorTotalServico,2);
			rpa.Update(true);

			// Taxes configured for this provider type; only taxes listed here are calculated for
			// the RPA.
			RelacoesTiposPrestadoresImpostos listaImpostos = new RelacoesTiposPrestadoresImpostos(this.brabevexPb);
			listaImpostos.FilterByTipoPrestador(rpa.TipoPrestador);
			listaImpostos.LoadSet();

			// The module configuration says which tax table is INSS, retained INSS, IRRF,
			// SEST/SENAT and ISS. Without it nothing can be matched, so the call stops with an
			// exception.
			ParametroRPA configuracaoRPA=new ControleRPA(this.brabevexPb).ObterConfiguracaoRPA();
			if(configuracaoRPA==null)
			{
				Thread.Exception.Raise("c-RpaSv",7,"Não existe configuração do módulo definida.");
				throw new Exception();
			}

			ControleCalculos ctrlCalculos = new ControleCalculos(brabevexPb);
			// Retained INSS and IRRF share one branch. Whichever of the two comes first in the
			// list triggers CalculaINSSRetido, and this flag keeps the second match from running
			// it again.
			bool achouINSSRetido = false;

			foreach (RelacaoTipoPrestadorImposto imposto in listaImpostos)
			{
				if (imposto.TabImposto.AutoId==configuracaoRPA.INSSRetido.AutoId
					|| imposto.TabImposto.AutoId == configuracaoRPA.IRRF.AutoId)
				{
					if (!achouINSSRetido)
					{
						achouINSSRetido = true;
						// Retained INSS must be known before IRRF, because its month total is
						// subtracted from the IRRF base. It runs even when the provider type lists
						// only IRRF.
						decimal valorINSS = CalculaINSSRetido(rpa);
						// IRRF is calculated only if the provider type really has an IRRF
						// relation, since the branch above is also entered for retained INSS
						// alone.
						RelacoesTiposPrestadoresImpostos lstCateg = new RelacoesTiposPrestadoresImpostos(brabevexPb);
						lstCateg.FilterByTipoPrestador(rpa.TipoPrestador);
						lstCateg.FilterByTabImposto((TabelaImposto)configuracaoRPA.IRRF);
						lstCateg.LoadSet();
						if (lstCateg.HasObjects)
						{
							CalculaIRRF(rpa, valorINSS);
						}
					}
				}

				// The remaining taxes do not depend on each other. Their order only sets the
				// sequence in which deductions come off ValorLiquidoServico, and each deduction is
				// floored at zero.
				if (imposto.TabImposto.AutoId==configuracaoRPA.INSS.AutoId)
				{
					CalculaINSSParteEmpresa(rpa);
				}
				if (imposto.TabImposto.AutoId == configuracaoRPA.SESTSENAT.AutoId)
				{
					CalculaSestSenat(rpa);
				}
				if (imposto.TabImposto.AutoId == configuracaoRPA.ISS.AutoId)
				{
					CalculaISS(rpa);
				}
			}
			// Runs after all taxes so that the payable document's Total takes the final net value.
			Documento docPagar=null;
			if (rpa.GeraContasPagar.Equals("S"))
			{
				docPagar = GeraContasPagar(rpa, parResponsavel);
			}
            
			// Situacao "P" is what CancelaRPA requires before it will cancel; DocumentoPagar stays
			// null when no payable was requested.
			rpa.Edit();
			rpa.Situacao = "P";
			rpa.DocumentoPagar = docPagar;
			rpa.Update(true);
		}


		/// <summary>
		/// Computes IRRF on the provider's running monthly total, keyed by the DataPagamento month,
		/// and records only the part not already withheld by earlier RPAs of that month. valorINSS
		/// is the month's retained INSS total returned by CalculaINSSRetido.
		/// </summary>
		public void CalculaIRRF(RpaLancada rpa, decimal valorINSS)
		{
			ParametroRPA configuracaoRPA=new ControleRPA(this.brabevexPb).ObterConfiguracaoRPA();
			if(configuracaoRPA==null)
			{
				Thread.Exception.Raise("c-RpaSv",7,"Não existe configuração do módulo definida.");
				throw new Exception();
			}

			// Company codes of the matriz and its filiais, so the accumulator is found whichever
			// company of the group created it.
			Empresas listaEmpresas = new Empresas(brabevexPb);
            listaEmpresas = ctrlEmpresa.obterFiltroEmpresasMatrizFiliais();
			listaEmpresas.SelectCodigo();
			listaEmpresas.LoadSet();

			AcumuladoresServicosPeriodo ac = new AcumuladoresServicosPeriodo(brabevexPb);
			ac.FilterByFiltroEmpresa(true, listaEmpresas);
			// The key is "MM/yyyy" built from the payment date; month 3 gives "03/" followed by
			// the year. CancelaRPA rebuilds the same key to reverse this entry.
			ac.FilterByMesAno(this.InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+ rpa.DataPagamento.Year.ToString());
			ac.FilterByPrestadorServico(rpa.PrestadorServico);
			ac.LoadSet();
			AcumuladorServicoPerido acumulado = new AcumuladorServicoPerido(brabevexPb);
			// First RPA of the month for this provider: a zeroed accumulator is created under the
			// current company and the set is reloaded by that company, so ac.CurrentObject points
			// at a stored row below.
			if (!ac.HasObjects)
			{
				acumulado.CreateNew();
				acumulado.MesAno= this.InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+ rpa.DataPagamento.Year.ToString();
				acumulado.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.Codigo;
				acumulado.PrestadorServico = rpa.PrestadorServico;
				acumulado.TotalServicoAcumulado=0;
				acumulado.ValorIRRetido=0;
				acumulado.Update(true);

				ac = new AcumuladoresServicosPeriodo(brabevexPb);
				ac.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente.Codigo);
				ac.FilterByMesAno(this.InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+ rpa.DataPagamento.Year.ToString());
				ac.FilterByPrestadorServico(rpa.PrestadorServico);
				ac.LoadSet();
			}
			
			// From here on the accumulator includes this RPA's gross value; it is saved with the
			// updated withheld amount further down.
			acumulado = ac.CurrentObject;
			acumulado.Edit();
			acumulado.TotalServicoAcumulado += rpa.ValorTotalServico;

			TipoPrestadorServico tipo = new TipoPrestadorServico(brabevexPb);
			tipo.AutoId = rpa.TipoPrestador.AutoId;
			tipo.Load(); 

			// Base = accumulated gross × PercentBaseCalcIR − ValorReducaoBaseCalcIR − (month
			// retained INSS + the RPA's ValorINSS), rounded at each step. For example, 5000 × 0.4
			// = 2000, minus a reduction of 0, minus 220 INSS gives 1780.
			decimal valorBaseIR = acumulado.TotalServicoAcumulado;
			valorBaseIR = decimal.Round(valorBaseIR * tipo.PercentBaseCalcIR, 2);
			valorBaseIR = decimal.Round(valorBaseIR - tipo.ValorReducaoBaseCalcIR, 2);
			valorBaseIR = decimal.Round(valorBaseIR - (valorINSS + rpa.ValorINSS), 2);

			ControleCalculos ctrlCalculos = new ControleCalculos(brabevexPb);			
			string retornoCalculo;
			// The result comes back as the string "base@percent@tax". Split with a limit of 3
			// keeps any further '@' inside the third part. The parts are parsed with
			// Convert.ToDecimal, which follows the current culture.
			retornoCalculo = ctrlCalculos.CalculaIRRF(rpa.PrestadorServico.AutoId, rpa.DataPagamento, valorBaseIR, 0);

			string[] dados = retornoCalculo.Split(new char[] { '@' }, 3);
			valorBaseIR = decimal.Round(Convert.ToDecimal(dados[0]), 2);
			decimal percentual = Convert.ToDecimal(dados[1]);
			decimal valorImposto = Convert.ToDecimal(dados[2]);

			ValorImposto valImposto = new ValorImposto(brabevexPb);
			valImposto.CreateNew();
			valImposto.NumeroRPA = rpa;
            // The ValorImposto row is tagged with the session's EmpresaCorrente value, which can
            // differ from the company stored on the accumulator.
            valImposto.FiltroEmpresa = Thread.Session.CustomValue["EmpresaCorrente"].ToString();
			valImposto.Credor = (Credor)rpa.PrestadorServico;
			valImposto.Imposto = (TabelaImposto)configuracaoRPA.IRRF;
			valImposto.BaseCalculo = decimal.Round(valorBaseIR,2);
			valImposto.Percentual = percentual;

			// Withholding for this RPA is the month's tax minus what was already withheld, e.g. a
			// tax of 150 with 100 already withheld gives 50. When the month's computed tax is 10
			// or less nothing is withheld, and a negative difference is stored as 0.
			decimal vlImpostoDesc = decimal.Round(valorImposto - acumulado.ValorIRRetido,2);
			if(decimal.Round(valorImposto, 2) <= 10)
			{
				vlImpostoDesc = 0;
			}
			valImposto.ValordoImposto = vlImpostoDesc < 0 ? 0 : decimal.Round(vlImpostoDesc,2);

			valImposto.Update(true);

			// The accumulator grows by the amount recorded for this RPA, so a later RPA of the
			// month withholds only what is still missing.
			acumulado.ValorIRRetido += valImposto.ValordoImposto;
			acumulado.Update(true);

			// The withholding reduces the provider's net value only when the IRRF table has
			// DescontaServico "S", and the net value is never taken below zero.
			TabelasImpostos impostoIRRF = new TabelasImpostos(brabevexPb);
			impostoIRRF.FilterByAutoId(configuracaoRPA.IRRF.AutoId);
			impostoIRRF.LoadSet();
			if (impostoIRRF.CurrentObject.DescontaServico.Equals("S"))
			{
				rpa.Edit();
				rpa.ValorLiquidoServico = decimal.Round(Math.Max(0,(decimal)rpa.ValorLiquidoServico - valImposto.ValordoImposto), 2);
				rpa.Update(true);
			}

		}


		/// <summary>
		/// Employer-share INSS. The base is gross × PercentBaseCalcINSS and the tax is base × the
		/// INSS table's Percentual, e.g. 1000 × 0.2 = 200 and 200 × 0.2 = 40. Nothing is
		/// accumulated across RPAs for this tax.
		/// </summary>
		public void CalculaINSSParteEmpresa(RpaLancada rpa)
		{
			TipoPrestadorServico tipo = new TipoPrestadorServico(brabevexPb);
			tipo.AutoId = rpa.TipoPrestador.AutoId;
			tipo.Load(); 

			ParametroRPA configuracaoRPA=new ControleRPA(this.brabevexPb).ObterConfiguracaoRPA();
			if(configuracaoRPA==null)
			{
				Thread.Exception.Raise("c-RpaSv",7,"Não existe configuração do módulo definida.");
				throw new Exception();
			}

			// Left unrounded here; the stored BaseCalculo and the tax are each rounded to two
			// places when written.
			decimal valorBase = rpa.ValorTotalServico * tipo.PercentBaseCalcINSS;

			TabelasImpostos impostoINSS = new TabelasImpostos(this.brabevexPb);
			impostoINSS.FilterByAutoId(configuracaoRPA.INSS.AutoId);
			impostoINSS.LoadSet();
			decimal valorINSS = valorBase * impostoINSS.CurrentObject.Percentual;

			ValorImposto valImposto = new ValorImposto(brabevexPb);
			valImposto.CreateNew();
			valImposto.Credor = (Credor)rpa.PrestadorServico;
            valImposto.FiltroEmpresa = Thread.Session.CustomValue["EmpresaCorrente"].ToString();
			valImposto.NumeroRPA = rpa;
			valImposto.Imposto = (TabelaImposto)impostoINSS.CurrentObject;
			valImposto.BaseCalculo = decimal.Round(valorBase,2);
			valImposto.ValorInss = decimal.Round((valorBase * impostoINSS.CurrentObject.Percentual),2);
			valImposto.Percentual = impostoINSS.CurrentObject.Percentual;
			valImposto.ValordoImposto = decimal.Round(valorINSS,2);
			valImposto.Update(true);

			// The net value drops by the rounded INSS only when the INSS table has DescontaServico
			// "S", floored at zero.
			if (impostoINSS.CurrentObject.DescontaServico.Equals("S"))
			{
				rpa.Edit();
				rpa.ValorLiquidoServico = decimal.Round(Math.Max(0,(decimal)rpa.ValorLiquidoServico - decimal.Round(valorINSS,2) ), 2);
				rpa.Update(true);
			}
		}

		/// <summary>
		/// Computes retained INSS against the monthly ceiling of the INSS table and returns the
		/// month's total retained amount, which GeraCalculoRpa passes to CalculaIRRF. It keeps two
		/// accumulators: one keyed by the month of rpa.Data holds base and INSS per provider, and
		/// one keyed by the DataPagamento month holds the retained total used for IRRF.
		/// </summary>
		public decimal CalculaINSSRetido(RpaLancada rpa)
		{
			Empresas listaEmpresas = new Empresas(brabevexPb);
            listaEmpresas = ctrlEmpresa.obterFiltroEmpresasMatrizFiliais();
			listaEmpresas.SelectCodigo();
			listaEmpresas.LoadSet();

			#region Valor Acumulado INSS

			// Accumulator of INSS bases for the month of rpa.Data. It is created with the same
			// create-then-reload steps as in CalculaIRRF.
			AcumuladoresINSSRetidoPFisica ac = new AcumuladoresINSSRetidoPFisica(brabevexPb);
			ac.FilterByFiltroEmpresa(true, listaEmpresas);
			ac.FilterByMesAno(this.InsereZeroEsquerda(rpa.Data.Month.ToString(),2)+"/"+ rpa.Data.Year.ToString());
			ac.FilterByPrestadorServico(rpa.PrestadorServico);
			ac.LoadSet();
			AcumuladorINSSRetidoPFisica acumulado = new AcumuladorINSSRetidoPFisica(brabevexPb);
			if (!ac.HasObjects)
			{
				acumulado.CreateNew();
				acumulado.MesAno= this.InsereZeroEsquerda(rpa.Data.Month.ToString(),2)+"/"+ rpa.Data.Year.ToString();
				acumulado.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.Codigo;
				acumulado.PrestadorServico = rpa.PrestadorServico;
				
				acumulado.TotalBaseCalculoAcumulado=0;
				acumulado.ValorINSSRetiro=0;

				acumulado.Update(true);

				ac = new AcumuladoresINSSRetidoPFisica(brabevexPb);
				ac.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente.Codigo);
				ac.FilterByMesAno(this.InsereZeroEsquerda(rpa.Data.Month.ToString(),2)+"/"+ rpa.Data.Year.ToString());
				ac.FilterByPrestadorServico(rpa.PrestadorServico);
				ac.LoadSet();
			}
			
			acumulado = ac.CurrentObject;

			#endregion

			#region Valor Acumulado IRRF no mesmo periodo de pagto

			// Keyed by the payment month, the same month CalculaIRRF uses, so the retained INSS
			// summed here can be deducted from that month's IRRF base.
			AcumuladoresINSSIRRF ac2 = new AcumuladoresINSSIRRF(brabevexPb);
			ac2.FilterByFiltroEmpresa(true, listaEmpresas);
			ac2.FilterByMesAno(this.InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+ rpa.DataPagamento.Year.ToString());
			ac2.FilterByPrestadorServico(rpa.PrestadorServico);
			ac2.LoadSet();

			AcumuladorINSSIRRF acumulado2 = new AcumuladorINSSIRRF(brabevexPb);
			if (!ac2.HasObjects)
			{
				acumulado2.CreateNew();
				acumulado2.MesAno= this.InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+ rpa.DataPagamento.Year.ToString();
				acumulado2.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.Codigo;
				acumulado2.PrestadorServico = rpa.PrestadorServico;
				acumulado2.TotalServicoAcumulado=0;
				acumulado2.ValorRetido=0;

				acumulado2.Update(true);

				ac2 = new AcumuladoresINSSIRRF(brabevexPb);
				ac2.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente.Codigo);
				ac2.FilterByMesAno(this.InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+ rpa.DataPagamento.Year.ToString());
				ac2.FilterByPrestadorServico(rpa.PrestadorServico);
				ac2.LoadSet();
			}
			
			acumulado2 = ac2.CurrentObject;

			#endregion

			TipoPrestadorServico tipo = new TipoPrestadorServico(brabevexPb);
			tipo.AutoId = rpa.TipoPrestador.AutoId;
			tipo.Load(); 

			#region Tabela e Base para o cálculo

			ParametroRPA configuracaoRPA=new ControleRPA(this.brabevexPb).ObterConfiguracaoRPA();
			if(configuracaoRPA==null)
			{
				Thread.Exception.Raise("c-RpaSv",7,"Não existe configuração do módulo definida.");
				throw new Exception();
			}

			// The tax-table entry for retained INSS supplies the Imposto reference and the
			// DescontaServico flag; the percentage and the ceiling come from TabelasINSS.
			TabelasImpostos impostoINSS = new TabelasImpostos(brabevexPb);
			impostoINSS.FilterByAutoId(configuracaoRPA.INSSRetido.AutoId);
			impostoINSS.LoadSet();

			// INSS rows whose vigency began on or before the RPA date. The row CurrentObject holds
			// after this sort supplies Percentual and ValorMaximo.
			TabelasINSS tabelaINSS = new TabelasINSS(this.brabevexPb);
			tabelaINSS.FilterByDataInicioVigencia("<=", rpa.Data);
			tabelaINSS.SortByDataInicioVigencia(true);
			tabelaINSS.SortByValorMaximo(false);
			tabelaINSS.LoadSet();

			decimal valorINSSRetido=0;
			decimal valorbaseCalculo = decimal.Round(rpa.ValorTotalServico * tipo.PercentBaseCalcINSS,2);
			valorbaseCalculo = valorbaseCalculo + rpa.BaseCalculoTerceiros;
			valorINSSRetido = valorbaseCalculo * tabelaINSS.CurrentObject.Percentual - rpa.ValorINSS;

			decimal vlBaseCalculoINSSSemDesconto=0;
			decimal vlBaseCalculoINSSComDesconto=0;
			// Caps the base so the month's accumulated base never passes ValorMaximo. If the
			// ceiling is already reached the base is 0. Otherwise it is the smaller of the RPA's
			// own base and the room left. For example, ceiling 5000, accumulated 4500 and own base
			// 1000 give 500.
			if (acumulado.TotalBaseCalculoAcumulado >= tabelaINSS.CurrentObject.ValorMaximo)
			{
				valorbaseCalculo=0;
			}
            else
            {
                // The RPA's own base is gross × PercentBaseCalcINSS, rounded, plus the base
                // already declared with third parties (BaseCalculoTerceiros).
                vlBaseCalculoINSSSemDesconto = decimal.Round(rpa.ValorTotalServico * tipo.PercentBaseCalcINSS, 2);
                vlBaseCalculoINSSSemDesconto = vlBaseCalculoINSSSemDesconto + rpa.BaseCalculoTerceiros;

                vlBaseCalculoINSSComDesconto = decimal.Round(tabelaINSS.CurrentObject.ValorMaximo - acumulado.TotalBaseCalculoAcumulado, 2);

                if (vlBaseCalculoINSSSemDesconto >= vlBaseCalculoINSSComDesconto)
                {
                    valorbaseCalculo = vlBaseCalculoINSSComDesconto;
                }
                else
                {
                    valorbaseCalculo = vlBaseCalculoINSSSemDesconto;
                }
                valorbaseCalculo = decimal.Round(valorbaseCalculo, 2);
            }

			#endregion

			#region Grava Imposto

			ValorImposto valImposto = new ValorImposto(this.brabevexPb);
			valImposto.CreateNew();
            valImposto.FiltroEmpresa = Thread.Session.CustomValue["EmpresaCorrente"].ToString();
			valImposto.Credor = (Credor)rpa.PrestadorServico;
			valImposto.NumeroRPA = rpa;
			valImposto.Imposto = (TabelaImposto)impostoINSS.CurrentObject;
			valImposto.BaseCalculo = decimal.Round(valorbaseCalculo,2);
			valImposto.Percentual = tabelaINSS.CurrentObject.Percentual;
			// Retained = capped base × percentage − INSS withheld elsewhere (rpa.ValorINSS), e.g.
			// 500 × 0.11 − 0 = 55. The stored tax is floored at zero.
			decimal valorRetido = decimal.Round((valorbaseCalculo * tabelaINSS.CurrentObject.Percentual)- rpa.ValorINSS,2);
			valImposto.ValordoImposto = Math.Max(0,decimal.Round(valorRetido,2));
			valImposto.Update(true);

				#region Atualizando IRRF
				// This is the payment-month total that CalculaIRRF subtracts; CancelaRPA takes the
				// stored tax off it again.
				acumulado2.Edit();
				acumulado2.ValorRetido = decimal.Round(acumulado2.ValorRetido + valorRetido,2);
				acumulado2.Update(true);
				#endregion

				#region Atualiza INSS
				// The INSS-month accumulator keeps the capped base, which the ceiling check above
				// compares against, plus the retained and outside-withheld INSS. CancelaRPA
				// reverses both with the same terms.
				acumulado.Edit();
				acumulado.TotalBaseCalculoAcumulado = decimal.Round(acumulado.TotalBaseCalculoAcumulado + valorbaseCalculo ,2);
				acumulado.ValorINSSRetiro = decimal.Round(acumulado.ValorINSSRetiro + valorRetido + rpa.ValorINSS, 2);
				acumulado.Update(true);

				#endregion

			#endregion
		
			TabelasImpostos impostoINSSRetido = new TabelasImpostos(brabevexPb);
			impostoINSSRetido.FilterByAutoId(configuracaoRPA.INSSRetido.AutoId);
			impostoINSSRetido.LoadSet();
			// Reduces the net value by the positive part of the retained amount.
			if (impostoINSSRetido.CurrentObject.DescontaServico.Equals("S"))
			{
				rpa.Edit();
				rpa.ValorLiquidoServico = decimal.Round(Math.Max((decimal)rpa.ValorLiquidoServico,0) - Math.Max(decimal.Round(valorRetido,2),0),2);
				rpa.Update(true);
			}

			// Returns the month's total for the provider, not only this RPA's share, floored at
			// zero.
			return Math.Max(decimal.Round(acumulado2.ValorRetido,2),0);
		}


		/// <summary>
		/// Same shape as the employer INSS: a base from PercentBaseCalcINSS times the SEST/SENAT
		/// table percentage, e.g. 1000 × 0.2 × 0.025 = 5.
		/// </summary>
		public void CalculaSestSenat(RpaLancada rpa)
		{
			TipoPrestadorServico tipo = new TipoPrestadorServico(brabevexPb);
			tipo.AutoId = rpa.TipoPrestador.AutoId;
			tipo.Load(); 

			ParametroRPA configuracaoRPA=new ControleRPA(this.brabevexPb).ObterConfiguracaoRPA();
			if(configuracaoRPA==null)
			{
				Thread.Exception.Raise("c-RpaSv",7,"Não existe configuração do módulo definida.");
				throw new Exception();
			}

			decimal valorBase = rpa.ValorTotalServico * tipo.PercentBaseCalcINSS;

			TabelasImpostos impostoSestSenat = new TabelasImpostos(brabevexPb);
			impostoSestSenat.FilterByAutoId(configuracaoRPA.SESTSENAT.AutoId);
			impostoSestSenat.LoadSet();
			decimal valorSestSenat = valorBase * impostoSestSenat.CurrentObject.Percentual;

			ValorImposto valImposto = new ValorImposto(brabevexPb);
			valImposto.CreateNew();
            valImposto.FiltroEmpresa = Thread.Session.CustomValue["EmpresaCorrente"].ToString();
			valImposto.Credor = (Credor)rpa.PrestadorServico;
			valImposto.NumeroRPA = rpa;
			valImposto.Imposto = (TabelaImposto)impostoSestSenat.CurrentObject;
			valImposto.BaseCalculo = decimal.Round(valorBase,2);
			valImposto.Percentual = impostoSestSenat.CurrentObject.Percentual;
			valImposto.ValordoImposto = decimal.Round(valorSestSenat,2);
			valImposto.Update(true);

			if (impostoSestSenat.CurrentObject.DescontaServico.Equals("S"))
			{
				rpa.Edit();
				rpa.ValorLiquidoServico = decimal.Round(Math.Max(0,(decimal)rpa.ValorLiquidoServico - decimal.Round(valorSestSenat,2) ), 2);
				rpa.Update(true);
			}
		}


		/// <summary>
		/// ISS uses the RPA's own PercentualISS on the full gross value, e.g. 1000 × 0.05 = 50.
		/// With PercentualISS at zero no ValorImposto row is written and the deduction below
		/// subtracts zero.
		/// </summary>
		public void CalculaISS(RpaLancada rpa)
		{
			TipoPrestadorServico tipo = new TipoPrestadorServico(brabevexPb);
			tipo.AutoId = rpa.TipoPrestador.AutoId;
			tipo.Load(); 

			ParametroRPA configuracaoRPA=new ControleRPA(this.brabevexPb).ObterConfiguracaoRPA();
			if(configuracaoRPA==null)
			{
				Thread.Exception.Raise("c-RpaSv",7,"Não existe configuração do módulo definida.");
				throw new Exception();
			}

			decimal valorBase = 0;
			decimal valorISS = 0;
			decimal valorISSRetido = 0;
			TabelasImpostos impostoISS = new TabelasImpostos(brabevexPb);
			impostoISS.FilterByAutoId(configuracaoRPA.ISS.AutoId);
			impostoISS.LoadSet();

			if (rpa.PercentualISS!=0)
			{
				valorBase = decimal.Round(rpa.ValorTotalServico,2);
				valorISS = rpa.PercentualISS;
				valorISSRetido = decimal.Round(valorBase *  valorISS,2);

				ValorImposto valImposto = new ValorImposto(brabevexPb);
				valImposto.CreateNew();
                valImposto.FiltroEmpresa = Thread.Session.CustomValue["EmpresaCorrente"].ToString();
				valImposto.Credor = (Credor)rpa.PrestadorServico;
				valImposto.NumeroRPA = rpa;
				// The tax reference is set only when the configured ISS table was found.
				if (impostoISS.HasObjects)
				{
					valImposto.Imposto = (TabelaImposto)impostoISS.CurrentObject;
				}
				valImposto.BaseCalculo = decimal.Round(valorBase,2);
				valImposto.Percentual = valorISS;
				valImposto.ValordoImposto = decimal.Round(valorISSRetido,2);
				valImposto.Update(true);
			}

			// The net value drops by the ISS amount when the ISS table has DescontaServico "S",
			// floored at zero.
			if (impostoISS.CurrentObject.DescontaServico.Equals("S"))
			{
				rpa.Edit();
				rpa.ValorLiquidoServico =decimal.Round(Math.Max(0,rpa.ValorLiquidoServico -  decimal.Round(valorISSRetido,2) ), 2);
				rpa.Update(true);
			}
		}


		/// <summary>
		/// Creates the payable Documento for an RPA and everything attached to it: the due dates of
		/// its Compromisso, the withheld-tax lines, the apportionment pre-entries and the
		/// provider's current-account movement. It reads ValorLiquidoServico and the ValorImposto
		/// rows written by the tax methods, so it must run after them. Any exception inside is
		/// rethrown as a new Exception that carries only the message.
		/// </summary>
		public Documento GeraContasPagar(RpaLancada rpa, int idResponsavel)
		{
			ControleSistema ctrlSistema = new ControleSistema(this.brabevexPb);
			ctrlSistema.InterfaceEstaAtiva("AR", "PA");

			ParametroRPA configuracaoRPA=new ControleRPA(this.brabevexPb).ObterConfiguracaoRPA();
			if(configuracaoRPA==null)
			{
				Thread.Exception.Raise("c-RpaSv",7,"Não existe configuração do módulo definida.");
				throw new Exception();
			}
            try
			{
				Documento documentoPagar = new Documento(this.brabevexPb);
				#region Cabecalho

				documentoPagar.CreateNew();

				// Header: ValorDocumento is the gross service value, Total is the net value after
				// deductions, and the document number is the RPA number.
				documentoPagar.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.Codigo;
				documentoPagar.CredorDocumento = rpa.PrestadorServico;
				documentoPagar.TipoDocDocumento = (TipoDocumento)configuracaoRPA.TipoDocumentoContaPagar;
				documentoPagar.NumeroDocumento = rpa.Numero.ToString();
				documentoPagar.NaturezaDocumento = rpa.Referencia;
				documentoPagar.DataEmissao = rpa.Data;
				documentoPagar.DataRecebimentoDocto = rpa.Data;
				documentoPagar.ValorDocumento = rpa.ValorTotalServico;
				documentoPagar.Desconto = 0;
				documentoPagar.Total = rpa.ValorLiquidoServico;
				documentoPagar.ObsComplementar = rpa.Observacao;
				documentoPagar.CondicaoPgtoDocumento = (CondicaoPagamento)configuracaoRPA.CondicaoPagamento;
				// The given responsible person is used if it exists; otherwise the one whose
				// Codigo is the session user id is loaded.
				Responsavel RespContasPagar = new Responsavel(this.brabevexPb);
				RespContasPagar.AutoId = idResponsavel;
				if(RespContasPagar.Exists())
				{
					documentoPagar.Autorizantecompromisso = RespContasPagar;
				}
				else
				{
					Responsavel resp = new Responsavel(brabevexPb);
					resp.Codigo = Thread.Session.UserId;
					resp.Load();
					documentoPagar.Autorizantecompromisso = resp;
				}
				documentoPagar.Update();
				#endregion

				#region Compromisso
				// Loads the Compromisso that refers to the document just saved and moves its
				// forecast and due dates to the RPA payment date.
				Compromisso comp = new Compromisso(brabevexPb);
				comp.DocumentoCompromisso = documentoPagar;
				comp.Load();

				comp.Edit();
				comp.DataPrevisao = rpa.DataPagamento;
				comp.DataVencimento = rpa.DataPagamento;
				comp.Update(true);
				#endregion

				#region TribusaFrete

				// Join chain: tax tables with DescontaServico "S" that have a ValorImposto for
				// this RPA, then the withholding-at-source entries those tables point to through
				// ImpostoContasPagar. The ValorImposto columns are selected under the aliases
				// VIValorImposto, VIBaseCalculo and VIPercentual so they can be read back with
				// GetSProperty.
				Siderurgia.Entidade.ValoresImpostos valoresImpostosDescontaENaoDevolve = new Siderurgia.Entidade.ValoresImpostos(this.brabevexPb);
				TabelasImpostos tabImposto = new TabelasImpostos(this.brabevexPb);
				ImpostosNaFonte impostoNaFonte  = new ImpostosNaFonte(this.brabevexPb);

				tabImposto.FilterByDescontaServico("S");
				valoresImpostosDescontaENaoDevolve.FilterByNumeroRPA(rpa);
				valoresImpostosDescontaENaoDevolve.SelectValordoImposto("VIValorImposto");
				valoresImpostosDescontaENaoDevolve.SelectBaseCalculo("VIBaseCalculo");
				valoresImpostosDescontaENaoDevolve.SelectPercentual("VIPercentual");
				tabImposto.BrabevexFilterBy((short)0, "", (short)0, TabelaImposto.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER, valoresImpostosDescontaENaoDevolve, ValorImposto.Imposto_Name, 0);
				impostoNaFonte.BrabevexFilterBy((short)0, "", (short)0, ImpostoNaFonte.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER, tabImposto, TabelaImposto.ImpostoContasPagar_Name, 0);
				impostoNaFonte.SelectAll();
				impostoNaFonte.LoadSet();

				// Creates one ImpostoRecebido per matched withholding. Percentage and value come
				// from the RPA's ValorImposto, and the base is 100% (PercentualBaseCalculo = 1) of
				// the net value. The RPA's IR collection code is also written back onto the
				// withholding entry.
				foreach (ImpostoNaFonte impostoFonte in impostoNaFonte)
				{
					ImpostoRecebido imposto = new ImpostoRecebido(this.brabevexPb);
					imposto.CreateNew();
					imposto.DocumentoRecebido = documentoPagar;
					imposto.ImpostoFonte = impostoFonte;
					imposto.Percentual = Convert.ToDecimal( impostoFonte.GetSProperty("VIPercentual"));
					imposto.PercentualBaseCalculo = 1;
					imposto.Valor = Convert.ToDecimal(impostoFonte.GetSProperty("VIValorImposto"));
					imposto.ValorBaseCalculo = rpa.ValorLiquidoServico;
					imposto.CodigoRecolhimento = rpa.CodigoRecolhimentoIR;
					imposto.Update();
					impostoFonte.Edit();
					impostoFonte.CodigoRecolhimento = rpa.CodigoRecolhimentoIR;
					impostoFonte.Update();
				}
				#endregion

				#region Pre Lancamentos de Apuracao

				// Apportionment pre-entries registered against the RPA are copied one for one onto
				// the new document.
				PreLancsRPAApuracao preLancsApuracao = new PreLancsRPAApuracao(brabevexPb);
				preLancsApuracao.FilterByDocumentoApuracao(rpa);
				preLancsApuracao.LoadSet();

				if(preLancsApuracao.HasObjects)
				{
					foreach (PreLancRPAApuracao preLanc in preLancsApuracao)
					{
						PreLancCPApuracao newPreLanc = new PreLancCPApuracao(this.brabevexPb);
						newPreLanc.CreateNew();
						newPreLanc.CentroApuracao = preLanc.CentroApuracao;
						newPreLanc.ContaApuracao = preLanc.ContaApuracao;
						newPreLanc.Valor = preLanc.Valor;
						newPreLanc.FiltroEmpresa = preLanc.FiltroEmpresa;
						newPreLanc.DocumentoApuracao = documentoPagar;
						newPreLanc.Update();
					}
				}

				#endregion

				#region Gera Movimento na Conta Corrente
				// The provider's current-account movement is generated from the finished document
				// and persisted; CancelaRPA reverses it with EstornarMovimento.
				ControleContaCorrenteCredor controleCorrenteCredor = new ControleContaCorrenteCredor(brabevexPb, documentoPagar.CredorDocumento);
				controleCorrenteCredor.GerarMovimentoDocumentoPagar(documentoPagar);
				controleCorrenteCredor.Persistir();
				#endregion

				return documentoPagar; 
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		#endregion 

		#region Cancalar RPA

		/// <summary>
		/// Loads the RPA by AutoId and cancels it through the overload below.
		/// </summary>
		public bool CancelaRPA(int parRpa)
		{
			RpaLancada rpa = new RpaLancada(brabevexPb);
			rpa.AutoId = parRpa;
			rpa.Load(); 

			return CancelaRPA(rpa);
		}

		/// <summary>
		/// Cancels a processed RPA. It refuses when accounting has closed the RPA's date or
		/// imported its pre-entries, or when the payable is paid. Otherwise it reverses the payable
		/// and current account, takes this RPA out of the monthly accumulators, marks it "C" and
		/// releases its tickets. Any RPA not in situation "P" is rejected.
		/// </summary>
		public bool CancelaRPA(RpaLancada rpa)
		{           
            ControleEmpresaContabil ctrlEmpresaContabil = new ControleEmpresaContabil(this.brabevexPb);

			ParametroRPA configuracaoRPA=new ControleRPA(this.brabevexPb).ObterConfiguracaoRPA();
			if(configuracaoRPA==null)
			{
				Thread.Exception.Raise("c-RpaSv",7,"Não existe configuração do módulo definida.");
				throw new Exception();
			}

			#region Verifica se existe Pré-Laçamento Importado Para o RPA

            // These two checks apply only while the payables-to-accounting interface is active.
            if (new ControleSistema(this.brabevexPb).InterfaceEstaAtiva("PA", "CT"))
            {
                DateTime dataLimite = new ControleLancamento(this.brabevexPb).ObterDataLimiteContabilidade("PA");
                // The RPA date must be after the accounting limit date; a date on or before it
                // refuses the cancel.
                if (dataLimite >= rpa.Data)
                {
                    Thread.Exception.Raise("InterfaceSGE", 1, string.Format("A RPA não pode ser cancelada por causa da data limite da contabilidade.{0}Data do RPA: {1}{0}Data limite da contabilidade para o RPA: {2}", System.Environment.NewLine, rpa.Data, dataLimite));
                    throw new InvalidOperationException(Thread.Exception.FullDescription);
                }

                //Verificar se os pré-lançamentos do RPA já foram importados
                bool jaFoiImportado = new ImportadorPreLancamentosRPA(this.brabevexPb).VerificarPreLancamentoDocumentoImportado(rpa);
                if (jaFoiImportado)
                {
                    Thread.Exception.Raise("i-Contabilidade", 10, "O RPA não pode ser editado porque os pré-lançamentos foram importados pela contabilidade.");
                    throw new InvalidOperationException(Thread.Exception.FullDescription);
                }
            }
			#endregion
            
			#region Cancela o Documento de Pagar e Estorna na Conta Corrente

			if(rpa.Situacao.Equals("P"))
			{
				Documentos documentosPagar = new Documentos(this.brabevexPb);
				// With no linked document the filter uses AutoId 0, so the sets come back empty
				// and the payable steps are skipped.
				documentosPagar.FilterByAutoId(rpa.DocumentoPagar==null?0:rpa.DocumentoPagar.AutoId);
				documentosPagar.LoadSet();

				Compromissos compromissosPagar = new Compromissos (this.brabevexPb);
				compromissosPagar.FilterByDocumentoCompromisso(documentosPagar);
				// Any compromisso of the document in situation "PG" blocks the cancel.
				compromissosPagar.FilterBySituacaoCompromissoCompromisso("PG");
				compromissosPagar.LoadSet();

				if (compromissosPagar.HasObjects)
				{  
					Thread.Exception.Raise("RPALancamentoCl",4,"Não é possível fazer o cancelamento do RPA");
					throw new Exception(Thread.Exception.FullDescription);
				}

				// Estorna conta corrente
				if (documentosPagar.HasObjects)
				{
					// The document is unlinked from the RPA before it is deleted, and its
					// current-account movement is reversed as of today.
					rpa.Edit();
					rpa.DocumentoPagar = null;
					rpa.GeraContasPagar="N";
					rpa.Update(true);

					Documento docPagar = new Documento(this.brabevexPb);
					docPagar.Load(documentosPagar.CurrentObject.AutoId);

					ControleContaCorrenteCredor controle = new ControleContaCorrenteCredor(this.brabevexPb, docPagar.CredorDocumento);
					controle.EstornarMovimento(docPagar, DateTime.Today, true);
					controle.Persistir();
					docPagar.Delete();
				}

				// Zera os valores dos acumulados
				Empresas listaEmpresas = new Empresas(brabevexPb);
                listaEmpresas = ctrlEmpresa.obterFiltroEmpresasMatrizFiliais();
				listaEmpresas.SelectCodigo();
				listaEmpresas.LoadSet();

				AcumuladoresServicosPeriodo ac = new AcumuladoresServicosPeriodo(brabevexPb);
				ac.FilterByFiltroEmpresa(true, listaEmpresas);

				ac.FilterByMesAno(this.InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+ rpa.DataPagamento.Year.ToString());
				ac.FilterByPrestadorServico(rpa.PrestadorServico);
				ac.LoadSet();

				AcumuladoresINSSRetidoPFisica ac2 = new AcumuladoresINSSRetidoPFisica(brabevexPb);
				ac2.FilterByFiltroEmpresa(true, listaEmpresas);

				ac2.FilterByMesAno(this.InsereZeroEsquerda(rpa.Data.Month.ToString(),2)+"/"+ rpa.Data.Year.ToString());
				ac2.FilterByPrestadorServico(rpa.PrestadorServico);
				ac2.LoadSet();

				AcumuladoresINSSIRRF ac3 = new AcumuladoresINSSIRRF(brabevexPb);
				ac3.FilterByFiltroEmpresa(true, listaEmpresas);

				ac3.FilterByMesAno(this.InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+ rpa.DataPagamento.Year.ToString());
				ac3.FilterByPrestadorServico(rpa.PrestadorServico);
				ac3.LoadSet();

				#region IRRF

				ValoresImpostos valImpostos = new ValoresImpostos(brabevexPb);
				valImpostos.FilterByNumeroRPA(rpa);
				valImpostos.FilterByImposto((TabelaImposto)configuracaoRPA.IRRF);
				valImpostos.LoadSet();

				// Reversed only when this RPA has an IRRF row. The gross value and the withheld
				// tax are subtracted, and the accumulator row is deleted once both reach zero or
				// less.
				if (valImpostos.HasObjects)
				{
					if (ac.HasObjects)
					{
						ac.CurrentObject.Edit();
						ac.CurrentObject.TotalServicoAcumulado -= rpa.ValorTotalServico;
						ac.CurrentObject.ValorIRRetido -= valImpostos.CurrentObject.ValordoImposto;
                        ac.CurrentObject.Update(true);

						if (ac.CurrentObject.TotalServicoAcumulado <= 0 && ac.CurrentObject.ValorIRRetido <= 0)
						{
							ac.CurrentObject.Delete();
						}

					}
				}
				#endregion

				#region INSS Retido

				valImpostos = new ValoresImpostos(brabevexPb);
				valImpostos.FilterByNumeroRPA(rpa);
				valImpostos.FilterByImposto((TabelaImposto)configuracaoRPA.INSSRetido);
				valImpostos.LoadSet();

				// Reverses CalculaINSSRetido. Base and retained-plus-ValorINSS come off the
				// INSS-month accumulator, and the retained amount comes off the payment-month one.
				// Each row is deleted once its totals reach zero or less.
				if (valImpostos.HasObjects )
				{
					if (ac2.HasObjects)
					{
						ac2.CurrentObject.Edit();
						ac2.CurrentObject.TotalBaseCalculoAcumulado -= valImpostos.CurrentObject.BaseCalculo;
						ac2.CurrentObject.ValorINSSRetiro -= valImpostos.CurrentObject.ValordoImposto + rpa.ValorINSS;
                        ac2.CurrentObject.Update(true);

						if (ac2.CurrentObject.TotalBaseCalculoAcumulado <= 0 && ac2.CurrentObject.ValorINSSRetiro <=0)
						{
							ac2.CurrentObject.Delete();
						}
					}

					if (ac3.HasObjects)
					{
						ac3.CurrentObject.Edit();
						ac3.CurrentObject.ValorRetido -= valImpostos.CurrentObject.ValordoImposto;
                        ac3.CurrentObject.Update(true);

						if (ac3.CurrentObject.ValorRetido <=0)
						{
							ac3.CurrentObject.Delete();
						}
					}
				}

				#endregion

				// Situacao "C" is what cancelarRpaAutomatica checks to skip RPAs that are already
				// cancelled.
				rpa.Edit();
				rpa.Situacao="C";
				rpa.Update(true);
			}
			else
			{
				Thread.Exception.Raise("RPALancamentoCl",5,"Não é possível fazer o cancelamento do RPA");
				throw new Exception(Thread.Exception.FullDescription);

			}
			#endregion

			#region Atribuicoes NUL no TicketMP e TicketPA
			// Tickets linked to the RPA get their RPA set to null, so a new automatic run can pick
			// them up again; gerarRPAAutomatica selects only tickets with no RPA.
			Siderurgia.Entidade.TicketsMPS listaTicketsMP = new Siderurgia.Entidade.TicketsMPS(brabevexPb);
			listaTicketsMP.FilterByRPA(rpa);
			listaTicketsMP.LoadSet();
			foreach (Siderurgia.Entidade.TicketMP ticketMP in listaTicketsMP)
			{
				ticketMP.Edit();
				ticketMP.RPA= null;
				ticketMP.Update();
			}

			Siderurgia.Entidade.TicketsPAs listaTicketsPA = new Siderurgia.Entidade.TicketsPAs(brabevexPb);
			listaTicketsPA.FilterByTicketsPaRPA(rpa);
			listaTicketsPA.LoadSet();
			foreach (Siderurgia.Entidade.TicketPA ticketPA in listaTicketsPA)
			{
				ticketPA.Edit();
				ticketPA.TicketsPaRPA= null;
				ticketPA.Update();
			}
			#endregion

			return true;
		}

		#endregion

		#region Gera Arquivo DIRF

		/// <summary>
		/// Writes Dirf.txt under CaminhoRPA for the year given in parRPA, parsed as an int,
		/// optionally limited to one credor. It writes one fixed-width record per provider and
		/// collection code. Amounts come from processed RPAs paid in that year and from payable
		/// documents received in it that carry IRRF, PIS, COFINS or CSLL withholdings. Returns true
		/// or throws.
		/// </summary>
		public bool GeraDirf(string parRPA, int parCredor)
		{
			// Faz Verificação Empresa
			Empresa emp = new Empresa(this.brabevexPb);
			// A current company in the session is required; its CNPJ goes into every record.
			if (!Thread.Session.CustomValue["EmpresaCorrente"].Equals(""))
			{
				emp.Codigo = Convert.ToString(Thread.Session.CustomValue["EmpresaCorrente"]);
				emp.Load();
			}
			else
			{
				Thread.Exception.Raise("c-bancosSv",12);
				throw new Exception(Thread.Exception.FullDescription);
			}

			ArrayList diretorio = new ArrayList();
			ParametroRPA configuracaoRPA=new ControleRPA(this.brabevexPb).ObterConfiguracaoRPA();
			if(configuracaoRPA==null)
			{
				Thread.Exception.Raise("c-RpaSv",7,"Não existe configuração do módulo definida.");
				throw new Exception();
			}

			if (Directory.Exists(configuracaoRPA.CaminhoRPA))
			{
				StringBuilder sb = new StringBuilder();
				StringWriter sw = new StringWriter(sb);
				DataSet ds = new DataSet();
				// Columns are added without a type, so they hold strings. Keys are therefore
				// looked up with ToString(), and amounts go through Convert.ToDecimal on each
				// update. "Result" is keyed by credor, code and "MM/yyyy"; "Total" is keyed by
				// credor only.
				DataTable dtDirF = new DataTable("Result");
				dtDirF.Columns.Add("Credor");
				dtDirF.Columns.Add("Codigo");
				dtDirF.Columns.Add("MesAno");
				dtDirF.Columns.Add("RendBruto");
				dtDirF.Columns.Add("IRRF");
				dtDirF.Columns.Add("Deducoes");
				dtDirF.PrimaryKey = new DataColumn[3] { dtDirF.Columns["Credor"], dtDirF.Columns["Codigo"], dtDirF.Columns["MesAno"] };
				DataTable dtDirfTotal = new DataTable("Total");
				dtDirfTotal.Columns.Add("Credor");
				dtDirfTotal.Columns.Add("RendBruto");
				dtDirfTotal.Columns.Add("IRRF");
				dtDirfTotal.Columns.Add("TipoPessoa");
				dtDirfTotal.PrimaryKey = new DataColumn[1] { dtDirfTotal.Columns["Credor"] };
				ds.Tables.Add(dtDirF);
				ds.Tables.Add(dtDirfTotal);
				// The whole calendar year in parRPA, from January 1 to December 31.
				DateTime dataInicio = new DateTime(Convert.ToInt32(parRPA), 1, 1);
				DateTime dataFinal = new DateTime(Convert.ToInt32(parRPA), 12, 31);

				#region Trata os RPAs
				RPAsLancadas rpas = new RPAsLancadas(this.brabevexPb);
				rpas.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente.Codigo);
				rpas.FilterByDataPagamento(">=",dataInicio);
				rpas.FilterByDataPagamento("<=",dataFinal);
				rpas.FilterBySituacao("P");
				if (parCredor!=0)
				{
					Credor prestador = new Credor(this.brabevexPb);
					prestador.AutoId=parCredor;
					prestador.Load();
					rpas.FilterByPrestadorServico(prestador);
				}
				rpas.LoadSet();

				foreach (RpaLancada rpa in rpas)
				{
					// A provider without CPF/CNPJ stops the whole export, with its name in the
					// message.
					if (rpa.PrestadorServico.PessoaCredor.CNP.Equals(""))
					{
						Thread.Exception.Raise("c-RpaSv",1,"Nome : "+rpa.PrestadorServico.PessoaCredor.Nome);
						throw new Exception(Thread.Exception.FullDescription);
					}

					TipoPrestadorServico tipo = new TipoPrestadorServico(this.brabevexPb);
					tipo.AutoId = rpa.TipoPrestador.AutoId;
					tipo.Load(); 

					ControleCalculos controleCalculos = new ControleCalculos(brabevexPb);
					// Deduction per dependent, read as a fixed value valid on the payment date.
					decimal descDependentes = controleCalculos.LerValorFixo(rpa.DataPagamento, "VDDep", "Desconto por Dependente");
					// Gross income is the service value times the provider type's IR base
					// percentage, e.g. 1000 × 0.4 = 400.
					decimal valorTotal = rpa.ValorTotalServico * tipo.PercentBaseCalcIR;

					DataRow row = ds.Tables[0].Rows.Find(new object[3] {rpa.PrestadorServico.AutoId.ToString(), rpa.CodigoRecolhimentoIR.Codigo, InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+rpa.DataPagamento.Year.ToString() } );
					decimal totalDeducoes = 0;
					// The dependents deduction is added only when the month row is first created.
					// It therefore counts once per credor, code and month, however many RPAs fall
					// in that month.
					if (row==null)
					{
						DataRow newRow = dtDirF.NewRow();
						newRow["Credor"] = rpa.PrestadorServico.AutoId;
						newRow["Codigo"] = rpa.CodigoRecolhimentoIR.Codigo;
						newRow["MesAno"] = InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+rpa.DataPagamento.Year.ToString();
						newRow["RendBruto"] = 0;
						newRow["IRRF"] = 0;
						newRow["Deducoes"] = 0;
						dtDirF.Rows.Add(newRow);

						decimal totalDependentes = (decimal)rpa.NroDependentes * descDependentes;
						totalDeducoes += totalDependentes;

						string mesAno = InsereZeroEsquerda(rpa.DataPagamento.Month.ToString(),2)+"/"+rpa.DataPagamento.Year.ToString();
						row = ds.Tables[0].Rows.Find(new object[3] {rpa.PrestadorServico.AutoId.ToString(), rpa.CodigoRecolhimentoIR.Codigo, mesAno} );
					}

					// The RPA's retained INSS counts as a deduction for that month.
					ValoresImpostos vImpINSS = new ValoresImpostos(brabevexPb);
					vImpINSS.FilterByNumeroRPA(rpa);
					vImpINSS.FilterByImposto((TabelaImposto)configuracaoRPA.INSSRetido);
					vImpINSS.LoadSet();
					if (vImpINSS.HasObjects)
					{
						decimal impINSS = vImpINSS.CurrentObject.ValordoImposto;
						totalDeducoes += impINSS;
					}

					ValoresImpostos vImp = new ValoresImpostos(brabevexPb);
					vImp.FilterByNumeroRPA(rpa);
					vImp.FilterByImposto((TabelaImposto)configuracaoRPA.IRRF);
					vImp.LoadSet();

					row["RendBruto"] = Convert.ToDecimal(row["RendBruto"]) + valorTotal;
					if (vImp.HasObjects)
					{
						row["IRRF"] = Convert.ToDecimal(row["IRRF"]) + vImp.CurrentObject.ValordoImposto;
					}
					row["Deducoes"] = Convert.ToDecimal(row["Deducoes"]) + totalDeducoes;

					DataRow carga = ds.Tables[1].Rows.Find(new object[1] {rpa.PrestadorServico.AutoId.ToString()} );
					if (carga==null)
					{
						DataRow newRow = dtDirfTotal.NewRow();
						newRow["Credor"] = rpa.PrestadorServico.AutoId;
						newRow["RendBruto"] = 0;
						newRow["IRRF"] = 0;
						newRow["TipoPessoa"] = rpa.PrestadorServico.PessoaCredor.Tipo;
						dtDirfTotal.Rows.Add(newRow);

						carga = ds.Tables[1].Rows.Find(new object[1] {rpa.PrestadorServico.AutoId.ToString()} );
					}
					carga["RendBruto"] = Convert.ToDecimal(carga["RendBruto"]) + valorTotal;
					if (vImp.HasObjects)
					{
						carga["IRRF"] = Convert.ToDecimal(carga["IRRF"]) + vImp.CurrentObject.ValordoImposto;
					}

				}
				#endregion

				#region Trata os Documentos
				// Payable documents of the company received in the year. When a credor is given,
				// the set is filtered to it and loaded again.
				Documentos docPagar = new Documentos(this.brabevexPb);
				docPagar.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente.Codigo);
				docPagar.FilterByDataRecebimentoDocto(">=",dataInicio);
				docPagar.FilterByDataRecebimentoDocto("<=",dataFinal);
				docPagar.LoadSet();
				if (parCredor!=0)
				{
					Credor prestador = new Credor(this.brabevexPb);
					prestador.AutoId=parCredor;
					prestador.Load();
					docPagar.FilterByCredorDocumento(prestador);
				}
				docPagar.LoadSet();

				// All four DIRF withholding types must be configured before documents are scanned.
				if (configuracaoRPA.IRRFCP==null || configuracaoRPA.PISCP==null || configuracaoRPA.COFINSCP==null || configuracaoRPA.CSLLCP==null)
				{
					Thread.Exception.Raise("c-RpaSv",3, "Pode estar faltando o preenchimento de algum campo dos impostos na Configuração do RPA, na aba de DIRF");
					throw new Exception(Thread.Exception.FullDescription);
				}

				BrabevexHashTable nivelCNAE = new BrabevexHashTable();
				foreach (Documento doc in docPagar)
				{
					ImpostosRecebidos impRecebidos = new ImpostosRecebidos(brabevexPb);
					impRecebidos.FilterByDocumentoRecebido(doc);
					impRecebidos.LoadSet();
					foreach (ImpostoRecebido imp in impRecebidos)
					{
						if (imp.ImpostoFonte == configuracaoRPA.IRRFCP ||
							imp.ImpostoFonte == configuracaoRPA.PISCP ||
							imp.ImpostoFonte == configuracaoRPA.COFINSCP ||
							imp.ImpostoFonte == configuracaoRPA.CSLLCP)
						{
							// The month key is the receipt month, except for IRRF, which uses the
							// emission month.
							string mesAno = InsereZeroEsquerda(doc.DataRecebimentoDocto.Month.ToString(),2)+"/"+doc.DataRecebimentoDocto.Year.ToString();
							if (imp.ImpostoFonte == configuracaoRPA.IRRFCP)
							{
								mesAno = InsereZeroEsquerda(doc.DataEmissao.Month.ToString(),2)+"/"+doc.DataEmissao.Year.ToString();
							}

							DataRow row = ds.Tables[0].Rows.Find(new object[3] {doc.CredorDocumento.AutoId.ToString(), imp.ImpostoFonte.Codigo, mesAno} );
							if (row==null)
							{
								DataRow newRow = dtDirF.NewRow();
								newRow["Credor"] = doc.CredorDocumento.AutoId;
								newRow["Codigo"] = imp.ImpostoFonte.Codigo;
								newRow["MesAno"] = mesAno;
								newRow["RendBruto"] = 0;
								newRow["IRRF"] = 0;
								newRow["Deducoes"] = 0;
								dtDirF.Rows.Add(newRow);

								row = ds.Tables[0].Rows.Find(new object[3] {doc.CredorDocumento.AutoId.ToString(), imp.ImpostoFonte.Codigo, mesAno} );
							}

							// The document's full value goes in as gross income, and the
							// withholding's value as IRRF, for that withholding's code and month.
							row["RendBruto"] = Convert.ToDecimal(row["RendBruto"]) + doc.ValorDocumento;
							row["IRRF"] = Convert.ToDecimal(row["IRRF"]) + imp.Valor;

							DataRow drNivel = ds.Tables[1].Rows.Find(new object[1] {doc.CredorDocumento.AutoId.ToString()});
							if (drNivel==null)
							{
								DataRow newRow = dtDirfTotal.NewRow();
								newRow["Credor"] = doc.CredorDocumento.AutoId;
								newRow["RendBruto"] = 0;
								newRow["IRRF"] = 0;
								newRow["TipoPessoa"] = doc.CredorDocumento.PessoaCredor.Tipo;
								dtDirfTotal.Rows.Add(newRow);

								drNivel = ds.Tables[1].Rows.Find(new object[1] {doc.CredorDocumento.AutoId.ToString()});
							}
							drNivel["RendBruto"] = Convert.ToDecimal(drNivel["RendBruto"]) + doc.ValorDocumento;
							drNivel["IRRF"] = Convert.ToDecimal(drNivel["IRRF"]) + imp.Valor;
						}
					}
				}

				#endregion

				// seq numbers the records from 1 in the order they are written.
				int seq = 1;
				if (emp.Pessoa.CNP.Equals(""))
				{
					Thread.Exception.Raise("c-RpaSv",2, "A empresa não tem cadastrado o CNPJ");
					throw new Exception(Thread.Exception.FullDescription);
				}
				string empCNPJ = emp.Pessoa.CNP;
				// Holds the "credorId-code" keys already written, so a credor with rows in several
				// months for one code gets a single record.
				BrabevexHashTable cnpjCodigo = new BrabevexHashTable();
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					string reg = "";
					Credor prestador = new Credor(brabevexPb);
					prestador.AutoId = Convert.ToInt32(row["Credor"]);
					prestador.Load();
					if (prestador.PessoaCredor.CNP.Equals(""))
					{
						Thread.Exception.Raise("c-RpaSv",1,"Nome : "+prestador.PessoaCredor.Nome);
						throw new Exception(Thread.Exception.FullDescription);
					}

					if (!cnpjCodigo.ContainsValue(prestador.AutoId+"-"+Convert.ToString(row["Codigo"])))
					{
						string prestCNPJ = prestador.PessoaCredor.CNP;

						// Natureza is "1" for a natural person and "2" for a legal person (Tipo
						// "J").
						string natureza = "1";
						if (prestador.PessoaCredor.Tipo.Equals("J"))
						{
							natureza = "2";
						}

						// Layout: 8-digit sequence, "2", 14-digit company CNPJ, 4-digit code,
						// natureza, 14-digit provider CPF/CNPJ, and the name padded or cut to 60.
						// Then come twelve months of income, deductions and IRRF at 15 digits
						// each, three zero fields, "0", 41 blanks and "9".
						reg += InsereZeroEsquerda(seq.ToString(),8);
						reg += "2";
						reg += InsereZeroEsquerda(RetornaSF(empCNPJ),14);
						reg += InsereZeroEsquerda(Convert.ToString(row["Codigo"]),4);
						reg += natureza;
						reg += InsereZeroEsquerda(RetornaSF(prestCNPJ),14);
						reg += InsereEspacosDireita(prestador.PessoaCredor.Nome,60);

						// Months 1 to 12 are looked up by "MM/" plus the year; a month with no row
						// writes zeros.
						for (int i=1;i<13;i++)
						{
							string mesAno = InsereZeroEsquerda(i.ToString(),2)+"/"+parRPA.ToString();
							DataRow rowRPA = ds.Tables[0].Rows.Find(new object[3] {prestador.AutoId.ToString(), Convert.ToString(row["Codigo"]), mesAno});
							decimal rendimento = 0;
							decimal deducoes = 0;
							decimal irrf = 0;
							if (rowRPA!=null)
							{
								rendimento += Convert.ToDecimal(rowRPA["RendBruto"]);
								deducoes += Convert.ToDecimal(rowRPA["Deducoes"]);
								irrf += Convert.ToDecimal(rowRPA["IRRF"]);
							}
							// FormatarValor drops commas, so the value is digits only when the
							// current culture uses a comma decimal separator: 1234.56 becomes
							// "1234,56" and then "123456". InsereZeroEsquerda then pads it to 15.
							reg += InsereZeroEsquerda(Convert.ToString(FormatarValor(rendimento)),15);
							reg += InsereZeroEsquerda(Convert.ToString(FormatarValor(deducoes)),15);
							reg += InsereZeroEsquerda(Convert.ToString(FormatarValor(irrf)),15);
						}
						reg += InsereZeroEsquerda("0",15);
						reg += InsereZeroEsquerda("0",15);
						reg += InsereZeroEsquerda("0",15);
						reg += "0";
						reg += InsereBranco(9);
						reg += InsereBranco(32);
						reg += "9";

						diretorio.Add(reg);

						seq++;
					}

					// The pair is registered after its record is built, so later rows of the same
					// pair for other months add nothing.
					if (!cnpjCodigo.ContainsValue(prestador.AutoId+"-"+Convert.ToString(row["Codigo"])))
					{
						cnpjCodigo.Add(prestador.AutoId+"-"+Convert.ToString(row["Codigo"]));
					}
				}

				foreach (string value in diretorio)
				{
					sw.WriteLine(value);
				}

				// The path is CaminhoRPA concatenated with "Dirf.txt", so the configured folder
				// must end with a separator; an existing file is overwritten.
				using (StreamWriter file = new StreamWriter(configuracaoRPA.CaminhoRPA+"Dirf.txt"))
				{
					file.Write(sb);
				}
			}
			else
			{
				Thread.Exception.Raise("ControleSv",1,"Caminho não existe: "+configuracaoRPA.CaminhoRPA);
				throw new Exception(Thread.Exception.FullDescription);
			}

			return true;
		}
		#endregion
        
		#region Funções Privadas

		/// <summary>
		/// Pads on the left with '0' up to the required length, or cuts to the leftmost
		/// tamrequerido characters when longer: ("7", 2) gives "07" and ("12345", 4) gives "1234".
		/// </summary>
		private string InsereZeroEsquerda(string valor, int tamrequerido)
		{
			if (valor.Length<tamrequerido)
			{
				for (int i = valor.Length; i < tamrequerido; i++)
				{
					valor = "0"+valor;
				}
			}
			else if (valor.Length>tamrequerido)
			{
				valor = valor.Substring(0, tamrequerido);
			}
			return valor;
		}

		/// <summary>
		/// Returns a string of qtd zeros; a zero or negative qtd gives an empty string.
		/// </summary>
		private string InsereZeros(int qtd)
		{
			string valor="";
			for (int i = 0; i < qtd; i++)
			{
				valor += "0";
			}
			return valor;
		}

		/// <summary>
		/// Pads on the right with spaces, or cuts to the first tamrequerido characters, e.g. ("AB",
		/// 4) gives "AB  ".
		/// </summary>
		private string InsereEspacosDireita(string valor, int tamrequerido)
		{
			if (valor.Length<tamrequerido)
			{
				for (int i = valor.Length; i < tamrequerido; i++)
				{
					valor = valor+" ";
				}
			}
			else if (valor.Length>tamrequerido)
			{
				valor = valor.Substring(0, tamrequerido);
			}
			return valor;
		}

		/// <summary>
		/// Returns qtd spaces; used for the blank filler fields of the DIRF record.
		/// </summary>
		private string InsereBranco(int qtd)
		{
			string valor = "";
			for (int i = 0; i < qtd; i++)
			{
				valor += " ";
			}
			return valor;
		}

		/// <summary>
		/// Removes '.', '-' and '/' and keeps every other character, e.g. "12.345/6-7" gives
		/// "1234567".
		/// </summary>
		private string RetornaSF(string ie)
		{
			string retorno="";
			for (int i = 0; i < ie.Length; i++)
			{
				if (!ie[i].Equals('.'))
				{
					if (!ie[i].Equals('-'))
					{
						if (!ie[i].Equals('/'))
						{
							retorno = retorno + ie[i];
						}
					}
				}
			}
			return retorno;
		}

		/// <summary>
		/// Rounds to two places, converts with the current culture and strips commas.
		/// </summary>
		private string FormatarValor(decimal valor)
		{
			return RetornaSVirgula(Decimal.Round(valor,2).ToString());
		}

		private string RetornaSVirgula(string ie)
		{
			string retorno="";
			for (int i = 0; i < ie.Length; i++)
			{
				if (!ie[i].Equals(','))
				{
					retorno = retorno + ie[i];
				}
			}
			return retorno;
		}
		#endregion

		#region Valida Conta Contábil
		/// <summary>
		/// True only for accounts whose TipoDetalheTotalizador is "D"; any other value gives false.
		/// </summary>
		public bool ValidarContaContabil(int idConta)
		{
			Conta conta = new Conta(this.brabevexPb);
			conta.AutoId = idConta;
			conta.Load();

			if (conta.TipoDetalheTotalizador.Equals("D"))
			{
				return true;
			}
			return false;
		}
		#endregion
		#region RPA Automatica

		/// <summary>
		/// Builds RPAs in batch for a processing period. Eligible freight tickets of natural-person
		/// transporters are grouped by product group and transporter. Each group becomes one RPA
		/// whose value is the sum of weight / 1000 × freight rate over its tickets. The RPA is
		/// saved and calculated with GeraCalculoRpa, then its tickets are linked to it. Throws when
		/// no ticket qualifies.
		/// </summary>
		public void gerarRPAAutomatica(PeriodoProcessamentoRPA periodoProcessamentoRPA, int parResponsavel)
		{
			DataRow[] split;
			decimal custoViagem = 0;
			int linkRPA = 1;
			ImpostosPeriodoRPA impostoPeriodoRPA = new ImpostosPeriodoRPA(this.brabevexPb);
			TabelaFrete tabelaFrete = new TabelaFrete(this.brabevexPb);
			FretesVigentes fretesVigentes = new FretesVigentes(this.brabevexPb);
			Credor credor = new Credor(this.brabevexPb);
			TipoPrestadorServico tipoPrestadorServico = new TipoPrestadorServico(this.brabevexPb);
			CodigoRecolhimentoIR codigoRecolhimentoIR = new CodigoRecolhimentoIR(this.brabevexPb);
			Natureza natureza = new Natureza(this.brabevexPb);
			Conta conta = new Conta(this.brabevexPb);
			ControleEmpresa ctrlEmpresa = new ControleEmpresa(this.brabevexPb);
			ControleRPA ctrl = new ControleRPA(this.brabevexPb);
			ControleParametrosContabeis parContabeis = new ControleParametrosContabeis(brabevexPb);

            ControleSistema ctrlSistema = new ControleSistema(this.brabevexPb);
            // ConectividadeI3 decides whether an accounting account is required and set on the
            // RPA; either flag makes the ticket loops fetch the group parameters.
            bool ConectividadeI3 = ctrlSistema.InterfaceEstaAtiva("CT", "PA");
            bool ConectividadeI4 = ctrlSistema.InterfaceEstaAtiva("AR", "PA");

			// Criando a tabela referente as RPAs
			DataTable dtPrestadorServico = new DataTable();
			DataTable dtTicketsMP = new DataTable();
			DataTable dtTicketsPA = new DataTable();
			DataRow prestadorServico = null, rowTicketsMP = null, rowTicketsPA = null;

			OfficeManager.Entidade.Pessoas listaPessoa = new OfficeManager.Entidade.Pessoas(this.brabevexPb);
			listaPessoa.FilterByTipo("F");

			Credores listaCredor = new Credores(this.brabevexPb);
			listaCredor.FilterByPessoaCredor(listaPessoa);

			#region Datatable dtPrestadorServico
			// One row per product group and transporter. linkRPA is a local sequence that ties the
			// two ticket tables to these rows until the RPAs have real ids.
			dtPrestadorServico.Columns.Add("linkRPA");
			dtPrestadorServico.Columns.Add("idGrupo");
			dtPrestadorServico.Columns.Add("idPrestadorServico");
			dtPrestadorServico.Columns.Add("dataFim");
			dtPrestadorServico.Columns.Add("situacao");
			dtPrestadorServico.Columns.Add("numeroDependente");
			dtPrestadorServico.Columns.Add("tipoPrestadorServico");
			dtPrestadorServico.Columns.Add("codigoRecebimento");
			dtPrestadorServico.Columns.Add("descricaoServico");
			dtPrestadorServico.Columns.Add("valorTotalServico");
			dtPrestadorServico.Columns.Add("referencia");
			dtPrestadorServico.Columns.Add("contaContabil");
			dtPrestadorServico.Columns.Add("contaApuracao");
			dtPrestadorServico.Columns.Add("centroApuracao");

			#endregion
			#region Datatable dtTicketsMP

			dtTicketsMP.Columns.Add("linkRPA");
			dtTicketsMP.Columns.Add("idTicketMP");
			#endregion
			#region Datatable dtTicketPA

			dtTicketsPA.Columns.Add("linkRPA");
			dtTicketsPA.Columns.Add("idTicketPA");
			#endregion


			#region TABELAS
			Siderurgia.Entidade.TicketsMPS listaTicketsMP = new Siderurgia.Entidade.TicketsMPS(this.brabevexPb);
			Siderurgia.Entidade.TicketsPAs listaTicketsPA = new Siderurgia.Entidade.TicketsPAs(brabevexPb);
			ContaContabilGrupoNatureza parametro = new ContaContabilGrupoNatureza(this.brabevexPb);

            // Configuration of the current company; for a filial without its own, the parent
            // company's configuration is loaded instead.
            ParametroRPA configuracaoRPA = new ParametroRPA(this.brabevexPb);
            configuracaoRPA.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.Codigo;
            if (!configuracaoRPA.Exists())
            {
                configuracaoRPA = new ParametroRPA(this.brabevexPb);

                if (ctrlEmpresa.EmpresaCorrente.Filial)
                {
                    configuracaoRPA.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.EmpresaPai.Codigo;
                    configuracaoRPA.Load();
                }
            }

			// A filial sees only its own tickets; a matriz sees its own and its filiais'.
			if (ctrlEmpresa.EmpresaCorrente.Filial)
			{
				listaTicketsMP.FilterByEmpresaTicket((Empresa)ctrlEmpresa.EmpresaCorrente);
			}
			else
			{
				listaTicketsMP.FilterByEmpresaTicket((Empresas)ctrlEmpresa.ObterFiltroEmpresaComFiliais(ctrlEmpresa.EmpresaCorrente));
			}
			// Eligible tickets are not cancelled, have a freight table, are not yet in an RPA,
			// entered within the period, have an exit date and are carried by a natural-person
			// credor.
			listaTicketsMP.FilterByCancelado("=",null);
			listaTicketsMP.FilterByCodigoFrete("<>",null);
            listaTicketsMP.FilterByRPA("=",null);
			listaTicketsMP.FilterByDataEntrada(">=",periodoProcessamentoRPA.DataInicio);
			listaTicketsMP.FilterByDataEntrada("<=",periodoProcessamentoRPA.DataFinal);
			listaTicketsMP.FilterByDataSaida("<>",null);
			listaTicketsMP.FilterByTransportador(listaCredor);
			listaTicketsMP.SortByTransportador();
			listaTicketsMP.SortByProduto();
			listaTicketsMP.LoadSet();

			if (ctrlEmpresa.EmpresaCorrente.Filial)
			{
				listaTicketsPA.FilterByEmpresaTicket((Empresa)ctrlEmpresa.EmpresaCorrente);
			}
			else
			{
				listaTicketsPA.FilterByEmpresaTicket((Empresas)ctrlEmpresa.ObterFiltroEmpresaComFiliais(ctrlEmpresa.EmpresaCorrente));
			}
			listaTicketsPA.FilterByCancelado("=",null);
			listaTicketsPA.FilterByCodigoFrete("<>",null);
			listaTicketsPA.FilterByTicketsPaRPA("=",null);
			listaTicketsPA.FilterByDataEntrada(">=",periodoProcessamentoRPA.DataInicio);
			listaTicketsPA.FilterByDataEntrada("<=",periodoProcessamentoRPA.DataFinal);
			listaTicketsPA.FilterByDataSaida("<>",null);
			listaTicketsPA.FilterByTransportador(listaCredor);
			listaTicketsPA.SortByTransportador();
			listaTicketsPA.SortByProduto();
			listaTicketsPA.LoadSet();
			#endregion

			#region Percorre dados do grupo de TicketsMP
            foreach(Siderurgia.Entidade.TicketMP ticketMP in listaTicketsMP)
			{
				if (ConectividadeI4 || ConectividadeI3)
				{
					// When neither interface is active, parametro is not refreshed and keeps the
					// object created above, or the one found for an earlier ticket.
					parametro = parContabeis.ObterParametrosRPAAutomatica(ticketMP.Produto.Grupo);
				}

				if (parametro != null)
				{
					custoViagem = 0;

					tabelaFrete = new TabelaFrete(this.brabevexPb);
					tabelaFrete.AutoId = ticketMP.CodigoFrete.AutoId;
					tabelaFrete.Load();
					
					fretesVigentes = new FretesVigentes(this.brabevexPb);
					fretesVigentes.FilterByFrete(tabelaFrete);
					fretesVigentes.SortByDataVigencia(true);
					fretesVigentes.LoadSet();

					// When a row already exists for this group and transporter, the ticket's
					// freight is added to its value and the ticket is linked to its linkRPA.
					split = dtPrestadorServico.Select("idGrupo = "+ticketMP.Produto.Grupo.AutoId+" and idPrestadorServico= "+ticketMP.Transportador.AutoId);
				
					if (split.Length > 0)
					{
						custoViagem = Convert.ToDecimal(split[0]["valorTotalServico"]);
						#region Datatable linhas
						// Freight = PesoLiquido / 1000 × the rate of the fretesVigentes row
						// CurrentObject holds, e.g. 25000 / 1000 × 40 = 1000. It is added to the
						// running value and rounded to two places.
						split[0]["valorTotalServico"] = Math.Round((custoViagem + (((decimal)ticketMP.PesoLiquido/1000)*fretesVigentes.CurrentObject.Valor)),2);

						rowTicketsMP = dtTicketsMP.NewRow();
						rowTicketsMP["linkRPA"] = split[0]["linkRPA"];
						rowTicketsMP["idTicketMP"] = ticketMP.AutoId;
						dtTicketsMP.Rows.Add(rowTicketsMP);
						dtPrestadorServico.AcceptChanges();
						#endregion
					}
					else
					{
						#region Datatable Colunas
						rowTicketsMP = dtTicketsMP.NewRow();
						rowTicketsMP["linkRPA"] = linkRPA;
						rowTicketsMP["idTicketMP"] = ticketMP.AutoId;

						prestadorServico = dtPrestadorServico.NewRow();
						prestadorServico["linkRPA"] = linkRPA;
						prestadorServico["idGrupo"] = ticketMP.Produto.Grupo.AutoId;
						prestadorServico["idPrestadorServico"] = ticketMP.Transportador.AutoId;
						prestadorServico["dataFim"] = periodoProcessamentoRPA.DataFinal;
						prestadorServico["situacao"] = "P";
						prestadorServico["numeroDependente"] = ticketMP.Transportador.PessoaCredor.NumeroDependentes;
                        // The provider type depends on location. A supplier city different from
                        // the company's city uses TipoPrestadorServico; the same city uses
                        // TipoPrestadorServicoMunicipio.
                        if (!ticketMP.Fornecedor.PessoaCredor.EnderecoPessoa.Cidade.Codigo.Equals(ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Codigo))
						{
							prestadorServico["tipoPrestadorServico"] = configuracaoRPA.TipoPrestadorServico.AutoId;
						}
						else
						{
							prestadorServico["tipoPrestadorServico"] = configuracaoRPA.TipoPrestadorServicoMunicipio.AutoId;
						}

						prestadorServico["codigoRecebimento"] = periodoProcessamentoRPA.CodigoRecebimento.AutoId;
						
						// With ConectividadeI3 active, the group's accounting account and history
						// must exist; otherwise the run stops and names the material group.
						if (ConectividadeI3)
						{
							if (parametro == null || parametro.ContaContabil == null || parametro.Historico == null)
							{
								Thread.Exception.Raise("OfficeManager", 2, "Não foram encontrados o histórico ou a conta contábil para gerar os pré-lançamentos contábeis de um RPA. Por favor, cadastre os parâmetros no módulo da Contabilidade."
									+ System.Environment.NewLine + "Grupo de materiais: " + ticketMP.Produto.Grupo.PsFormat());
								throw new Exception(Thread.Exception.FullDescription);
							}
							prestadorServico["descricaoServico"] = "Frete "+ticketMP.Produto.Grupo.Descricao;
							prestadorServico["contaContabil"] = parametro.ContaContabil.AutoId;
						}
						else
						{
							prestadorServico["descricaoServico"] = "Frete "+ticketMP.Produto.Grupo.Descricao;
							prestadorServico["contaContabil"] = 0;
						}
						prestadorServico["contaApuracao"] = 0;
						prestadorServico["contaApuracao"] = 0;
						prestadorServico["valorTotalServico"] = ((decimal)ticketMP.PesoLiquido/1000)*fretesVigentes.CurrentObject.Valor;
						prestadorServico["referencia"] = parametro.Referencia.AutoId;

						dtTicketsMP.Rows.Add(rowTicketsMP);
						dtPrestadorServico.Rows.Add(prestadorServico);
						// linkRPA advances only when a new group row is added.
						linkRPA++;
						#endregion
					}
				}
			}
			#endregion

			#region Percorre dados do grupo de TicketsPA
            foreach (Siderurgia.Entidade.TicketPA ticketPA in listaTicketsPA)
			{
				if (ConectividadeI3 || ConectividadeI4)
				{
					parametro = parContabeis.ObterParametrosRPAAutomatica(ticketPA.Produto.Grupo);
				}
				custoViagem=0;

				tabelaFrete = new TabelaFrete(this.brabevexPb);
				tabelaFrete.AutoId = ticketPA.CodigoFrete.AutoId;
				tabelaFrete.Load();
				
				fretesVigentes = new FretesVigentes(this.brabevexPb);
				fretesVigentes.FilterByFrete(tabelaFrete);
				fretesVigentes.SortByDataVigencia(true);
				fretesVigentes.LoadSet();

				#region Datatable datarows
				split = dtPrestadorServico.Select("idGrupo = "+ticketPA.Produto.Grupo.AutoId+" and idPrestadorServico= "+ticketPA.Transportador.AutoId);
				if (split.Length > 0)
				{
					custoViagem = Convert.ToDecimal(split[0]["valorTotalServico"]);
					split[0]["valorTotalServico"] = Math.Round((custoViagem + (((decimal)ticketPA.PesoLiquido/1000)*fretesVigentes.CurrentObject.Valor)),2);

					rowTicketsPA = dtTicketsPA.NewRow();
					rowTicketsPA["linkRPA"] = split[0]["linkRPA"];
					rowTicketsPA["idTicketPA"] = ticketPA.AutoId;
					dtTicketsPA.Rows.Add(rowTicketsPA);
					dtPrestadorServico.AcceptChanges();
				}
				else
				{
					#region Datatable rows
					rowTicketsPA = dtTicketsPA.NewRow();
					rowTicketsPA["linkRPA"] = linkRPA;
					rowTicketsPA["idTicketPA"] = ticketPA.AutoId;
					
					prestadorServico = dtPrestadorServico.NewRow();
					prestadorServico["linkRPA"] = linkRPA;
					prestadorServico["idGrupo"] = ticketPA.Produto.Grupo.AutoId;
					prestadorServico["idPrestadorServico"] = ticketPA.Transportador.AutoId;
					prestadorServico["dataFim"] = periodoProcessamentoRPA.DataFinal;
					prestadorServico["situacao"] = "P";
					prestadorServico["numeroDependente"] = ticketPA.Transportador.PessoaCredor.NumeroDependentes;
					// For PA tickets, the city compared is that of the customer on the outgoing
					// invoice.
					if (!ticketPA.NFSaida.ClienteNota.PessoaCliente.EnderecoPessoa.Cidade.Codigo.Equals(ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Codigo))
					{
						prestadorServico["tipoPrestadorServico"] = configuracaoRPA.TipoPrestadorServico.AutoId;
					}
					else
					{
						if (configuracaoRPA.TipoPrestadorServicoMunicipio == null)
						{
							Thread.Exception.Raise("OfficeManager", 2, "Falta a configuração de tipo de prestador de serviços dentro do município nos parâmetros do RPA");
							throw new Exception(Thread.Exception.FullDescription);
						}
						else
						{
							prestadorServico["tipoPrestadorServico"] = configuracaoRPA.TipoPrestadorServicoMunicipio.AutoId;
						}
					}
					prestadorServico["codigoRecebimento"] = periodoProcessamentoRPA.CodigoRecebimento.AutoId;
					
					if (ConectividadeI3)
					{
						if (parametro == null)
						{
							Thread.Exception.Raise("OfficeManager", 2, "Não foram encontrados o histórico ou a conta contábil para gerar os pré-lançamentos de apuração de um RPA. Por favor, cadastre os parâmetros no módulo da Contabilidade - os parâmetros também servem para Apuração."
								+ System.Environment.NewLine + "Grupo de materiais: " + ticketPA.Produto.Grupo.PsFormat());
							throw new Exception(Thread.Exception.FullDescription);
						}
						prestadorServico["descricaoServico"] = "Frete " + ticketPA.Produto.Grupo.Descricao;
						prestadorServico["contaContabil"] = parametro.ContaContabil.AutoId;
					}
					else
					{
						prestadorServico["descricaoServico"] = "Frete "+ticketPA.Produto.Grupo.Descricao;
						prestadorServico["contaContabil"] = 0;
					}
					// A group with no parameters is skipped here, before its rows are added, so
					// its ticket stays without an RPA.
					if (parametro == null)
					{
						continue;
					}
					prestadorServico["contaApuracao"] = 0;
					prestadorServico["contaApuracao"] = 0;
					prestadorServico["valorTotalServico"] = ((decimal)ticketPA.PesoLiquido/1000)*fretesVigentes.CurrentObject.Valor;
					prestadorServico["referencia"] = parametro.Referencia.AutoId;
					if (parametro != null)
					{
						prestadorServico["contaContabil"] = parametro.ContaContabil.AutoId;
					}

                    dtTicketsPA.Rows.Add(rowTicketsPA);
					dtPrestadorServico.Rows.Add(prestadorServico);
					linkRPA++;
					#endregion
				}
				#endregion
			}
			#endregion

			#region Geração dos RPAs
			if (dtPrestadorServico.Rows.Count > 0)
			{
				// Each group row becomes a new RPA dated on the period's end date and paid on the
				// period's DataPGT, with a payable always requested.
				foreach(DataRow itemPrestadorServico in dtPrestadorServico.Rows)
				{
					RpaLancada rpa = new RpaLancada(this.brabevexPb);
					rpa.CreateNew();
					rpa.Data = periodoProcessamentoRPA.DataFinal;
					rpa.Situacao = "P";

					credor = new Credor(this.brabevexPb);
					credor.AutoId = Convert.ToInt32(itemPrestadorServico["idPrestadorServico"]);
					credor.Load();

					rpa.PrestadorServico = credor;
					rpa.NroDependentes = Convert.ToInt16(itemPrestadorServico["numeroDependente"]);
					tipoPrestadorServico = new TipoPrestadorServico(this.brabevexPb);
					tipoPrestadorServico.AutoId = Convert.ToInt32(itemPrestadorServico["tipoPrestadorServico"]);
					tipoPrestadorServico.Load();

					rpa.TipoPrestador = tipoPrestadorServico;

					codigoRecolhimentoIR = new CodigoRecolhimentoIR(this.brabevexPb);
					codigoRecolhimentoIR.AutoId = Convert.ToInt32(itemPrestadorServico["codigoRecebimento"]);
					codigoRecolhimentoIR.Load();
					rpa.CodigoRecolhimentoIR = codigoRecolhimentoIR;
					rpa.DescricaoServico = itemPrestadorServico["descricaoServico"].ToString();
					custoViagem = Convert.ToDecimal(itemPrestadorServico["valorTotalServico"]);
					rpa.ValorTotalServico = Math.Round(custoViagem,2);
					// With no period tax entries, the RPA gets no third-party base and no outside
					// INSS, and takes the ISS percentage from the configured ISS table. Otherwise
					// each entry with no credor, or whose credor is this transporter, overwrites
					// the three values, so the last applicable entry wins.
					if (!periodoProcessamentoRPA.ListaImpostosProcessamentoRPA.HasObjects)
					{
						rpa.BaseCalculoTerceiros = 0;
						rpa.ValorINSS = 0;
						rpa.PercentualISS = configuracaoRPA.ISS.Percentual;
					}
					else
					{
						foreach(ImpostoPeriodoRPA tpuaImpostoPeriodoRPA in periodoProcessamentoRPA.ListaImpostosProcessamentoRPA)
						{
							if (tpuaImpostoPeriodoRPA.Credor!=null)
							{
								if (tpuaImpostoPeriodoRPA.Credor.AutoId == Convert.ToInt32(itemPrestadorServico["idPrestadorServico"]))
								{
									rpa.BaseCalculoTerceiros = tpuaImpostoPeriodoRPA.ValorBaseCalculo;
									rpa.ValorINSS = tpuaImpostoPeriodoRPA.ValorInss;
									rpa.PercentualISS = tpuaImpostoPeriodoRPA.PercentualISS;
								}
							}
							else
							{
								rpa.BaseCalculoTerceiros = tpuaImpostoPeriodoRPA.ValorBaseCalculo;
								rpa.ValorINSS = tpuaImpostoPeriodoRPA.ValorInss;
								rpa.PercentualISS = tpuaImpostoPeriodoRPA.PercentualISS;
							}

						}
					}
					rpa.DataPagamento = periodoProcessamentoRPA.DataPGT;
					rpa.GeraContasPagar = "S";

					natureza = new Natureza(this.brabevexPb);
					natureza.AutoId = Convert.ToInt32(itemPrestadorServico["referencia"]);
					natureza.Load();
					rpa.Referencia = natureza;


					if (ConectividadeI3)
					{
						conta = new Conta(this.brabevexPb);
						conta.AutoId = Convert.ToInt32(itemPrestadorServico["contaContabil"]);
						conta.Load();
						rpa.ContaContabil = conta;
					}

                    rpa.PeriodoProcessamentoRPA = periodoProcessamentoRPA;
                    // The number comes from ControleRPA's next RPA number. The RPA must be saved
                    // before the calculation, which reloads it by AutoId.
                    rpa.Numero = ctrl.ObtemProximoNumRPA().ToString();
                    rpa.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.Codigo;
                        
					rpa.Update(true);

					CalculoRPA calculoRPA = new CalculoRPA(this.brabevexPb);
					calculoRPA.GeraCalculoRpa(rpa.AutoId, parResponsavel);
					// Reload to pick up the net value, situation and payable document that the
					// calculation saved.
					rpa.Load(rpa.AutoId);

					// Tickets whose linkRPA matches this row are pointed at the saved RPA.
					split = dtTicketsMP.Select("linkRPA = "+Convert.ToInt32(itemPrestadorServico["linkRPA"]));
					foreach (DataRow item in split)
					{
						Siderurgia.Entidade.TicketMP ticket = new Siderurgia.Entidade.TicketMP(this.brabevexPb);
						ticket.Load(Convert.ToInt32(item["idTicketMP"]));
						ticket.Edit();
						ticket.RPA = rpa;
						ticket.Update(true);
					}

					split = dtTicketsPA.Select("linkRPA = "+Convert.ToInt32(itemPrestadorServico["linkRPA"]));
					foreach (DataRow item in split)
					{
						Siderurgia.Entidade.TicketPA ticket = new Siderurgia.Entidade.TicketPA(this.brabevexPb);
						ticket.Load(Convert.ToInt32(item["idTicketPA"]));
						ticket.Edit();
						ticket.TicketsPaRPA = rpa;
						ticket.Update(true);
					}

                    #region Gerar Pré-Lançamentos de Apuração

                    ControleSistema ctrlSistema2 = new ControleSistema(this.brabevexPb);
                    // With the payables-to-accounting interface active, apportionment pre-entries
                    // are generated for the RPA. Thread.Exception.Raise is called first when the
                    // RPA date is on or before the accounting limit.
                    if (ctrlSistema2.InterfaceEstaAtiva("PA", "CT"))
                    {
                        DateTime dataLimite = new ControleLancamento(this.brabevexPb).ObterDataLimiteContabilidade("PA");
                        if (rpa.Data <= dataLimite)
                        {
                            Thread.Exception.Raise("c-SGECl", 4, "Data limite da contabilidade: " + dataLimite + System.Environment.NewLine + "Data do RPA: " + rpa.Data);
                        }

                        new GeradorPreLancamentosRPA(this.brabevexPb).GerarPreLancamentos(rpa);
                    }
                    #endregion
                }
            }
            else
            {
                // No row was built, so there is nothing to generate; the run raises and throws.
                Thread.Exception.Raise("c-RpaSv", 123, "Nenhum Ticket encontrado para o processamento");
                throw new Exception();
            }
            #endregion
        }
        #endregion

        #region CancelarRPAAutomatica

		/// <summary>
		/// Cancels every RPA of a processing period. An RPA is refused while the same provider has
		/// a later processed RPA (higher AutoId) paid between its payment date and the end of that
		/// month, because that later RPA's withholding was computed against monthly accumulators
		/// that include this one. The newest-first order lets a batch pass this check for its own
		/// RPAs.
		/// </summary>
		public void cancelarRpaAutomatica(int idperiodoProcessamentoRPA)
		{
			// Only the AutoId is set; the object serves as the filter value for the period.
			PeriodoProcessamentoRPA periodoProcessamentoRPA = new PeriodoProcessamentoRPA(this.brabevexPb);
			periodoProcessamentoRPA.AutoId = idperiodoProcessamentoRPA;

			ControleEmpresa ctrlEmpresa = new ControleEmpresa(this.brabevexPb);

			RPAsLancadas rpas = new RPAsLancadas(this.brabevexPb);
			rpas.FilterByPeriodoProcessamentoRPA(periodoProcessamentoRPA);
			// Processed from the highest AutoId down, so later RPAs are cancelled before earlier ones.
			rpas.SortByAutoId(true);
			rpas.LoadSet();
            foreach (RpaLancada rpa in rpas)
			{
				// First day of the payment month. Adding one month gives the exclusive upper
				// bound, so a payment on the 10th limits the search to the 10th through the
				// month's last day.
				DateTime fimMCV = new DateTime(rpa.DataPagamento.Year, rpa.DataPagamento.Month, 1);
				RPAsLancadas listaRPA = new RPAsLancadas(this.brabevexPb);
				listaRPA.FilterByDataPagamento(">=",rpa.DataPagamento);
				listaRPA.FilterByDataPagamento("<",fimMCV.AddMonths(1));
				listaRPA.FilterByAutoId(">",rpa.AutoId);
				listaRPA.FilterByPrestadorServico(rpa.PrestadorServico);
				listaRPA.FilterByFiltroEmpresa(ctrlEmpresa.ObterFiltroEmpresaComFiliais(ctrlEmpresa.EmpresaCorrente));
				listaRPA.FilterBySituacao('P');

				listaRPA.LoadSet();

				StringBuilder listaAutoIds = new StringBuilder();

				string nomePrestador=string.Empty;
				if (listaRPA.HasObjects)
				{
					nomePrestador = listaRPA.CurrentObject.PrestadorServico.PessoaCredor.Nome;
                    foreach (RpaLancada rpal in listaRPA)
					{
						listaAutoIds.Append(rpal.Numero+" ");
					}

					Thread.Exception.Raise("c-RpaSv",6,"Este RPA só poderá ser cancelado após a exclusão dos RPAs:"+listaAutoIds.ToString()+"do prestador:"+nomePrestador);
					throw new Exception();
				}

				// The link to the period is removed before cancelling. RPAs already in "C" are
				// only unlinked.
				rpa.Edit();
				rpa.PeriodoProcessamentoRPA=null;
				rpa.Update(true);

				if(!rpa.Situacao.Equals("C"))
                {
                    CancelaRPA(rpa);
                }
			}
		}

		#endregion
    }
}
