/*
 * Works out receivable and payable amounts for the cash-flow report of ControleRelatorio and
 * builds the empty DataTable layouts it fills. Payables are split by apportionment lines per
 * result center and account, with company filtering from the session's "EmpresaCorrente" value or
 * a consolidation filter. MontarValorescomCentro calls RecuperarValorPagar for each apportionment
 * line, adds one row per line to the shared tbPeriodico table and lowers the shared soma running
 * total by each value, so rows carry a running balance. Every query goes through brabevexPb
 * collections: set filters, call LoadSet, then enumerate.
 */
using System;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using System.Data;
using System.Security.Cryptography;
using PelsaZa.SGE.ControleSv;
using System.Threading;
using PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade;
using PelsaZa.SGE;
using PelsaZa.SGE.Entidade;


namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv
{
	public partial class ControleRelatorio : BrabevexControlSv
	{
		/// <summary>
		/// Returns one receivable document's value for a center and mode. With a nonzero idcentro,
		/// each apportionment line of that center adds its own amount: TotalaReceber 1000 and a
		/// line of 250 give 25%, then 250. When idcentro is 0, valor stays 0.
		/// </summary>
		public decimal ValorDocCRPreLanc(DataRow row,DocumentosReceber doc,int idcentro,string tipof)
		{  
			decimal valor = 0;
			decimal valorRecebido = 0;
			decimal valorLanc = 0;
			decimal estorno=0;
			decimal percentualPreLancApuracao;
			
			//Acha o valor com Percentual
			if (idcentro!=0){
				PreLancsCRApuracao pc = new PreLancsCRApuracao(brabevexPb);
				pc.FilterByDocumentoApuracao(doc);
				pc.LoadSet();
				if(pc.HasObjects){
					foreach(PreLancCRApuracao rl in pc){
						// Several lines for the same center accumulate; lines of other centers are
						// skipped.
						if (rl.CentroApuracao.AutoId == idcentro){
						    // The zero check only avoids dividing by zero. A zero-valued
						    // document total falls back to TotalaReceber * 100 as its
						    // percentage.
						    if(doc.TotalaReceber != 0){
						        percentualPreLancApuracao = (rl.Valor * 100) / doc.TotalaReceber;
						    }else{
						        percentualPreLancApuracao = doc.TotalaReceber * 100;
						    }
							valor += (doc.TotalaReceber * percentualPreLancApuracao)/100;
						} 
					}
				} else {
					// A document with no apportionment lines counts in full for the center.
					valor = doc.TotalaReceber;
				}
			}
			
			//Acha o valor recebido
			Recebimentos recs = new Recebimentos(brabevexPb);
			// Receipts, complements and reversals are summed for the whole document, without the
			// center percentage.
			recs.FilterByDocumentoReceberRecebimento(doc);
			recs.LoadSet();
			if(recs.HasObjects){
				foreach(Recebimento rec in recs){
					valorRecebido += rec.ValorRecebidoRecebimento; 
				}
			}
			
			//Acha Lancamentos Complementar para soma
			LancamentosComplementares lancs = new LancamentosComplementares(brabevexPb);
			lancs.FilterByRecebimentoLancamento(recs);
			lancs.LoadSet();
			if (lancs.HasObjects){
				foreach (LancamentoComplementar lanc in lancs){
					// Only "C" subtracts; any other code adds.
					if (lanc.TipoCDLancamento.CreditoDebito == "C"){
						valorLanc -= lanc.ValorLancamento;
					} else {
						valorLanc += lanc.ValorLancamento;
					}
				}
			}
			
			//Acha os Estornos para soma
			EstornosRecebimentos estds = new EstornosRecebimentos(brabevexPb);
			estds.FilterByRecebimentoEstorno(recs);
			estds.LoadSet();
			if (estds.HasObjects){
				foreach (EstornoRecebimento estd in estds){
					estorno += estd.ValorEstorno;
				}
			}
			
			//Se for Prefixado ele desconsidera o valor recebido e lancamentos complementares
			if (tipof == "P"){
				// Example: valor 1000, received 600, debit complement 50, reversal 100 gives 1000
				// - 650 + 100 = 450. A zero value stays zero, so idcentro 0 always yields 0 in
				// mode "P".
				if (valor != 0){
					valor = valor - (valorRecebido + valorLanc) + estorno;
				} 
			} else {
				// Any mode other than "P" returns received plus complements, leaving reversals
				// out.
				valor = valorRecebido + valorLanc;
			}
			return valor;
		}
		/// <summary>
		/// Adds one tbPeriodico row per payable apportionment line of the compromise's document,
		/// using the same company filter as RecuperarValorPagar so both see the same lines.
		/// </summary>
		private void MontarValorescomCentro(Compromisso comp, int idcentro, DateTime dataini, DateTime datafin, string tipof, bool consolidado, string consolidacao)
		{
			CentroResultado centro = new CentroResultado(brabevexPb);
			Pagamentos pg = new Pagamentos(brabevexPb);
			PreLancsCPApuracao prve = new PreLancsCPApuracao(brabevexPb);
			ControleEmpresa controleEmpresa = new ControleEmpresa(brabevexPb);
			Empresas empresa = new Empresas(brabevexPb);
			if (!consolidado)
				prve.FilterByFiltroEmpresa(base.Thread.Session.CustomValue["EmpresaCorrente"].ToString());
			else {
				empresa = controleEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao);
				empresa.SelectCodigo();
				prve.FilterByFiltroEmpresa(true, empresa);
			}
			prve.FilterByDocumentoApuracao(comp.DocumentoCompromisso);
			prve.LoadSet();
	        foreach (PreLancCPApuracao preve in prve){
				DataRow rowrel = tbPeriodico.NewRow();
				rowrel["CliForn"] = (object)comp.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome;
				rowrel["TipoDoc"] = (object)comp.DocumentoCompromisso.TipoDocDocumento.Codigo;
				rowrel["NroDocumento"] = (object)comp.DocumentoCompromisso.NumeroDocumento;
				rowrel["ValorPagar"] = (object)this.RecuperarValorPagar(comp, preve.CentroApuracao.AutoId, consolidado, consolidacao, preve.ContaApuracao.AutoId, tipof);
				// soma falls by each row's payable, and "Soma" below stores the balance after this
				// row.
				this.soma -= this.RecuperarValorPagar(comp, preve.CentroApuracao.AutoId, consolidado, consolidacao, preve.ContaApuracao.AutoId, tipof);
				// One CentroResultado object is reused by resetting AutoId; an unknown center
				// gives an empty name.
				centro.AutoId = preve.CentroApuracao.AutoId;
				rowrel["CentroResultado"] = (object)(centro.Exists() ? centro.Apelido : "");
				rowrel["Emissao"] = (object)comp.DocumentoCompromisso.DataEmissao.ToShortDateString();
				// These rows are payables, so the receivable column is zero.
				rowrel["ValorReceber"] = (object)Decimal.Zero;
				rowrel["Vencimento"] = (object)comp.DataPrevisao.ToShortDateString();
				if (tipof.Equals("P")){
					rowrel["Prevista"] = (object)comp.DataPrevisao.ToShortDateString();
				} else {
					// pg is shared across iterations, so earlier filters are cleared before each
					// query.
					pg.Clear();
					pg.FilterByCompromissoPagamento(comp);
					// Only payments dated from dataini to datafin are kept; the loaded current
					// payment supplies the date.
					pg.FilterByData((short)0, "and", (short)1, ">=", (object)dataini, (short)0);
					pg.FilterByData((short)0, "and", (short)0, "<=", (object)datafin, (short)1);
					pg.SortByData(false);
					pg.LoadSet(false, (short)1);
					rowrel["Prevista"] = (object)pg.CurrentObject.Data.ToShortDateString();
				}
				rowrel["Natureza"] = (object)comp.DocumentoCompromisso.NaturezaDocumento.Apelido;
				rowrel["Soma"] = (object)this.soma;
				rowrel["Duvidoso"] = (object)"";
				rowrel["Empresa"] = (object)comp.FiltroEmpresa;
				this.tbPeriodico.Rows.Add(rowrel);
			}
		}
		/// <summary>
		/// Returns the part of a compromise owed by one center and account, minus what was paid.
		/// Mode "R" returns only the paid part.
		/// </summary>
		private decimal RecuperarValorPagar(Compromisso comp, int idcentro, bool consolidado, string consolidacao, int idcontaapuracao, string tipof)
		{
			decimal valorPagar = 0;
			decimal valorPago = 0;
			PreLancsCPApuracao prve = new PreLancsCPApuracao(brabevexPb);
			ControleEmpresa ce = new ControleEmpresa(brabevexPb);
			Empresas empresa = new Empresas(brabevexPb);
			decimal percentualPreLancApuracao = 0;
			
			if (!consolidado)
				prve.FilterByFiltroEmpresa(base.Thread.Session.CustomValue["EmpresaCorrente"].ToString());
			else {
				empresa = ce.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao);
				empresa.SelectCodigo();
				prve.FilterByFiltroEmpresa(true, empresa);
			}
			prve.FilterByDocumentoApuracao(comp.DocumentoCompromisso);
			prve.LoadSet();
			if (prve.HasObjects){
			    // The sum of every line's Valor is the base for each line's percentage.
			    decimal somapercentual = 0;
				foreach (PreLancCPApuracao prev in prve){
					somapercentual += prev.Valor;
				}
				// The set is rewound so the second pass enumerates it again.
				prve.MoveFirst();
				foreach (PreLancCPApuracao preve in prve){
					if (idcentro == preve.CentroApuracao.AutoId && idcontaapuracao == preve.ContaApuracao.AutoId){
					    if(preve.Valor != 0){
					        if(comp.Valor != 0){
					            percentualPreLancApuracao = (preve.Valor * 100) / somapercentual;
					        } else {
					            percentualPreLancApuracao = (preve.Valor * 100);
					        }
							valorPagar += Math.Round((comp.Valor * percentualPreLancApuracao) / 100, 2);
						} else {
							// A zero-valued matching line resets the amount to 0, discarding
							// earlier matches.
							valorPagar = 0;
						}
					}
				}
			} else {
				// No apportionment lines means the whole compromise value. The percentage then
				// stays 0, as it also does when no line matches.
				valorPagar = comp.Valor;
			}
			Pagamentos pgtos = new Pagamentos(brabevexPb);
			// The last matched percentage scales complements on unpaid payments: credit "C" adds,
			// any other code subtracts, each rounded to 2 places.
			if (comp.Renegociado){
				pgtos.FilterByCompromissoPagamento(comp);
				pgtos.FilterByPago(false);
				pgtos.LoadSet();
				decimal valorRenegCP = 0;
				foreach (Pagamento pgAux in pgtos){
					CDComplementares cComps = new CDComplementares(brabevexPb);
					cComps.FilterByPagamentoLancamento(pgAux);
					cComps.LoadSet();
					foreach (CDComplementar cCompAux in cComps){
						if (cCompAux.Tipo.CreditoDebito == "C"){
							valorRenegCP += Math.Round((cCompAux.Valor * percentualPreLancApuracao) / 100, 2);
						} else {
							valorRenegCP -= Math.Round((cCompAux.Valor * percentualPreLancApuracao) / 100, 2);
						}
					}
				}
				valorPagar += valorRenegCP;
			}
			// The collection is reused, so the renegotiation filters are cleared first.
			pgtos.Clear();
			pgtos.FilterByCompromissoPagamento(comp);
			pgtos.FilterByPago(true);
			pgtos.FilterByCancelado(false);
			pgtos.LoadSet();
			foreach (Pagamento pg in pgtos){
				// With idcentro 0 each paid, uncancelled payment counts in full; otherwise it is
				// scaled by the percentage and rounded to 2 places.
				if (idcentro == 0){
					valorPago = valorPago + pg.ValorAPagar;
				} else {
					valorPago = valorPago + Math.Round((pg.ValorAPagar * percentualPreLancApuracao) / 100, 2);
				}
			}
			if (tipof == "R"){
				return valorPago;
			}
			// Example: 150 owed and 40 paid give 110. When nothing is owed, the paid total is
			// returned as a positive value.
			if (valorPagar != 0){
				valorPagar = valorPagar - valorPago;
			} else {
				valorPagar = valorPago;
			}
			return valorPagar;
		}
		/// <summary>
		/// Returns credits minus debits of complements tied to the current loaded unpaid,
		/// uncancelled payment. Example: C 200 and D 50 give 150. With no such payment it returns
		/// 0; codes other than "C" and "D" are ignored.
		/// </summary>
		private decimal RecuperarRenegCP(Compromisso comp)
		{
			Pagamentos pgtos = new Pagamentos(brabevexPb);
			CDComplementares lancComps = new CDComplementares(brabevexPb);
			decimal valorTotalReneg = 0;
			decimal valorConcreditoReneg = 0;
			decimal valorContraditoReneg = 0;
			
			pgtos.Clear();
			pgtos.FilterByCompromissoPagamento(comp);
			pgtos.FilterByPago(false);
			pgtos.FilterByCancelado(false);
			pgtos.LoadSet();
			if (pgtos.HasObjects){
				lancComps.Clear();
				lancComps.FilterByPagamentoLancamento(pgtos.CurrentObject);
				lancComps.LoadSet();
				foreach (CDComplementar lancComp in lancComps){
					if (lancComp.Tipo.CreditoDebito == "C"){
						valorConcreditoReneg = valorConcreditoReneg + lancComp.Valor;
					}
					if (lancComp.Tipo.CreditoDebito == "D"){
						valorContraditoReneg = valorContraditoReneg + lancComp.Valor;
					}
				}
				valorTotalReneg = valorConcreditoReneg - valorContraditoReneg;
			}
			return valorTotalReneg;
		}
		/// <summary>
		/// Builds the empty "Valores" layout. Ano, Semana and Natureza together form the primary
		/// key, so adding a second row with the same three values throws. Each suffix has a
		/// forecast and a realized column.
		/// </summary>
		private DataTable TabelaValoresPrevistoRealizado()
		{
		    DataTable dt = new DataTable("Valores");
		    // Columns.Add returns the new column, so the key array is built while the columns are
		    // added.
		    dt.PrimaryKey = new [] {
		        dt.Columns.Add("Ano", typeof(System.Int32)),
		        dt.Columns.Add("Semana", typeof(System.Int32)),
		        dt.Columns.Add("Natureza", typeof(System.String)),
		    };
		    dt.Columns.Add("TipoNatureza", typeof(System.String));
		    dt.Columns.Add("ValorPrevistoD", typeof(System.Decimal));
		    dt.Columns.Add("ValorRealizadoD", typeof(System.Decimal));
		    dt.Columns.Add("ValorPrevistoM", typeof(System.Decimal));
		    dt.Columns.Add("ValorRealizadoM", typeof(System.Decimal));
		    dt.Columns.Add("ValorPrevistoT", typeof(System.Decimal));
		    dt.Columns.Add("ValorRealizadoT", typeof(System.Decimal));
		    dt.Columns.Add("ValorPrevistoW", typeof(System.Decimal));
		    dt.Columns.Add("ValorRealizadoW", typeof(System.Decimal));
		    dt.Columns.Add("ValorPrevistoQ", typeof(System.Decimal));
		    dt.Columns.Add("ValorRealizadoQ", typeof(System.Decimal));
		    dt.Columns.Add("ValorPrevistoS", typeof(System.Decimal));
		    dt.Columns.Add("ValorRealizadoS", typeof(System.Decimal));
		    dt.Columns.Add("ValorPrevistoSB", typeof(System.Decimal));
		    dt.Columns.Add("ValorRealizadoSB", typeof(System.Decimal));
		    return dt;
		}

		/// <summary>
		/// Same key scheme as "Valores", keyed on Descricao instead of Natureza, with one value
		/// column per suffix.
		/// </summary>
		private DataTable TabelaValoresAdicionais()
		{
		    DataTable dt = new DataTable("Adicionais");
		    dt.PrimaryKey = new [] {
		        dt.Columns.Add("Ano", typeof(System.Int32)),
		        dt.Columns.Add("Semana", typeof(System.Int32)),
		        dt.Columns.Add("Descricao", typeof(System.String)),
		    };
		    dt.Columns.Add("ValorPD", typeof(System.Decimal));
		    dt.Columns.Add("ValorPM", typeof(System.Decimal));
		    dt.Columns.Add("ValorPT", typeof(System.Decimal));
		    dt.Columns.Add("ValorPW", typeof(System.Decimal));
		    dt.Columns.Add("ValorPQ", typeof(System.Decimal));
		    dt.Columns.Add("ValorPS", typeof(System.Decimal));
		    dt.Columns.Add("ValorPSB", typeof(System.Decimal));
		    return dt;
		}
		
		/// <summary>
		/// Builds the "Result" table keyed by Ano and Semana, with one integer column per weekday
		/// from Domingo to Sabado.
		/// </summary>
		private DataTable TabelaDias()
		{
		    DataTable dt = new DataTable("Result");
		    dt.PrimaryKey = new [] {
		        dt.Columns.Add("Ano", typeof(System.Int32)),
		        dt.Columns.Add("Semana", typeof(System.Int32))
		    };
		    dt.Columns.Add("Domingo", typeof(System.Int32));
		    dt.Columns.Add("Segunda", typeof(System.Int32));
		    dt.Columns.Add("Terca", typeof(System.Int32));
		    dt.Columns.Add("Quarta", typeof(System.Int32));
		    dt.Columns.Add("Quinta", typeof(System.Int32));
		    dt.Columns.Add("Sexta", typeof(System.Int32));
		    dt.Columns.Add("Sabado", typeof(System.Int32));
		    return dt;
		}
		/// <summary>
		/// Pending amount is total receivable minus principal received plus the renegotiated
		/// receivable. Example: 1000 - 400 + 50 gives 650.
		/// </summary>
		private decimal RetornaValorPendente(DocumentosReceber dcAux)
		{
			return dcAux.TotalaReceber - dcAux.TotalPrincipalRecebido+dcAux.TotalaReceberRenegociado;
		}
	}
}
