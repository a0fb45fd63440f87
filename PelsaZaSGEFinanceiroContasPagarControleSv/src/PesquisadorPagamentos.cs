/*
 * Searches payments of the current company by optional criteria and returns them formatted by
 * ControlePagamento. PesquisarPagamentos builds separate collections for payments, payment types,
 * CDComplementares, commitments and documents. Each Filtrar helper adds its conditions, and then
 * the collections are linked: payments inner-join the payment types and the commitments,
 * commitments are limited by the documents, and payments are limited to those named by the loaded
 * CDComplementares rows. The ValorValido overloads decide what counts as given. A non-positive
 * number, an empty string, a null object, a row-less DataSet or a date on DateTime.MinValue leaves
 * its filter out.
 */
using System;
using System.Data;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Collections;

namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
	public class PesquisadorPagamentos : BrabevexControlSv
	{

		public PesquisadorPagamentos( BrabevexPersistenceBroker brabevexPbk )
			: base( brabevexPbk )
		{
		}

		private void FiltrarPagamentosPorCompromisso( Pagamentos pagamentos, Compromissos compromissos )
		{
			pagamentos.FilterByCompromissoPagamento( BRABEVEX_JOIN_TYPE.JOIN_TYPE_INNER, compromissos );
		}

		/// <summary>
		/// Reads the "Pagamento" column of the set loaded by FiltrarCDComplementar. If the set has
		/// no table or no rows, payments are not restricted by it.
		/// </summary>
		private void FiltrarPagamentosPorCDComplementares( Pagamentos pagamentos, CDComplementares cdComplementares )
		{
			DataSet lancamentos = cdComplementares.BrabevexObjectsSet;
			if( ( lancamentos.Tables.Count > 0 ) && ( lancamentos.Tables[0].Rows.Count > 0 ) )
			{
				string vString = GerarOperadorIN( lancamentos.Tables[0].Rows, "Pagamento" );
				int vUltimoId = System.Convert.ToInt32( lancamentos.Tables[0].Rows[lancamentos.Tables[0].Rows.Count - 1]["Pagamento"].ToString() );
				pagamentos.FilterByAutoID( 0, "", 0, vString, vUltimoId, 1 );
			}
		}

		private void FiltrarCompromissoPorDocumento( Documentos documentos, Compromissos compromissos )
		{
			compromissos.FilterByDocumentoCompromisso( documentos );
		}
		
		private void FiltrarPagamentosPorDoctosBancarios( Pagamentos pagamentos, CDComplementares cdComplementares )
		{
		}
		
		
		private void SelecionarAtributosPagamento( Pagamentos pagamentos )
		{
			pagamentos.SelectAutoID();
			pagamentos.SelectCompromissoPagamento();
			pagamentos.SelectData();
			pagamentos.SelectNumero();
			pagamentos.SelectValorAPagar();
		}


		private void FiltrarPagamentoPorTipoPagamento( Pagamentos pagamentos, TiposPagamento tipospagamentos )
		{
			pagamentos.FilterByTipo( BRABEVEX_JOIN_TYPE.JOIN_TYPE_INNER, tipospagamentos );
		}

		
		/// <summary>
		/// The null check runs on the Object overload. After the cast, the DataSet overload runs
		/// and requires a first table.
		/// </summary>
		private void FiltrarPagamentoPorCompromisso( Compromissos compromissos, Object FiltroCompromisso )
		{
			if( ValorValido( FiltroCompromisso ) )
			{
				DataSet CompromissosNaPesquisa = (DataSet)FiltroCompromisso;
				if( ValorValido( CompromissosNaPesquisa ) )
				{
					string vString = GerarOperadorIN( CompromissosNaPesquisa.Tables[0].Rows, "AutoId" );
					int vUltimoId = System.Convert.ToInt32( CompromissosNaPesquisa.Tables[0].Rows[CompromissosNaPesquisa.Tables[0].Rows.Count - 1]["AutoId"].ToString() );
					compromissos.FilterByAutoId( ( 0 ), "", ( 0 ), vString, vUltimoId, ( 1 ) );
				}
			}
		}

		/// <summary>
		/// With both dates the first call gets 1 in its third slot and the second gets "And" with 1
		/// in its last slot. The result is payments with date &gt;= start and date &lt;= end. With
		/// only one date, a single comparison with an empty logical operator and zeros is added.
		/// </summary>
		private void FiltrarPagamentoPorData( Pagamentos pagamentos, DateTime datainicio, DateTime datafinal )
		{
			short vValorAuxiliar = 0;
			string vOperadorLogicoDataInicial = "";
			if( ValorValido( datainicio ) )
			{
				if( ValorValido( datafinal ) )
				{
					vOperadorLogicoDataInicial = "And";
					vValorAuxiliar = 1;
				}
				pagamentos.FilterByData( 0, "", vValorAuxiliar, ">=", datainicio, 0 );
			}
			if( ValorValido( datafinal ) )
			{
				pagamentos.FilterByData( 0, vOperadorLogicoDataInicial, 0, "<=", datafinal, vValorAuxiliar );
			}
		}

		private void FiltrarPagamentoPorValor( Pagamentos pagamentos, decimal valor )
		{
			if( ValorValido( valor ) )
			{
				pagamentos.FilterByValorAPagar( valor );
			}
		}


		/// <summary>
		/// "E" filters on Egresso true and "N" on false. Any other value, including null, which
		/// passes the string check, adds no filter.
		/// </summary>
		private void FiltrarPagamentoPorEgresso( TiposPagamento tipospagamentos, string TratamentoEgresso )
		{
			if( ValorValido( TratamentoEgresso ) )
			{
				switch( TratamentoEgresso )
				{
					case "E":
						tipospagamentos.FilterByEgresso( true );
						break;
					case "N":
						tipospagamentos.FilterByEgresso( false );
						break;
				}
			}
		}

		/// <summary>
		/// Loads CDComplementares only when the type search finds at least one type; otherwise its
		/// set stays as built.
		/// </summary>
		private void FiltrarCDComplementar( CDComplementares cdComplementares, Object FiltroTipoCDComplementar )
		{
			if( ValorValido( FiltroTipoCDComplementar ) )
			{
				cdComplementares.SelectPagamentoLancamento( "Pagamento" );

				PerquisadorTipoCDComplementares vControlePesquisadorTipo = new PerquisadorTipoCDComplementares(this.brabevexPb );
				TiposCDComplementar tipocdcomplementar = vControlePesquisadorTipo.PesquisarTipoCDComplementar( (DataSet)FiltroTipoCDComplementar );

				if( !tipocdcomplementar.IsAfterLast )
				{
					cdComplementares.FilterByTipo( tipocdcomplementar );
					cdComplementares.LoadSet();
				}
			}
		}

		private void FiltrarDoctosBancarios( Pagamentos pagamentos, Object FiltroDoctosBancarios )
		{
			if( ValorValido( FiltroDoctosBancarios ) )
			{
				DataSet vDoctosBancariosNaPesquisa = (DataSet)FiltroDoctosBancarios;
				if( ValorValido( vDoctosBancariosNaPesquisa ) )
				{
					string vString = GerarOperadorIN( vDoctosBancariosNaPesquisa.Tables[0].Rows, "AutoId" );
					int vUltimoId = System.Convert.ToInt32( vDoctosBancariosNaPesquisa.Tables[0].Rows[vDoctosBancariosNaPesquisa.Tables[0].Rows.Count - 1]["AutoId"].ToString() );
				}
			}
		}

		/// <summary>
		/// Restricts the documents collection, which is later used to limit commitments.
		/// </summary>
		private void FiltrarAdiantamento( Documentos documentos, Object FiltroAdiantamento )
		{
			if( ValorValido( FiltroAdiantamento ) )
			{ 
				DataSet vFiltroAdiantamento = (DataSet)FiltroAdiantamento;
				if( ValorValido( vFiltroAdiantamento ) )
				{
					string vString = GerarOperadorIN( vFiltroAdiantamento.Tables[0].Rows, "AutoId" );
					int vUltimoId = System.Convert.ToInt32( vFiltroAdiantamento.Tables[0].Rows[vFiltroAdiantamento.Tables[0].Rows.Count - 1]["AutoId"].ToString() );
					documentos.FilterByAutoId( ( 0 ), "", ( 0 ), vString, vUltimoId, ( 1 ) );
				}
			}
		}

		/// <summary>
		/// Same text as the other GerarOperadorIN: every id but the last, each followed by " , ".
		/// The caller passes the last id on its own.
		/// </summary>
		private string GerarOperadorIN( DataRowCollection listaIds, string nomeCampo )
		{
			string vString = "IN (";
			for( int vI = 0; vI < ( listaIds.Count - 1 ); vI++ )
			{
				vString += System.Convert.ToInt32( listaIds[vI][nomeCampo].ToString() ).ToString() + " , ";
			}
			return vString;
		}

		public DataSet PesquisarPagamentos(int idTipoPagamento, Object FiltroCompromissos, DateTime DataInicialPagamento, DateTime DataFimPagamento, decimal ValorPagamento, 
			                               string TratamentoEgresso, Object FiltroTipoCDComplementar, Object FiltroDoctosBancarios, Object FiltroAdiantamento)
		{
			Pagamentos vPagamentos = new Pagamentos(this.brabevexPb);
			TiposPagamento vTiposPagamentos = new TiposPagamento(this.brabevexPb);
			ControlePagamento vControlePagamento = new ControlePagamento(this.brabevexPb);
			CDComplementares vCDComplementares = new CDComplementares(this.brabevexPb);
			Compromissos vCompromissos = new Compromissos(this.brabevexPb);
			Documentos vDoctosBancarios = new Documentos(this.brabevexPb);
			
			SelecionarAtributosPagamento( vPagamentos);
			// The company comes from the session value "EmpresaCorrente" and is applied to every
			// search.
			vPagamentos.FilterByFiltroEmpresa(((Brabevex.Context.BrabevexSessionContext)this.Thread.Session).CustomValue["EmpresaCorrente"]);
			
			FiltrarPagamentoPorCompromisso(vCompromissos, FiltroCompromissos);
			FiltrarPagamentoPorData(vPagamentos, DataInicialPagamento, DataFimPagamento);
			FiltrarPagamentoPorValor(vPagamentos, ValorPagamento);
			FiltrarPagamentoPorEgresso(vTiposPagamentos, TratamentoEgresso);
			FiltrarCDComplementar(vCDComplementares, FiltroTipoCDComplementar);
			FiltrarDoctosBancarios(vPagamentos, FiltroDoctosBancarios);
			FiltrarAdiantamento(vDoctosBancarios, FiltroAdiantamento);
			
			if( ValorValido(idTipoPagamento ) )
			{
				vTiposPagamentos.FilterByAutoID( idTipoPagamento );
			}
			// Must come after FiltrarCDComplementar, because it reads the set that method loaded.
			FiltrarPagamentosPorCDComplementares(vPagamentos, vCDComplementares);
			FiltrarPagamentoPorTipoPagamento(vPagamentos, vTiposPagamentos);
			// Commitments are limited by documents before payments join the commitments, so all
			// criteria are in place when LoadSet runs.
			FiltrarCompromissoPorDocumento(vDoctosBancarios, vCompromissos);
			FiltrarPagamentosPorCompromisso(vPagamentos, vCompromissos);
			vPagamentos.LoadSet();
			
			return vControlePagamento.FormatarPagamentos( vPagamentos );
		}
		
		/// <summary>
		/// Ids of zero or below mean no payment type filter.
		/// </summary>
		private bool ValorValido( int valor )
		{
			return ( valor > 0 );
		}

		private bool ValorValido( decimal valor )
		{
			return ( valor > 0 );
		}

		private bool ValorValido( string valor )
		{
			// Only the empty string is rejected; null passes.
			return ( valor != ( "" ) );
		}

		private bool ValorValido( Object valor )
		{
			return ( valor != null );
		}

		private bool ValorValido( DataSet valor )
		{
			// Expects at least one table; a table with no rows counts as not given.
			return ( valor.Tables[0].Rows.Count > 0 );
		}

		private bool ValorValido( DateTime valor )
		{
            // A default DateTime equals DateTime.MinValue, so its Date compares 0 and is treated
            // as absent. Any time on that first day is treated the same way.
            return ( ( valor.Date.CompareTo( DateTime.MinValue ) > 0 ) && ( valor.Date.CompareTo( DateTime.MaxValue) <= 0 ) );
		}
	}
}
