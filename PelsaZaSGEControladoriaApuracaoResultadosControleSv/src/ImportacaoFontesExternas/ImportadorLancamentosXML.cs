/*
 * Reads accounting entries from an XML string and then replaces the stored entries for the same
 * company and source system within the file's date range. LerArquivo walks the XML with a
 * forward-only reader. It takes the source system from the root's Sistema attribute and collects
 * one PseudoLancamento of raw strings per Lancamento element. Persistir stops if the source system
 * is missing or if the earliest date is on or before the block date. Otherwise it deletes and
 * reinserts inside one transaction, which any recorded failure rolls back.
 */
using PelsaZa.OfficeManager.DefinicoesGn;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using System;
using System.Collections;
using System.IO;
using System.Xml;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoFontesExternas
{
	public class ImportadorLancamentosXML : ImportadorArquivoExterno
	{
		/// <summary>
		/// Member names must match the XML child element names exactly, because LerArquivo maps
		/// elements to fields through Enum.IsDefined and Enum.Parse, which compare names
		/// case-sensitively.
		/// </summary>
		enum TagLancamento { Data, ContaApuracao, CentroResultado, Historico, ValorCompetencia, ValorCaixaPrevisto, ValorCaixaRealizado }

		/// <summary>
		/// Holds one entry as the unparsed text found in the XML. A field whose element was absent
		/// stays null, and all conversion happens in Persistir.
		/// </summary>
		struct PseudoLancamento
		{
			public string data;
			public string codigoContaApuracao;
			public string codigoCentroResultado;
			public string historico;
			public string valorCompetencia;
			public string valorCaixaPrevisto;
			public string valorCaixaRealizado;

			/// <summary>
			/// Being a struct method, this changes the caller's variable in place, which is why
			/// LerArquivo calls it directly on its local pl.
			/// </summary>
			public void Atribuir( TagLancamento tag, string valor )
			{
				switch ( tag )
				{
					case TagLancamento.CentroResultado:
						codigoCentroResultado = valor; break;
					case TagLancamento.ContaApuracao:
						codigoContaApuracao = valor; break;
					case TagLancamento.Data:
						data = valor; break;
					case TagLancamento.Historico:
						historico = valor; break;
					case TagLancamento.ValorCaixaPrevisto:
						valorCaixaPrevisto = valor; break;
					case TagLancamento.ValorCaixaRealizado:
						valorCaixaRealizado = valor; break;
					case TagLancamento.ValorCompetencia:
						valorCompetencia = valor; break;
				}
			}
		}

		public ImportadorLancamentosXML( BrabevexPersistenceBroker brabevexPb ) :
			base( brabevexPb )
		{
		}

		#region ImportadorArquivoExterno

		/// <summary>
		/// Lê o arquivo xml.
		/// </summary>
		/// <param name="dados"></param>
		/// <returns>Array list com pseudo itens.</returns>
		protected override ArrayList LerArquivo( string dados, out string sistemaOrigem )
		{
			XmlTextReader reader = null;
			ArrayList lista = new ArrayList();
			PseudoLancamento pl = new PseudoLancamento();

			sistemaOrigem = string.Empty;

			try
			{
				using ( StringReader stringReader = new StringReader( dados ) )
				{
					reader = new XmlTextReader( stringReader );
					reader.XmlResolver = null;

					bool avancou = false;
					while ( avancou || reader.Read() )
					{
						avancou = false;
						switch ( reader.NodeType )
						{
							case XmlNodeType.Element:
								if ( reader.Name.Equals( "LancamentosApuracao" ) )
								{
									sistemaOrigem = reader.GetAttribute( "Sistema" );
								}
								else if ( reader.Name.Equals( "Lancamento" ) )
								{
									// Starts a fresh record for each Lancamento, so values from
									// the previous entry are not carried over.
									pl = new PseudoLancamento();
								}
								else if ( Enum.IsDefined( typeof( TagLancamento ), reader.Name ) )
								{
									TagLancamento tag = (TagLancamento)Enum.Parse( typeof( TagLancamento ), reader.Name );
									// ReadElementString moves past the child's end tag, so the
									// loop handles the node it lands on without another Read.
									pl.Atribuir( tag, reader.ReadElementString() );
									avancou = true;
								}
								break;

							case XmlNodeType.EndElement:
								if ( reader.Name.Equals( "Lancamento" ) )
								{
									// Adding the struct to the ArrayList boxes a copy, so later
									// changes to pl do not alter entries already listed.
									lista.Add( pl );
								}
								break;
						}
					}
				}
			}
			catch ( Exception e )
			{
				// The original exception is rethrown after being raised on the thread, so a
				// malformed file aborts the import before Persistir runs, while the finally block
				// still closes the reader.
				this.Thread.Exception.Raise( "OfficeManager", 3, e.Message );
				throw;
			}
			finally
			{
				if ( reader != null )
					reader.Close();
			}

			return lista;
		}

		protected override void Persistir( ArrayList listaPseudoLancamentos, string sistemaOrigem )
		{
			// GetAttribute returns null when the root lacks Sistema, and a file with no root
			// element leaves the empty string set in LerArquivo; both stop the import here.
			if ( sistemaOrigem == null || sistemaOrigem.Equals( string.Empty ) )
				throw new ArgumentException( "Não foi possível determinar o sistema de origem. Verifique o arquivo XML." );

			// pegando lista negra
			Empresa empresa = new ControleEmpresa( brabevexPb ).EmpresaCorrente;
			string filtroEmpresa = empresa.Codigo;
			DateTime dataBloqueio = new ControleImportacao( brabevexPb ).ObterDataBloqueio();

			ControleContaResultado controleCR = new ControleContaResultado( brabevexPb );
			ControleCentroResultado controleCC = new ControleCentroResultado( brabevexPb );

			// calculando datas existentes no xml
			DateTime menorData = DateTime.MaxValue;
			DateTime maiorData = DateTime.MinValue;
			// Finds the window to replace: entries dated 03/01 and 28/01 make every stored entry
			// from 03/01 to 28/01 for this company and source system get deleted. Dates are parsed
			// with the current culture, and an unparsable date throws here, before any transaction
			// opens.
			foreach ( PseudoLancamento pseudoLancamento in listaPseudoLancamentos )
			{
				DateTime data = Convert.ToDateTime( pseudoLancamento.data );

				// por enquanto, o janela da importação é a mínima e máxima encontrada no xml
				if ( data < menorData )
					menorData = data;

				if ( Convert.ToDateTime( pseudoLancamento.data ) > maiorData )
					maiorData = data;
			}

			// Only the earliest date is checked against the block date; entries on or before the
			// block date make the whole file blocked, and the import stops.
			if ( menorData <= dataBloqueio )
			{
				this.Thread.Exception.Raise( "OfficeManager", 6,
					string.Format( "Lançamento bloqueado pela data limite da apuração - Data do lançamento: {0} - Data limite: {1}",
						menorData.ToShortDateString(), dataBloqueio.ToShortDateString() ) );
				throw new Exception( this.Thread.Exception.FullDescription );
			}

			bool commit = true;
			// Deletion and insertion share this transaction, so either both take effect or, after
			// any recorded failure, neither does.
			brabevexPb.BeginTransaction();

			// deleta lancamentos
			try
			{
				LancamentosDeApuracao lancamentos = new LancamentosDeApuracao( brabevexPb );
				lancamentos.FilterByData( ">=", menorData );
				lancamentos.FilterByData( "<=", maiorData );
				lancamentos.FilterByFiltroEmpresa( filtroEmpresa );
                lancamentos.FilterBySistemaExternoOrigem( sistemaOrigem );

				lancamentos.LoadSet();

				foreach ( LancamentoDeApuracao lancamento in lancamentos )
				{
					lancamento.Delete();
				}
			}
			catch ( Exception e )
			{
				// A delete failure is recorded, but the loop below still runs, so per-entry errors
				// from the same file are reported too before the rollback.
				commit = false;
				string msg = string.Format( "Não foi possível deletar os lançamentos de {0} até {1}. Verifique se há algum período processado.", menorData, maiorData );
				RegistrarErro( true, msg, e.Message, e );
			}

			// lançando
			foreach ( PseudoLancamento pseudoLancamento in listaPseudoLancamentos )
			{
				try
				{
					// recupera a conta de apuração pelo código reduzido
					ContaDeApuracao conta = null;
					// Any failure here, whether a non-numeric code or a throwing lookup, becomes
					// an InvalidOperationException naming the code, which the outer catch records.
					try
					{
						int codigo = Convert.ToInt32( pseudoLancamento.codigoContaApuracao );
						conta = controleCR.ObterContaApuracao( codigo );
					}
					catch
					{
						throw new InvalidOperationException( string.Format( "Código de conta de apuração inválido ou inexistente: {0}", pseudoLancamento.codigoContaApuracao ) );
					}

					// recupera o centro de resultado pelo código reduzido
					CentroResultado centro = null;
					try
					{
						int codigo = Convert.ToInt32( pseudoLancamento.codigoCentroResultado );
						centro = controleCC.ObterCentroResultado( codigo );
					}
					catch
					{
						throw new InvalidOperationException( string.Format( "Código de centro de resultado inválido ou inexistente: {0}", pseudoLancamento.codigoCentroResultado ) );
					}

					// grava
					LancamentoDeApuracao lancamento = new LancamentoDeApuracao( brabevexPb );
					lancamento.CreateNew();
					lancamento.Manual = false;
					lancamento.SistemaExternoOrigem = sistemaOrigem;
					lancamento.FiltroEmpresa = filtroEmpresa;
					lancamento.NamespaceObjeto = "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira";
					lancamento.NomeFormulario = "FrmLancamentoDeApuracao";
					lancamento.ContaLancamento = conta;
					lancamento.CentroLancamento = centro;
					lancamento.Data = Convert.ToDateTime( pseudoLancamento.data );
					lancamento.Historico = pseudoLancamento.historico;
					lancamento.ValorCompetencia = ParseDecimalAbs( pseudoLancamento.valorCompetencia );
					lancamento.ValorCaixaPrevisto = ParseDecimalAbs( pseudoLancamento.valorCaixaPrevisto );
					lancamento.ValorCaixaRealizado = ParseDecimalAbs( pseudoLancamento.valorCaixaRealizado );

					// The first Update saves the new record before AutoId is read. Edit and the
					// second Update then store that id in IdObjeto.
					lancamento.Update( true );
					lancamento.Edit();
					lancamento.IdObjeto = lancamento.AutoId;
					lancamento.Update();
				}
				catch ( Exception e )
				{
					commit = false;
					string msg = string.Format( "Não foi possível importar lançamento do dia {0}, conta {1}.", pseudoLancamento.data, pseudoLancamento.codigoContaApuracao );
					RegistrarErro( true, msg, e.Message, e );
				}
			}

			// finalizando
			if ( commit )
				brabevexPb.Transaction.Commit();
			else
				brabevexPb.Transaction.RollBack();

			brabevexPb.CloseTransaction();
		}

		#endregion
		#region Utilidades

		private decimal ParseDecimalAbs( string valueAsString )
		{
			// Dots are replaced by commas before converting with the current culture. Under a
			// comma-decimal culture, "-1234.56" becomes "-1234,56", parses as -1234.56 and returns
			// 1234.56. A null string throws, which Persistir records as an error for that entry.
			return Math.Abs( Convert.ToDecimal( valueAsString.Replace( '.', ',' ) ) );
		}

		#endregion
	}
}
