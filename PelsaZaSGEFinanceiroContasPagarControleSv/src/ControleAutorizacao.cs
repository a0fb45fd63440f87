/*
 * Reads and cancels payment authorizations for commitments. RecuperarAutorizacoes loads the
 * commitments whose ids it receives, then their authorizations, and hands them to
 * FormatarAutorizacoes, which flattens them into a five-column DataTable. The two
 * CancelarAutorizacoes overloads share one path. The commitment overload gathers its authorization
 * ids into a table keyed "0", "1", … and passes it to the id overload. That overload resets each
 * linked commitment, logs a history entry and deletes the authorization. When the payables
 * configuration has AutorizacaoMultipla set, both reading and cancelling are limited to
 * authorizations of the current responsible.
 */
using System;
using System.Data;
using Brabevex.Context;
using Brabevex.Server.Persistence;
using Brabevex.Collections;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
	public class ControleAutorizacao: Brabevex.Server.Control.BrabevexControlSv
	{
		public ControleAutorizacao( BrabevexPersistenceBroker brabevexPbk ): base( brabevexPbk )
		{
		}

		/// <summary>
		/// The id table must use consecutive text keys "0" to "Count-1", since each value is read
		/// by an index converted to a string. With an empty table no filter or load runs before
		/// FormatarAutorizacoes is called.
		/// </summary>
		public DataSet RecuperarAutorizacoes( BrabevexHashTable idsCompromissos )
		{
			Compromissos compromissos = new Compromissos( this.brabevexPb );
			AutorizacoesCompromissos autorizacoes = new AutorizacoesCompromissos( this.brabevexPb );
			ConfiguracaoContasPagar configuracao = new ConfiguracaoContasPagar( brabevexPb );
			configuracao.Load();

			PelsaZa.SGE.ControleSv.ControleResponsavel controleresp = new PelsaZa.SGE.ControleSv.ControleResponsavel( brabevexPb );

			if( idsCompromissos.Count > 0 )
			{
				if( idsCompromissos.Count == 1 )
				{
					compromissos.FilterByAutoId( idsCompromissos[0.ToString()] );
				}
				else if( idsCompromissos.Count > 1 )
				{
					// Several ids become an OR chain. The first call carries 1 in its third
					// argument, the last call carries 1 in its final argument, and the middle
					// calls carry 0 in both. For three ids the loop runs once (i = 1), so keys
					// "0", "1" and "2" each appear once; for two ids it runs zero times.
					compromissos.FilterByAutoId( 0, "OR", 1, "=", idsCompromissos[0.ToString()], 0 );
					for( int i = 1; i < idsCompromissos.Count-1; i++ )
					{
						compromissos.FilterByAutoId( 0, "OR", 0, "=", idsCompromissos[i.ToString()], 0 );
					}
					compromissos.FilterByAutoId( 0, "OR", 0, "=", idsCompromissos[Convert.ToString((idsCompromissos.Count - 1))], 1 );
				}
				compromissos.LoadSet();


				// These five selected attributes are the five that FormatarAutorizacoes reads for
				// each row.
				autorizacoes.SelectAutoId();
				autorizacoes.SelectCompromissoAutorizacao();
				autorizacoes.SelectData();
				autorizacoes.SelectValor();
				autorizacoes.SelectAutorizante();

				// With multiple authorization on, only authorizations given by the current
				// responsible are returned.
				if( configuracao.AutorizacaoMultipla )
				{
					autorizacoes.FilterByAutorizante( (PelsaZa.SGE.Entidade.Responsavel)controleresp.ResponsavelCorrente  );
				}
				
				// Authorizations are limited to the commitments loaded above, so this must follow
				// compromissos.LoadSet.
				autorizacoes.FilterByCompromissoAutorizacao( compromissos );
				autorizacoes.SortByCompromissoAutorizacao();
				autorizacoes.SortByData();
				autorizacoes.LoadSet();
			}

			return FormatarAutorizacoes( autorizacoes );
		}

		/// <summary>
		/// Walks the collection's cursor from its current position until IsAfterLast, one row per
		/// authorization. Compromisso and Autorizante hold the PsFormat text of the related
		/// objects, not their ids.
		/// </summary>
		public DataSet FormatarAutorizacoes( AutorizacoesCompromissos autorizacoes )
		{
			DataSet setData = new DataSet();
			DataTable tabData = new DataTable( "Autorizacoes" );

			tabData.Columns.Add( "AutoId" );
			tabData.Columns.Add( "Compromisso" );
			tabData.Columns.Add( "Data", Type.GetType( "System.DateTime" ) );
			tabData.Columns.Add( "Valor", Type.GetType( "System.Decimal" ) );
			tabData.Columns.Add( "Autorizante" );

			object[] values = new object[5];
			while( !autorizacoes.IsAfterLast )
			{
				values[0] = autorizacoes.CurrentObject.AutoId;
				values[1] = ((BrabevexPersistentObject)autorizacoes.CurrentObject.CompromissoAutorizacao).PsFormat();
				values[2] = autorizacoes.CurrentObject.Data;
				values[3] = autorizacoes.CurrentObject.Valor;
				values[4] = ((BrabevexPersistentObject)autorizacoes.CurrentObject.Autorizante).PsFormat();
				// The values array is reused for every row; LoadDataRow copies it into a new row.
				// With no primary key each call appends, and false leaves the row in the Added
				// state.
				tabData.LoadDataRow( values, false );
				autorizacoes.MoveNext();
			}
			setData.Tables.Add( tabData );
			return setData;
		}
		
		/// <summary>
		/// Keys come from the table's running Count, so they are "0", "1", … exactly as the id
		/// overload reads them.
		/// </summary>
		public void CancelarAutorizacoes( Compromisso compromisso )
		{

			AutorizacoesCompromissos autorizacoes = new AutorizacoesCompromissos( this.brabevexPb );
			autorizacoes.FilterByCompromissoAutorizacao( compromisso );
			autorizacoes.LoadSet();
			
			BrabevexHashTable AutorizacoesId = new BrabevexHashTable();
			foreach( AutorizacaoCompromisso autorizacao in autorizacoes )
			{
				AutorizacoesId.Add( Convert.ToString( AutorizacoesId.Count ), autorizacao.AutoId );
			}

			CancelarAutorizacoes( AutorizacoesId );
		}
		
		public void CancelarAutorizacoes(BrabevexHashTable idsAutorizacoes )
		{
			AutorizacoesCompromissos autorizacoes = new AutorizacoesCompromissos( this.brabevexPb );
			ConfiguracaoContasPagar configuracao = new ConfiguracaoContasPagar( brabevexPb );
			PelsaZa.SGE.ControleSv.ControleEmpresa controleempresa = new PelsaZa.SGE.ControleSv.ControleEmpresa( brabevexPb );
			PelsaZa.SGE.ControleSv.ControleResponsavel controleresp = new PelsaZa.SGE.ControleSv.ControleResponsavel( brabevexPb );
			
			// Authorizer configuration of the current company. Only its current row is read in the
			// loop below, which never moves it.
			ConfiguracoesAutorizantes configAutorizantes = new ConfiguracoesAutorizantes( this.brabevexPb );
			configAutorizantes.FilterByFiltroEmpresa( (PelsaZa.SGE.Entidade.Empresa)controleempresa.EmpresaCorrente );
			configAutorizantes.LoadSet();
			
			configuracao.Load();

			if( idsAutorizacoes.Count > 0 )
			{
				if( idsAutorizacoes.Count == 1 )
				{
					autorizacoes.FilterByAutoId( idsAutorizacoes[0.ToString()] );
				}
				else if( idsAutorizacoes.Count > 1 )
				{
					autorizacoes.FilterByAutoId( 0, "OR", 1, "=", idsAutorizacoes[0.ToString()], 0 );
					for( int i = 1; i < idsAutorizacoes.Count - 1; i++ )
					{
						autorizacoes.FilterByAutoId( 0, "OR", 0, "=", idsAutorizacoes[i.ToString()], 0 );
					}
					autorizacoes.FilterByAutoId( 0, "OR", 0, "=", idsAutorizacoes[Convert.ToString((idsAutorizacoes.Count - 1))], 1 );
				}

				if( configuracao.AutorizacaoMultipla )
				{
					autorizacoes.FilterByAutorizante( (PelsaZa.SGE.Entidade.Responsavel)controleresp.ResponsavelCorrente );
				}

				autorizacoes.LoadSet();

				foreach( AutorizacaoCompromisso autorizacao in autorizacoes )
				{
					// Edit precedes the changes and Update(true) writes them. The commitment loses
					// its authorized value and its Autorizacao flag.
					autorizacao.CompromissoAutorizacao.Edit();
					autorizacao.CompromissoAutorizacao.ValorAutorizado = 0;
					autorizacao.CompromissoAutorizacao.Autorizacao = false;
					

					if( configuracao.AutorizacaoMultipla )
					{
						// Only the profile flags that the current responsible holds are cleared. A
						// responsible matching both PerfilA and PerfilB clears both.
						if ( controleresp.VerificarPerfilResponsavel( controleresp.ResponsavelCorrente, configAutorizantes.CurrentObject.PerfilA ) )
						{
							 autorizacao.CompromissoAutorizacao.AutorizacaoPerfilA = false;
						}
						if ( controleresp.VerificarPerfilResponsavel( controleresp.ResponsavelCorrente, configAutorizantes.CurrentObject.PerfilB ) )
						{
							autorizacao.CompromissoAutorizacao.AutorizacaoPerfilB = false;
						}
					}
						
					autorizacao.CompromissoAutorizacao.Update( true );

					Documento documento = autorizacao.CompromissoAutorizacao.DocumentoCompromisso;
					// Logged before Delete, while Valor and the commitment's Parcela are still
					// readable. Valor is formatted as currency in the current culture.
					HistoricoDocumento.RegistrarOcorrencia( documento, "Foi cancelada a autorização de " + String.Format( System.Globalization.NumberFormatInfo.CurrentInfo, "{0:c}", autorizacao.Valor ) + " para pagamento do compromisso " + autorizacao.CompromissoAutorizacao.Parcela, this.brabevexPb );
					autorizacao.Delete();
				}
			}
		}		
	}
}
