/*
 * Reads a semicolon-separated budget sheet for one result centre and adds its amounts to the
 * budgeted balance of each mapped account and period. LerArquivo scans line by line, using a
 * single header row to map date columns to indexes. It sums each code's absolute values per date,
 * then splits each sum across the accounts mapped to that external code. Persistir validates each
 * resulting item's account and periods and posts it in one transaction, which any failure rolls
 * back. The reading state lives in fields and is never cleared, so a second read on the same
 * instance finds the dates already loaded and throws at its header row.
 */
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using PelsaZa.OfficeManager.DefinicoesGn;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoFontesExternas
{
	public class ImportadorOrcamentoCSV : ImportadorArquivoExterno
	{
		/// <summary>
		/// There is no quote handling: LerLinha deletes quote characters and then splits, so a
		/// quoted field containing ';' becomes two fields.
		/// </summary>
		const char SPLITTER = ';';
		const int INDICE_COLUNA_CODIGO_EXTERNO = 0;

		struct PseudoItemOrcamento
		{
			public DateTime data;
			public int codigoContaApuracao;
			public decimal valorOrcado;

			public PseudoItemOrcamento( DateTime data, int codigoCA, decimal valor )
			{
				codigoContaApuracao = codigoCA;
				this.data = data;
				valorOrcado = valor;
			}
		}

		/// <summary>
		/// Cabecalho is the date row, and Valores is a row with a code and at least two more
		/// non-blank cells. Inutil is anything else, including the end of input.
		/// </summary>
		enum TipoLinha { Cabecalho, Valores, Inutil }

		StringReader reader = null;
		string[] cursorLinha = null;
		TipoLinha tipoLinhaAtual = TipoLinha.Inutil;

		CentroResultado centroResultado = null;
		/// <summary>
		/// Maps each header date to its column index; its Count also serves as the "header already
		/// read" flag checked by LeuDatas.
		/// </summary>
		Hashtable mapaColunasDatas = new Hashtable();
		/// <summary>
		/// Keyed by external code; each value is a Hashtable from date to the summed absolute
		/// amount over every row with that code.
		/// </summary>
		Hashtable dadosCompilados = new Hashtable();

		public ImportadorOrcamentoCSV( BrabevexPersistenceBroker brabevexPb, CentroResultado centro ) :
			base( brabevexPb )
		{
			if ( centro == null )
				throw new ArgumentNullException();

			centroResultado = centro;
		}

		#region Crivos

		private void CrivoConta( ContaDeApuracao conta )
		{
			if ( conta == null )
			{
				Thread.Exception.Raise( "OfficeManager", 5, "Conta de apuração não encontrada." );
				throw new Exception( Thread.Exception.FullDescription );
			}

			if ( conta.TipoDetalheTotalizador == "T" )
			{
				Thread.Exception.Raise( "OfficeManager", 5, "A conta de apuração não deve ser de tipo totalizadora." );
				throw new Exception( Thread.Exception.FullDescription );
			}
		}

		private void CrivoPeriodos( PeriodosApuracao periodos )
		{
			if ( periodos == null || !periodos.HasObjects )
			{
				Thread.Exception.Raise( "OfficeManager", 5, "Não foi encontrado um período de apuração para a data em questão. Cadastre o período antes de importar o orçamento." );
				throw new Exception( Thread.Exception.FullDescription );
			}
		}

		#endregion

		void DescobrirTipoLinha()
		{
			// Split always returns at least one element, so column 0 exists for any non-null line.
			// For example, "Cod.;Nome;01/2024" is a header, "4100;Vendas;1500" is a value row, and
			// ";;" is Inutil.
			if ( cursorLinha == null )
				tipoLinhaAtual = TipoLinha.Inutil;
			else if ( cursorLinha[INDICE_COLUNA_CODIGO_EXTERNO].StartsWith( "Cod." ) )
				tipoLinhaAtual = TipoLinha.Cabecalho;
			else if ( cursorLinha.Length > INDICE_COLUNA_CODIGO_EXTERNO + 2 &&
				      cursorLinha[INDICE_COLUNA_CODIGO_EXTERNO].Trim().Length > 0 &&
				      cursorLinha[INDICE_COLUNA_CODIGO_EXTERNO + 1].Trim().Length > 0 &&
				      cursorLinha[INDICE_COLUNA_CODIGO_EXTERNO + 2].Trim().Length > 0 )
				tipoLinhaAtual = TipoLinha.Valores;
			else
				tipoLinhaAtual = TipoLinha.Inutil;
		}

		private bool EhLinhaCabecalho()
		{
			return tipoLinhaAtual == TipoLinha.Cabecalho;
		}

		private bool EhLinhaValores()
		{
			return tipoLinhaAtual == TipoLinha.Valores;
		}

		private ItensMapamentosExternosContasApur EncontrarMapeamentos( string codigoExterno )
		{
			// Runs a query on every call, and LerArquivo calls it once per code and date, so a
			// code with twelve date columns is looked up twelve times.
			PlanoContasApuracao plano = new ControlePlanoContasApuracao( brabevexPb ).PlanoContasCorrente;

			MapamentosExternosContasApuracao mapa = new MapamentosExternosContasApuracao( brabevexPb );
			mapa.FilterByPlanoContas( plano );
			mapa.FilterByCodigoExterno( codigoExterno );

			ItensMapamentosExternosContasApur itens = new ItensMapamentosExternosContasApur( brabevexPb );
			itens.FilterByMapeamento( mapa );
			itens.LoadSet();

			if ( itens.HasObjects )
			{
				return itens;
			}

			// Nothing in LerArquivo catches this, so one unmapped code aborts the whole read.
			Thread.Exception.Raise( "OfficeManager", 2,
				string.Format( "Não foram encontradas contas de apuração de resultado para o código externo {0}.", codigoExterno ) );
			throw new Exception( Thread.Exception.FullDescription );
		}

		private void LancarItensOrcamentos( PeriodosApuracao periodos, CentroResultado centro, ContaDeApuracao conta, decimal valor )
		{
			// Every period found for the date receives the full value, not a share of it.
			foreach ( PeriodoApuracao periodo in periodos )
			{
				SaldoCalculadoNoPeriodo saldoCalculado = new SaldoCalculadoNoPeriodo( brabevexPb );
				saldoCalculado.CentroSaldo = centro;
				saldoCalculado.ClassificacaoRateio = "N";
				saldoCalculado.ContaSaldo = conta;
				saldoCalculado.FiltroEmpresa = ( string )( ( Hashtable )Thread.Session.CustomValue )[ "EmpresaCorrente" ];
				saldoCalculado.PeriodoSaldo = periodo;
				// Edits the balance when Exists reports a match, otherwise creates it; either way
				// the value is added with += rather than assigned.
				if ( saldoCalculado.Exists() )
					saldoCalculado.Edit();
				else
					saldoCalculado.CreateNew();
				// Decimal Math.Round rounds half to even, so 10.125 becomes 10.12 and 10.135
				// becomes 10.14.
				saldoCalculado.SaldoOrcado += Math.Round( valor, 2 );
				saldoCalculado.Update();
			}
		}

		#region Leituras do arquivo

		protected override ArrayList LerArquivo( string dados, out string sistemaOrigem )
		{
			if ( dados == null || dados == string.Empty )
				throw new ArgumentException();

			// a interface do arquivo externo deve retornar, mas neste método não propagamos como parâmetro de retorno
			sistemaOrigem = null;

			// lê o arquivo
			using ( reader = new StringReader( dados ) )
			{
				// When ReadLine returns null, the cursor becomes null and the type Inutil, and
				// TemMais ends the loop.
				do
				{
					LerLinha();
					DescobrirTipoLinha();

					if ( EhLinhaCabecalho() )
						LerDatas();
					else if ( EhLinhaValores() )
						LerValores();
				} while ( TemMais() );
			}

			// compila as informações e cria os pseudo itens
			ArrayList lista = new ArrayList();

			// Hashtable enumeration order is undefined, so the items are not produced in file
			// order.
			foreach ( DictionaryEntry kvp in dadosCompilados )
			{
				string codigoExterno = ( string )kvp.Key;
				Hashtable colunas = ( Hashtable )kvp.Value;

				foreach ( DictionaryEntry kvpColuna in colunas )
				{
					// recupera informações básicas
					DateTime data = ( DateTime )kvpColuna.Key;
					decimal valor = ( decimal )kvpColuna.Value;

					// mapeia o código externo com as contas de apuração equivalentes
					int index = 1;
					decimal somatoria = decimal.Zero;
					ItensMapamentosExternosContasApur itens = EncontrarMapeamentos( codigoExterno );

					// ignora os mapeamentos que não são orçados, caso o centro de resultado seja um
					// centro de resultados terceiro
					bool ignorarCentroTerc = centroResultado.Terceiros && !itens.CurrentObject.Mapeamento.Orcado;
					if ( !ignorarCentroTerc )
						// divide o valor lido entre as contas existentes no mapeamento
						foreach ( ItemMapeamentoExternoContasApuracao item in itens )
						{
							// Every item but the last takes Percentual times the value, and the
							// last takes the remainder, so the shares add up to the value. For
							// example, 1000 with 0.333, 0.333 and 0.334 gives 333, 333 and 334
							// (1000 - 666).
							decimal multiplicar = index < itens.ObjectsCount ? item.Percentual * valor : valor - somatoria;
							lista.Add( new PseudoItemOrcamento( data, item.ContaMapeada.CodigoReduzido, multiplicar ) );

							index++;
							somatoria += multiplicar;
						}
				}
			}

			return lista;
		}

		private string LerCodigoExterno()
		{
			string codigoExterno = cursorLinha[INDICE_COLUNA_CODIGO_EXTERNO];

			if ( !dadosCompilados.ContainsKey( codigoExterno ) )
				dadosCompilados.Add( codigoExterno, new Hashtable() );

			return codigoExterno;
		}

		private bool LerDataPotencial( string dataCandidata, out DateTime dataLida )
		{
			// valores default
			int dia = 1;
			int mes = 0;
			int ano = 0;
			dataLida = DateTime.MinValue;

			// testa
			bool ehData = true;

			// decompoe a data
			Regex regex = new Regex( "[^0-9]" );
			String[] partesData = regex.Split( dataCandidata.Trim() );

			// Splitting on each non-digit turns "15/03/2024" into 15, 03, 2024 and "03/2024" into
			// 03, 2024 with day 1. "Cod." yields only empty parts and is rejected, and a lone
			// number has a single part and is rejected too.
			if ( partesData != null && partesData.Length > 1 && Array.IndexOf( partesData, string.Empty ) < 0 )
			{
				if ( partesData.Length == 2 )
				{
					// Parts too long for an int throw here instead of returning false.
					mes = Convert.ToInt32( partesData[ 0 ] );
					ano = Convert.ToInt32( partesData[ 1 ] );
				}
				else if ( partesData.Length == 3 )
				{
					dia = Convert.ToInt32( partesData[ 0 ] );
					mes = Convert.ToInt32( partesData[ 1 ] );
					ano = Convert.ToInt32( partesData[ 2 ] );
				}
				else
					ehData = false;
			}
			else
				ehData = false;

			// tenta parsear uma data
			if ( ehData )
			{
				try
				{
					// Impossible dates such as month 13 or 31/02 make the constructor throw, which
					// is turned into false.
					dataLida = new DateTime( ano, mes, dia );
				}
				catch
				{
					ehData = false;
				}
			}

			return ehData;
		}

		private void LerDatas()
		{
			// crivo de unicidade
			if ( LeuDatas() )
				throw new Exception( "Encontrada mais de uma linha de datas na planilha." );

			for ( int coluna = 0; coluna < cursorLinha.Length; coluna++ )
			{
				string data = cursorLinha[ coluna ];
				DateTime dt;

				if ( LerDataPotencial( data, out dt ) )
				{
					if ( mapaColunasDatas.Contains( dt ) )
						throw new InvalidOperationException( "A planilha contém uma coluna de data repetida: " + dt.ToShortDateString() );

					mapaColunasDatas.Add( dt, coluna );
				}
			}
		}

		private void LerLinha()
		{
			string linha = reader.ReadLine();

			if ( linha != null )
			{
				linha = linha.Replace( "\"", string.Empty );
				linha = linha.Replace( "'", string.Empty );
				cursorLinha = linha.Split( SPLITTER );
			}
			else
			{
				cursorLinha = null;
			}
		}

		private void LerValores()
		{
			// crivos de seqüência
			if ( !LeuDatas() )
			{
				// A value row before the header aborts, because column indexes are unknown until
				// the dates are read.
				Thread.Exception.Raise( "OfficeManager", 3, "Valores antes das datas. Verifique a planilha." );
				throw new Exception( Thread.Exception.FullDescription );
			}

			// lendo
			string codigoExterno = LerCodigoExterno();

			foreach ( DictionaryEntry kvp in mapaColunasDatas )
			{
				int indice = ( int )kvp.Value;

				if ( indice < cursorLinha.Length )
				{
					if ( cursorLinha[ indice ].Trim().Length > 0 )
					{
						// se o valor for negativo, desconsiderar o sinal
						decimal valor = Math.Abs( Convert.ToDecimal( cursorLinha[ indice ] ) );

						// armazenando...
						Hashtable colunas = ( Hashtable )dadosCompilados[ codigoExterno ];

						if ( !colunas.ContainsKey( kvp.Key ) )
							colunas[ kvp.Key ] = 0.0M;

						colunas[ kvp.Key ] = valor + ( decimal )colunas[ kvp.Key ];
					}
				}
				else
				{
					// crivo de segurança
					throw new InvalidOperationException( "Linha de valores menor do que esperado. Verifique a planilha." +
						string.Format( "{0}{0}Linha : {1}{0}Índice de data (coluna): {2}", Environment.NewLine, string.Join( SPLITTER.ToString(), cursorLinha ), indice ) );
				}
			}
		}

		private bool LeuDatas()
		{
			return mapaColunasDatas.Count > 0;
		}

		#endregion

		protected override void Persistir( ArrayList listaPseudoLancamentos , string sistemaOrigem)
		{
			ControleCentroResultado ctrlCR = new ControleCentroResultado( brabevexPb );
			// If this throws, no transaction has been opened yet.
			ctrlCR.CrivoCentroResultados( centroResultado, true, false, true );
			ControleContaResultado ctrlCA = new ControleContaResultado( brabevexPb );

			bool commit = true;
			brabevexPb.BeginTransaction();

			// Failures are collected per item instead of stopping the loop, so the error list
			// covers the whole sheet, and any failure rolls back every posted balance.
			foreach ( PseudoItemOrcamento pseudo in listaPseudoLancamentos )
			{
				try
				{
					ContaDeApuracao conta = ctrlCA.ObterContaApuracao( Convert.ToInt32( pseudo.codigoContaApuracao ) );
					PeriodosApuracao periodos = PeriodosApuracao.EncontrarPeriodos( brabevexPb, pseudo.data );

					CrivoConta( conta );
					CrivoPeriodos( periodos );

					LancarItensOrcamentos( periodos, centroResultado, conta, pseudo.valorOrcado );
				}
				catch ( Exception ex )
				{
					commit = false;
					string msg = string.Format( "Não foi possível importar orçamento do dia {0}, conta {1}, centro {2}.",
						pseudo.data, pseudo.codigoContaApuracao, centroResultado.CodigoReduzido );
					RegistrarErro( true, msg, ex.Message, ex );
				}
			}

			if ( commit )
				brabevexPb.Transaction.Commit();
			else
				brabevexPb.Transaction.RollBack();

			brabevexPb.CloseTransaction();
		}

		private bool TemMais()
		{
			return cursorLinha != null;
		}
	}
}
