/*
 * Builds a weekly report that sets expected cash flow against actual cash flow for the current
 * company and returns it as a DataSet with three tables. The first table is a calendar grid with
 * one row per year and week, holding the day of the month under each weekday column. The second
 * table sums amounts per year, week and nature description into one column per weekday. Expected
 * amounts come from settled receivable documents and scheduled commitments, and actual amounts
 * come from bank documents. The third table is filled by InserirValoresAdicionais. Every lookup in
 * the two grids goes through CalcularSemana, so rows only match when the week numbering is the
 * same.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Collections;
using Brabevex.Server;
using PelsaZa.SGE.Entidade;
namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv
{
	#region control ControleRelatorio
	///<summary>
	///Classe de controle que representa o caso de uso Fluxo de Caixa Realizado x Previsto
	///</summary>
	public partial class ControleRelatorio : 
		Brabevex.Server.Control.BrabevexControlSv
	{
	
		/// <summary>
		/// Builds the expected-versus-actual DataSet for the days from dataini through datafim,
		/// counting only the date part of each bound. tipofluxo is not used for filtering here. It
		/// is only passed on to RecuperarValorPagar and InserirValoresAdicionais. The result always
		/// holds the same three tables, in the same order, even when no documents match; the tables
		/// then have no value rows.
		/// </summary>
		public DataSet PrevistoVsRealizado(DateTime dataini, DateTime datafim, string tipofluxo)
		{
			// The DataSet is named "Result". Its tables are added at the end in a fixed order
			// (days, expected/actual, additional values), so callers that read the tables by index
			// depend on that order.
			DataSet ret = new DataSet("Result");       
			// Calendar grid. The Rows.Find call below passes two key values (year and week), so
			// this table must have exactly those two primary-key columns, in that order, or Find
			// throws.
			DataTable tabelaDias = TabelaDias();
			// Value grid. Every Find on it passes year, week and nature description, so its
			// primary key must be those three columns in that order.
			DataTable tabelaValoresPrevistoRealizado = TabelaValoresPrevistoRealizado();
			DataTable tabelaValoresAdicionais = TabelaValoresAdicionais();

			// Holds the receiving agent's credit days for each received document. It is a double
			// because DateTime.AddDays takes a double.
			double diasCredito;
			DateTime dataReferencia;
			// i and f drop the time of day, so the day loop runs once per calendar day, with both
			// ends included. If datafim is earlier than dataini, the loop does not run and the
			// calendar grid stays empty.
			DateTime i = dataini.Date;
			DateTime f = datafim.Date;
			DataRow linhaDias;

			//Inicializa os dias...
			while(i <= f)
			{
				// inserir records whether the row came from NewRow and still has to be added to
				// the table. It must be reset on every pass, or a row found by Find would be added
				// a second time.
				inserir = false;
				// All days of one week share a row. The first day of a week creates the row, and
				// later days fill in their own weekday column on that same row. The year comes
				// from the day itself, so when a week crosses the end of a year, its days are
				// split into two rows with different Ano values.
				linhaDias = tabelaDias.Rows.Find(new object[] { i.Year, CalcularSemana(i) });
				if(linhaDias == null)
				{
					linhaDias = tabelaDias.NewRow();
					inserir = true;
				}
				else
				{
					// Rows found by Find are put in edit mode before they change. Reading a column
					// during the edit returns the value just written, so adding to a cell keeps
					// working while the row stays in edit.
					linhaDias.BeginEdit();
				}
            
				// Ano and Semana are written again even on a row that already exists. The values
				// are the same as the key that found it, so the key does not change.
				linhaDias["Ano"] = i.Year;
				linhaDias["Semana"] = CalcularSemana(i);
				// Each weekday column stores only the day of the month. For example, a Wednesday
				// that falls on day 12 sets Quarta to 12. Columns for weekdays outside the range
				// stay DBNull.
				switch(i.DayOfWeek)
				{
					case DayOfWeek.Sunday:
					{
						linhaDias["Domingo"] = i.Day;
						break;
					}
					case DayOfWeek.Monday:
					{
						linhaDias["Segunda"] = i.Day;
						break;
					}
					case DayOfWeek.Tuesday:
					{
						linhaDias["Terca"] = i.Day;
						break;
					}
					case DayOfWeek.Wednesday:
					{
						linhaDias["Quarta"] = i.Day;
						break;
					}
					case DayOfWeek.Thursday:
					{
						linhaDias["Quinta"] = i.Day;
						break;
					}
					case DayOfWeek.Friday:
					{
						linhaDias["Sexta"] = i.Day;
						break;
					}
					case DayOfWeek.Saturday:
					{
						linhaDias["Sabado"] = i.Day;
						break;
					}
				}
				// A new row is added only after all of its columns are set, so the primary-key
				// check sees the full Ano/Semana pair.
				if(inserir)
				{
					tabelaDias.Rows.Add(linhaDias);
				}
				// Moves forward one whole day. Since i has no time part, it always lands on
				// midnight of the next date and stops once it passes f.
				i = i.AddDays(1);
			}
			// ---------------------------------------------------------------------
			// Insere os documentos recebidos (efetivado ou realizados) formando os
			// valores previstos.
			// ---------------------------------------------------------------------         
			PelsaZa.SGE.Entidade.DocumentosRecebidos listadocsrealizados = new PelsaZa.SGE.Entidade.DocumentosRecebidos(this.brabevexPb);
			// Only receipt types with FilterByIngresso(true) are used to filter the received
			// documents below.
			PelsaZa.SGE.Entidade.TiposRecebimentos tiporecebimentofiltro = new PelsaZa.SGE.Entidade.TiposRecebimentos(this.brabevexPb);
			PelsaZa.SGE.Entidade.StatusDocumentosReceber situacaodocreceber = new PelsaZa.SGE.Entidade.StatusDocumentosReceber(this.brabevexPb);
			PelsaZa.SGE.Entidade.TiposDocumentos tipodocumentofluxo = new PelsaZa.SGE.Entidade.TiposDocumentos(this.brabevexPb); 
            
			// Each entity collection is set up the same way: filters are added first, and LoadSet
			// then fetches the records. The receipt types and document types are loaded here
			// because the collections that filter on them need them loaded first.
			tiporecebimentofiltro.FilterByIngresso(true);
			tiporecebimentofiltro.LoadSet();

			// Both flags must be set on a document type. That same loaded set filters the received
			// documents and also the documents behind the commitments, so both kinds of expected
			// amount follow the same document types.
			tipodocumentofluxo.FilterByGerarFluxoCaixa(true);
			tipodocumentofluxo.FilterByGerarApuracao(true);			
			tipodocumentofluxo.LoadSet();

            // One status object is loaded in turn for each of the status codes "RP", "PD" and
            // "EB". Each loaded status joins the filter with "and" the first time and "or" after
            // that. The number arguments differ between the first call, the middle call and the
            // last call.
            situacaodocreceber.Codigo = "RP";
			situacaodocreceber.Load();
            listadocsrealizados.FilterByStatusDocumento(0, "and", 1, "=", situacaodocreceber);
			// Clear runs before the next Codigo is set, so each Load starts from an empty status
			// object.
			situacaodocreceber.Clear();
            situacaodocreceber.Codigo = "PD";
			situacaodocreceber.Load();
            listadocsrealizados.FilterByStatusDocumento(0, "or", 0, "=", situacaodocreceber);
			situacaodocreceber.Clear();
            situacaodocreceber.Codigo = "EB";
			situacaodocreceber.Load();
            listadocsrealizados.FilterByStatusDocumento(0, "or", 0, "=", situacaodocreceber , 1);
			// The current company is read from the session's CustomValue, which is cast to a
			// Hashtable under the key "EmpresaCorrente". The same lookup is repeated for the
			// commitment documents and the bank documents, so all three sources are limited to one
			// company.
			listadocsrealizados.FilterByEmpresaDocumento(((Hashtable) base.Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
			listadocsrealizados.FilterByFiltroTipoRecebimento (tiporecebimentofiltro);
			listadocsrealizados.FilterByTipoDocumentoDocumento(tipodocumentofluxo);
			// The documents come sorted by settlement date. The sums below do not depend on that
			// order, because each amount is simply added to its cell.
			listadocsrealizados.SortByDataQuitacao(false);
            // The lower bound takes the date-only part of dataini. The upper bound takes the
            // date-only f. Together they select settlement dates from dataini through datafim,
            // inclusive.
            listadocsrealizados.FilterByDataQuitacao(0, "", 1, ">=", dataini.Date);
			// These date bounds apply to the settlement date before the credit days are added. A
			// document settled near datafim can therefore be counted in a week after datafim, and
			// that week has no matching row in the calendar grid.
			listadocsrealizados.FilterByDataQuitacao(0, "and", 0, "<=", f, 1);
			listadocsrealizados.LoadSet();
			// ---------------------------------------------------------------------

			// ---------------------------------------------------------------------
			// Insere os documentospendentes ou efetivado formando os valores 
			// previstos.
			// ---------------------------------------------------------------------         
			PelsaZa.SGE.Entidade.Documentos docfiltro = new PelsaZa.SGE.Entidade.Documentos(this.brabevexPb);
			// Commitments are found in two steps. First come the company's documents of the
			// selected document types, and then only the commitments that belong to those
			// documents.
			PelsaZa.SGE.Entidade.Compromissos previsaofluxo = new PelsaZa.SGE.Entidade.Compromissos(this.brabevexPb);
			
			docfiltro.FilterByTipoDocDocumento(tipodocumentofluxo);
			docfiltro.FilterByFiltroEmpresa(((Hashtable) base.Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
			docfiltro.LoadSet();
            			
			previsaofluxo.FilterByDocumentoCompromisso(docfiltro);
            // The range filter is on the forecast date itself. Only VerificaDiaUtil moves that
            // date afterwards, because commitments get no credit days.
            previsaofluxo.FilterByDataPrevisao(0, "", 1, ">=", dataini.Date);
			previsaofluxo.FilterByDataPrevisao(0, "and", 0, "<=", f, 1);
			previsaofluxo.LoadSet();
            			
			// Bank documents are found in a chain. Account types with FilterByGerarFluxo(true)
			// give the cash accounts, and those cash accounts give the bank documents. Any account
			// whose type does not have that flag adds nothing to the actual amounts.
			PelsaZa.SGE.Entidade.ContasCaixas contafluxos = new PelsaZa.SGE.Entidade.ContasCaixas(this.brabevexPb);
			PelsaZa.SGE.Entidade.TiposConta tipocontafluxos = new PelsaZa.SGE.Entidade.TiposConta(this.brabevexPb);
			PelsaZa.SGE.Entidade.DocumentosBancos listadocbc = new PelsaZa.SGE.Entidade.DocumentosBancos(this.brabevexPb);
						
			tipocontafluxos.FilterByGerarFluxo(true);
			tipocontafluxos.LoadSet();
			contafluxos.FilterByTipoCT(tipocontafluxos);
			contafluxos.LoadSet();
			
			listadocbc.FilterByContaCaixaDocumento(contafluxos);
			listadocbc.FilterByFiltroEmpresa(((Hashtable) base.Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
            // Unlike the other two sources, the launch-date bounds here use a two-argument filter.
            // The lower bound drops the time of dataini, and the upper bound is the date-only f.
            listadocbc.FilterByDataLancamento(">=",dataini.Date);
            listadocbc.FilterByDataLancamento("<=",f);
            // Bank documents whose situation is "C" are left out, so none of their values reach
            // the actual columns.
            listadocbc.FilterBySituacao("<>","C");
            listadocbc.LoadSet();

			// First expected source. Each received document adds its amount to one weekday cell of
			// the row keyed by the shifted date's year and week and the document's nature
			// description.
			foreach(DocumentosReceber docreceber in listadocsrealizados)
			{
				// The first assignment to zero is replaced right away by the agent's value. It
				// only makes sure each document starts without the previous document's credit
				// days.
				diasCredito = 0;
				inserir = false;
				diasCredito = docreceber.FiltroAgenteRecebedor.DiasCredito;
				dataReferencia = docreceber.DataQuitacao;
				dataReferencia = dataReferencia.AddDays(diasCredito);
				// The reference date is the settlement date plus the agent's credit days, and
				// VerificaDiaUtil adjusts the result. For example, with 2 credit days a Friday
				// settlement becomes the Sunday after it, and then goes to VerificaDiaUtil. The
				// weekday column is chosen only after this adjustment.
				dataReferencia = VerificaDiaUtil(dataReferencia);
				// The nature description is part of the key. Two natures in the same week give two
				// rows, and documents that share a nature and a week add into one row.
				linhaDias = tabelaValoresPrevistoRealizado.Rows.Find(new object[] {dataReferencia.Year , this.CalcularSemana(dataReferencia), docreceber.NaturezaDocumentosReceber.Descricao});
				if(linhaDias == null)
				{
					linhaDias = tabelaValoresPrevistoRealizado.NewRow();
					inserir = true;
				}
				else
				{
					linhaDias.BeginEdit();
				}
            
				// Natureza and TipoNatureza are written on every pass. When several documents
				// share a row, the last one processed sets TipoNatureza.
				linhaDias["Ano"] = dataReferencia.Year;
				linhaDias["Semana"] = CalcularSemana(dataReferencia);
				linhaDias["Natureza"] = docreceber.NaturezaDocumentosReceber.Descricao;
				linhaDias["TipoNatureza"] = docreceber.NaturezaDocumentosReceber.Tipo;
        
				// The weekday column suffixes are D Sunday, M Monday, T Tuesday, W Wednesday, Q
				// Thursday, S Friday and SB Saturday. The realized columns below use the same
				// suffixes.
				switch(dataReferencia.DayOfWeek)
				{
					case DayOfWeek.Sunday:
					{
						// A cell starts as DBNull, so the first amount is stored as it is and
						// later amounts are added as decimals. For example, 100 and then 50 on the
						// same Wednesday for the same nature leave ValorPrevistoW at 150.
						if(linhaDias["ValorPrevistoD"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoD"] = this.RetornaValorPendente(docreceber);							
						}
						else
						{                  
							linhaDias["ValorPrevistoD"] = Convert.ToDecimal(linhaDias["ValorPrevistoD"]) + this.RetornaValorPendente(docreceber);							
						}
						break;
					}
					case DayOfWeek.Monday:
					{
						if(linhaDias["ValorPrevistoM"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoM"] = this.RetornaValorPendente(docreceber);							
						}
						else
						{                  
							linhaDias["ValorPrevistoM"] = Convert.ToDecimal(linhaDias["ValorPrevistoM"]) + this.RetornaValorPendente(docreceber);							
						}
						break;
					}
					case DayOfWeek.Tuesday:
					{
						if(linhaDias["ValorPrevistoT"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoT"] = this.RetornaValorPendente(docreceber);							
						}
						else
						{                  
							linhaDias["ValorPrevistoT"] = Convert.ToDecimal(linhaDias["ValorPrevistoT"]) + this.RetornaValorPendente(docreceber);							
						}
						break;
					}
					case DayOfWeek.Wednesday:
					{
						if(linhaDias["ValorPrevistoW"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoW"] = this.RetornaValorPendente(docreceber);							
						}
						else
						{                  
							linhaDias["ValorPrevistoW"] = Convert.ToDecimal(linhaDias["ValorPrevistoW"]) + this.RetornaValorPendente(docreceber);							
						}
						break;
					}
					case DayOfWeek.Thursday:
					{
						if(linhaDias["ValorPrevistoQ"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoQ"] = this.RetornaValorPendente(docreceber);							
						}
						else
						{                  
							linhaDias["ValorPrevistoQ"] = Convert.ToDecimal(linhaDias["ValorPrevistoQ"]) + this.RetornaValorPendente(docreceber);							
						}
						break;
					}
					case DayOfWeek.Friday:
					{
						if(linhaDias["ValorPrevistoS"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoS"] = this.RetornaValorPendente(docreceber);							
						}
						else
						{
							linhaDias["ValorPrevistoS"] = Convert.ToDecimal(linhaDias["ValorPrevistoS"]) + this.RetornaValorPendente(docreceber);							
						}
						break;
					}
					case DayOfWeek.Saturday:
					{
						if(linhaDias["ValorPrevistoSB"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoSB"] = this.RetornaValorPendente(docreceber);							
						}
						else
						{                  
							linhaDias["ValorPrevistoSB"] = Convert.ToDecimal(linhaDias["ValorPrevistoSB"]) + this.RetornaValorPendente(docreceber);							
						}
						break;
					}
				}
				// A row built by NewRow is added only here, after its key columns are set. The
				// next document with the same key then finds this row through Find and adds to it.
				if(inserir)
				{
					tabelaValoresPrevistoRealizado.Rows.Add(linhaDias);
				}
			}
			// ---------------------------------------------------------------------

			// ---------------------------------------------------------------------
			// Insere os itens da previsão de fluxo de caixa formando os valores 
			// previstos.
			// ---------------------------------------------------------------------

			foreach(Compromisso prevfluxo in previsaofluxo)
			{
				inserir = false;
				// Second expected source. It adds to the same grid and the same ValorPrevisto
				// columns as the received documents, so a week's expected cell can mix both
				// sources when the nature descriptions are equal.
				dataReferencia = VerificaDiaUtil(prevfluxo.DataPrevisao);
            
				// The nature comes from the commitment's parent document, through
				// DocumentoCompromisso.NaturezaDocumento, and not from the commitment itself.
				linhaDias = tabelaValoresPrevistoRealizado.Rows.Find(new object[] {dataReferencia.Year , this.CalcularSemana(dataReferencia), prevfluxo.DocumentoCompromisso.NaturezaDocumento.Descricao});
				if(linhaDias == null)
				{
					linhaDias = tabelaValoresPrevistoRealizado.NewRow();
					inserir = true;
				}
				else
				{
					linhaDias.BeginEdit();
				}
            
				linhaDias["Ano"] = dataReferencia.Year;
				linhaDias["Semana"] = CalcularSemana(dataReferencia);
				linhaDias["Natureza"] = prevfluxo.DocumentoCompromisso.NaturezaDocumento.Descricao;
				linhaDias["TipoNatureza"] = prevfluxo.DocumentoCompromisso.NaturezaDocumento.Tipo; 
						
				switch(dataReferencia.DayOfWeek)
				{
					case DayOfWeek.Sunday:
					{
						if(linhaDias["ValorPrevistoD"] == System.DBNull.Value)
						{
							// The amount comes from RecuperarValorPagar with fixed arguments (0,
							// false, "", 0). Only tipofluxo comes from the caller, so the amount
							// can vary by flow type.
							linhaDias["ValorPrevistoD"] = this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						else
						{                  
							linhaDias["ValorPrevistoD"] = Convert.ToDecimal(linhaDias["ValorPrevistoD"]) + this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						break;
					}
					case DayOfWeek.Monday:
					{
						if(linhaDias["ValorPrevistoM"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoM"] = this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						else
						{                  
							linhaDias["ValorPrevistoM"] = Convert.ToDecimal(linhaDias["ValorPrevistoM"]) + this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						break;
					}
					case DayOfWeek.Tuesday:
					{
						if(linhaDias["ValorPrevistoT"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoT"] = this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						else
						{                  
							linhaDias["ValorPrevistoT"] = Convert.ToDecimal(linhaDias["ValorPrevistoT"]) + this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						break;
					}
					case DayOfWeek.Wednesday:
					{
						if(linhaDias["ValorPrevistoW"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoW"] = this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						else
						{                  
							linhaDias["ValorPrevistoW"] = Convert.ToDecimal(linhaDias["ValorPrevistoW"]) + this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						break;
					}
					case DayOfWeek.Thursday:
					{
						if(linhaDias["ValorPrevistoQ"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoQ"] = this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						else
						{                  
							linhaDias["ValorPrevistoQ"] = Convert.ToDecimal(linhaDias["ValorPrevistoQ"]) + this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						break;
					}
					case DayOfWeek.Friday:
					{
						if(linhaDias["ValorPrevistoS"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoS"] = this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						else
						{                  
							linhaDias["ValorPrevistoS"] = Convert.ToDecimal(linhaDias["ValorPrevistoS"]) + this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						break;
					}
					case DayOfWeek.Saturday:
					{
						if(linhaDias["ValorPrevistoSB"] == System.DBNull.Value)
						{
							linhaDias["ValorPrevistoSB"] = this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						else
						{                  
							linhaDias["ValorPrevistoSB"] = Convert.ToDecimal(linhaDias["ValorPrevistoSB"]) + this.RecuperarValorPagar(prevfluxo, 0, false, "",0, tipofluxo);                     
						}
						break;
					}
				}
				if(inserir)
				{
					tabelaValoresPrevistoRealizado.Rows.Add(linhaDias);
				}
			}
			// ---------------------------------------------------------------------

			// ---------------------------------------------------------------------
			// Insere os pagamentos efetivados formando os valores realizados.
			// ---------------------------------------------------------------------
			PelsaZa.SGE.Entidade.Pagamentos listaPagamentos = new PelsaZa.SGE.Entidade.Pagamentos(this.brabevexPb);
			// Both lists are created once and reused for every bank document, with Clear called
			// before each new set of filters is applied.
			PelsaZa.SGE.Entidade.Recebimentos listaRecebimentos = new PelsaZa.SGE.Entidade.Recebimentos(this.brabevexPb);
			
			// Third source, the actual amounts. Each bank document goes to exactly one branch by
			// its Operacao code (3, 6, 7, or one of 4, 5, 2, 0, 1). A document with any other code
			// adds nothing. Actual amounts use the launch date as it is, with no credit days and
			// no VerificaDiaUtil.
			foreach(DocumentoBancos docbanco in listadocbc)
			{
				/* Pagamentos */
				if(docbanco.Operacao == 3)
				{
					// Operacao 3. The amount is not on the bank document itself. It comes from the
					// payments tied to it, and only payments marked paid and not cancelled are
					// summed.
					listaPagamentos.Clear();
					listaPagamentos.FilterByDocumentoBC(docbanco);
					listaPagamentos.FilterByPago(true);
					listaPagamentos.FilterByCancelado(false);
					listaPagamentos.LoadSet();

					foreach(Pagamento p in listaPagamentos)
					{
						inserir = false;
						// The week comes from the bank document's launch date, but the nature
						// comes from each payment's commitment document. Payments under one bank
						// document with different natures therefore go to different rows.
						linhaDias = tabelaValoresPrevistoRealizado.Rows.Find(new object[] {docbanco.DataLancamento.Year , this.CalcularSemana(docbanco.DataLancamento), p.CompromissoPagamento.DocumentoCompromisso.NaturezaDocumento.Descricao});
						if(linhaDias == null)
						{
							linhaDias = tabelaValoresPrevistoRealizado.NewRow();
							inserir = true;
						}
						else
						{
							linhaDias.BeginEdit();
						}
            
						linhaDias["Ano"] = docbanco.DataLancamento.Year;
						linhaDias["Semana"] = CalcularSemana(docbanco.DataLancamento);
						linhaDias["Natureza"] = p.CompromissoPagamento.DocumentoCompromisso.NaturezaDocumento.Descricao;
						linhaDias["TipoNatureza"] = p.CompromissoPagamento.DocumentoCompromisso.NaturezaDocumento.Tipo;

						// Every payment under a bank document lands in the same weekday column,
						// because only the bank document's launch date sets the day.
						switch(docbanco.DataLancamento.DayOfWeek)
						{
							case DayOfWeek.Sunday:
							{
								if(linhaDias["ValorRealizadoD"] == System.DBNull.Value)
								{
									// Each cell gets ValorAPagar after conversion to decimal. The
									// first payment in a cell sets it and later payments add to
									// it, the same way the expected cells are built.
									linhaDias["ValorRealizadoD"] = Convert.ToDecimal(p.ValorAPagar);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoD"] = Convert.ToDecimal(linhaDias["ValorRealizadoD"]) + Convert.ToDecimal(p.ValorAPagar);                     
								}
								break;
							}
							case DayOfWeek.Monday:
							{
								if(linhaDias["ValorRealizadoM"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoM"] = Convert.ToDecimal(p.ValorAPagar);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoM"] = Convert.ToDecimal(linhaDias["ValorRealizadoM"]) + Convert.ToDecimal(p.ValorAPagar);                     
								}
								break;
							}
							case DayOfWeek.Tuesday:
							{
								if(linhaDias["ValorRealizadoT"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoT"] = Convert.ToDecimal(p.ValorAPagar);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoT"] = Convert.ToDecimal(linhaDias["ValorRealizadoT"]) + Convert.ToDecimal(p.ValorAPagar);                     
								}
								break;
							}
							case DayOfWeek.Wednesday:
							{
								if(linhaDias["ValorRealizadoW"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoW"] = Convert.ToDecimal(p.ValorAPagar);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoW"] = Convert.ToDecimal(linhaDias["ValorRealizadoW"]) + Convert.ToDecimal(p.ValorAPagar);                     
								}
								break;
							}
							case DayOfWeek.Thursday:
							{
								if(linhaDias["ValorRealizadoQ"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoQ"] = Convert.ToDecimal(p.ValorAPagar);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoQ"] = Convert.ToDecimal(linhaDias["ValorRealizadoQ"]) + Convert.ToDecimal(p.ValorAPagar);                     
								}
								break;
							}
							case DayOfWeek.Friday:
							{
								if(linhaDias["ValorRealizadoS"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoS"] = Convert.ToDecimal(p.ValorAPagar);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoS"] = Convert.ToDecimal(linhaDias["ValorRealizadoS"]) + Convert.ToDecimal(p.ValorAPagar);                     
								}
								break;
							}
							case DayOfWeek.Saturday:
							{
								if(linhaDias["ValorRealizadoSB"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoSB"] = Convert.ToDecimal(p.ValorAPagar);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoSB"] = Convert.ToDecimal(linhaDias["ValorRealizadoSB"]) + Convert.ToDecimal(p.ValorAPagar);                     
								}
								break;
							}
						}
						if(inserir)
						{
							tabelaValoresPrevistoRealizado.Rows.Add(linhaDias);
						}
					}
				}
            
				/* Recebimentos */
				if(docbanco.Operacao == 6)
				{
					// Operacao 6. The receipts are found through the bank document's DocBaixa and
					// not through the bank document itself. Unlike payments, no paid or cancelled
					// filter is applied.
					listaRecebimentos.Clear();
					// Each receipt is grouped by the nature of its own receivable document
					// (DocumentoReceberRecebimento), so one bank document can add to several
					// nature rows in the same week.
					listaRecebimentos.FilterByDocumentoBaixaRecebimento(docbanco.DocBaixa);
					listaRecebimentos.LoadSet();

					foreach(Recebimento r in listaRecebimentos)
					{
						inserir = false;
						linhaDias = tabelaValoresPrevistoRealizado.Rows.Find(new object[] {docbanco.DataLancamento.Year , this.CalcularSemana(docbanco.DataLancamento), r.DocumentoReceberRecebimento.NaturezaDocumentosReceber.Descricao});
						if(linhaDias == null)
						{
							linhaDias = tabelaValoresPrevistoRealizado.NewRow();
							inserir = true;
						}
						else
						{
							linhaDias.BeginEdit();
						}
            
						linhaDias["Ano"] = docbanco.DataLancamento.Year;
						linhaDias["Semana"] = CalcularSemana(docbanco.DataLancamento);
						linhaDias["Natureza"] = r.DocumentoReceberRecebimento.NaturezaDocumentosReceber.Descricao;
						linhaDias["TipoNatureza"] = r.DocumentoReceberRecebimento.NaturezaDocumentosReceber.Tipo;
			
						switch(docbanco.DataLancamento.DayOfWeek)
						{
							case DayOfWeek.Sunday:
							{
								if(linhaDias["ValorRealizadoD"] == System.DBNull.Value)
								{
									// The actual receipt value is ValorRecebidoRecebimento as a
									// decimal. It goes into the same ValorRealizado columns as
									// payments, so a row sums both when they share a nature
									// description and a week.
									linhaDias["ValorRealizadoD"] = Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoD"] = Convert.ToDecimal(linhaDias["ValorRealizadoD"]) + Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								break;
							}
							case DayOfWeek.Monday:
							{
								if(linhaDias["ValorRealizadoM"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoM"] = Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoM"] = Convert.ToDecimal(linhaDias["ValorRealizadoM"]) + Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								break;
							}
							case DayOfWeek.Tuesday:
							{
								if(linhaDias["ValorRealizadoT"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoT"] = Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoT"] = Convert.ToDecimal(linhaDias["ValorRealizadoT"]) + Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								break;
							}
							case DayOfWeek.Wednesday:
							{
								if(linhaDias["ValorRealizadoW"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoW"] = Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoW"] = Convert.ToDecimal(linhaDias["ValorRealizadoW"]) + Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								break;
							}
							case DayOfWeek.Thursday:
							{
								if(linhaDias["ValorRealizadoQ"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoQ"] = Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoQ"] = Convert.ToDecimal(linhaDias["ValorRealizadoQ"]) + Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								break;
							}
							case DayOfWeek.Friday:
							{
								if(linhaDias["ValorRealizadoS"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoS"] = Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoS"] = Convert.ToDecimal(linhaDias["ValorRealizadoS"]) + Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								break;
							}
							case DayOfWeek.Saturday:
							{
								if(linhaDias["ValorRealizadoSB"] == System.DBNull.Value)
								{
									linhaDias["ValorRealizadoSB"] = Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								else
								{                  
									linhaDias["ValorRealizadoSB"] = Convert.ToDecimal(linhaDias["ValorRealizadoSB"]) + Convert.ToDecimal(r.ValorRecebidoRecebimento);                     
								}
								break;
							}
						}
						if(inserir)
						{
							tabelaValoresPrevistoRealizado.Rows.Add(linhaDias);
						}
					}
				}            
				
				/* Adição */
				if(docbanco.Operacao == 7)
				{
					// Operacao 7. The bank document's own Valor is used, and its nature comes from
					// the bank document's type through Tipo.NaturezaTipoDocumento.
					inserir = false;
					linhaDias = tabelaValoresPrevistoRealizado.Rows.Find(new object[] {docbanco.DataLancamento.Year , this.CalcularSemana(docbanco.DataLancamento), docbanco.Tipo.NaturezaTipoDocumento.Descricao});
					if(linhaDias == null)
					{
						linhaDias = tabelaValoresPrevistoRealizado.NewRow();
						inserir = true;
					}
					else
					{
						linhaDias.BeginEdit();
					}
            
					linhaDias["Ano"] = docbanco.DataLancamento.Year;
					linhaDias["Semana"] = CalcularSemana(docbanco.DataLancamento);
					linhaDias["Natureza"] = docbanco.Tipo.NaturezaTipoDocumento.Descricao;
					linhaDias["TipoNatureza"] = docbanco.Tipo.NaturezaTipoDocumento.Tipo;
			
					switch(docbanco.DataLancamento.DayOfWeek)
					{
						case DayOfWeek.Sunday:
						{
							if(linhaDias["ValorRealizadoD"] == System.DBNull.Value)
							{
								// The value is added as it is, with its sign unchanged, so any
								// sign convention comes from Valor itself.
								linhaDias["ValorRealizadoD"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoD"] = Convert.ToDecimal(linhaDias["ValorRealizadoD"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Monday:
						{
							if(linhaDias["ValorRealizadoM"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoM"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoM"] = Convert.ToDecimal(linhaDias["ValorRealizadoM"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Tuesday:
						{
							if(linhaDias["ValorRealizadoT"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoT"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{
								linhaDias["ValorRealizadoT"] = Convert.ToDecimal(linhaDias["ValorRealizadoT"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Wednesday:
						{
							if(linhaDias["ValorRealizadoW"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoW"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoW"] = Convert.ToDecimal(linhaDias["ValorRealizadoW"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Thursday:
						{
							if(linhaDias["ValorRealizadoQ"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoQ"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoQ"] = Convert.ToDecimal(linhaDias["ValorRealizadoQ"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Friday:
						{
							if(linhaDias["ValorRealizadoS"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoS"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoS"] = Convert.ToDecimal(linhaDias["ValorRealizadoS"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Saturday:
						{
							if(linhaDias["ValorRealizadoSB"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoSB"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoSB"] = Convert.ToDecimal(linhaDias["ValorRealizadoSB"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
					}
					if(inserir)
					{
						tabelaValoresPrevistoRealizado.Rows.Add(linhaDias);
					}
				}

				/* Retirada, Transferência, Ajuste, Disp. Antecipado, Crédito Tarifa */
				if(docbanco.Operacao == 4 || docbanco.Operacao == 5 || docbanco.Operacao == 2 || docbanco.Operacao == 0  || docbanco.Operacao == 1)
				{
					// Operacao 4, 5, 2, 0 and 1 follow the same steps as code 7: the bank
					// document's own Valor, grouped by the nature of its type. Those two branches
					// must be kept in step when either one changes.
					inserir = false;
					// Rows here use the same three-part key as every other source. A nature
					// description that also appears among payments or receipts in the same week
					// goes into the same row and is summed together.
					linhaDias = tabelaValoresPrevistoRealizado.Rows.Find(new object[] {docbanco.DataLancamento.Year , this.CalcularSemana(docbanco.DataLancamento), docbanco.Tipo.NaturezaTipoDocumento.Descricao});
					if(linhaDias == null)
					{
						linhaDias = tabelaValoresPrevistoRealizado.NewRow();
						inserir = true;
					}
					else
					{
						linhaDias.BeginEdit();
					}
            
					linhaDias["Ano"] = docbanco.DataLancamento.Year;
					linhaDias["Semana"] = CalcularSemana(docbanco.DataLancamento);
					linhaDias["Natureza"] = docbanco.Tipo.NaturezaTipoDocumento.Descricao;
					linhaDias["TipoNatureza"] = docbanco.Tipo.NaturezaTipoDocumento.Tipo;
	
					switch(docbanco.DataLancamento.DayOfWeek)
					{
						case DayOfWeek.Sunday:
						{
							if(linhaDias["ValorRealizadoD"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoD"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoD"] = Convert.ToDecimal(linhaDias["ValorRealizadoD"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Monday:
						{
							if(linhaDias["ValorRealizadoM"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoM"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoM"] = Convert.ToDecimal(linhaDias["ValorRealizadoM"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Tuesday:
						{
							if(linhaDias["ValorRealizadoT"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoT"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{
								linhaDias["ValorRealizadoT"] = Convert.ToDecimal(linhaDias["ValorRealizadoT"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Wednesday:
						{
							if(linhaDias["ValorRealizadoW"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoW"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoW"] = Convert.ToDecimal(linhaDias["ValorRealizadoW"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Thursday:
						{
							if(linhaDias["ValorRealizadoQ"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoQ"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoQ"] = Convert.ToDecimal(linhaDias["ValorRealizadoQ"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Friday:
						{
							if(linhaDias["ValorRealizadoS"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoS"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoS"] = Convert.ToDecimal(linhaDias["ValorRealizadoS"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
						case DayOfWeek.Saturday:
						{
							if(linhaDias["ValorRealizadoSB"] == System.DBNull.Value)
							{
								linhaDias["ValorRealizadoSB"] = Convert.ToDecimal(docbanco.Valor) ;                     
							}
							else
							{                  
								linhaDias["ValorRealizadoSB"] = Convert.ToDecimal(linhaDias["ValorRealizadoSB"]) + Convert.ToDecimal(docbanco.Valor);                     
							}
							break;
						}
					}
					if(inserir)
					{
						tabelaValoresPrevistoRealizado.Rows.Add(linhaDias);
					}
				}
			}

			// Insere os valores adicionais
			tabelaValoresAdicionais = InserirValoresAdicionais(tabelaValoresAdicionais, dataini, datafim, tipofluxo);
						
			// At this point every NewRow has been added. Rows found with Find may still be in edit
			// mode, but their current values are the accumulated ones.
			ret.Tables.Add(tabelaDias); 
			ret.Tables.Add(tabelaValoresPrevistoRealizado); 
			ret.Tables.Add(tabelaValoresAdicionais); 
			return ret;
		}

   		
	}
	#endregion	 
}
