/*
 * Builds a per-creditor summary of INSS amounts from posted RPAs and, when every provider has a
 * CBO and an INSS or PIS inscription, a semicolon-separated text file. Processar chains filters
 * across people, creditors, provider types, RPAs and tax values, loads only the tax values, then
 * folds each tax value into one DataTable row per creditor code. Each row keeps separate sums for
 * plain INSS and retained INSS. Arquivo, DadosRelatorioResumo and the two counters are meant to be
 * read after Processar. Each call resets them first.
 */
using System;
using System.Data;
using System.Text;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Controladoria.RPA.ControleSv;
using PelsaZa.SGE.Controladoria.RPA.Entidade;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv
{
    public class ExportadorDadosRPA : BrabevexControlSv
    {
        /// <summary>
        /// These names serve both as aliases in the Select calls and as table column names, so
        /// GetSProperty and the DataRow indexers share one key. IdImposto and InscricaoPIS are only
        /// read from the loaded rows and are never table columns.
        /// </summary>
        private const string COLUNA_ID_IMPOSTO          = "IdImposto";
        private const string COLUNA_BASE_INSS           = "BaseCalculoINSS";
        private const string COLUNA_BASE_INSS_RETIDO    = "BaseCalculoINSSRetido";
        private const string COLUNA_CATEGORIA           = "Categoria";
        private const string COLUNA_CBO                 = "CBO";
        private const string COLUNA_CODIGO_CREDOR       = "CodigoCredor";
        private const string COLUNA_DATA_ADMISSAO       = "DataAdmissao";
        private const string COLUNA_INSCRICAO_INSS      = "InscricaoINSS";
        private const string COLUNA_INSCRICAO_PIS       = "InscricaoPIS";
        private const string COLUNA_NOME_CREDOR         = "NomeCredor";
        private const string COLUNA_VALOR_INSS          = "ValorINSS";
        private const string COLUNA_VALOR_INSS_RETIDO   = "ValorINSSRetido";

        /// <summary>
        /// Stays null when Processar has not run or when any provider lacks a CBO or an
        /// inscription.
        /// </summary>
        private string arquivo                                      = null;
        /// <summary>
        /// DateTime.MinValue on either bound means that bound is not applied to the RPA date
        /// filter.
        /// </summary>
        private DateTime dataInicial                                = DateTime.MinValue;
        private DateTime dataFinal                                  = DateTime.MinValue;
        private DataTable tabelaFolhaPgto                           = null;
        /// <summary>
        /// Both counters rise only when a creditor's row is first created, so they count creditors,
        /// not tax rows.
        /// </summary>
        private int contadorPrestadoresSemCBO                       = 0;
        private int contadorPrestadoresSemInscricao                 = 0;

        public string Arquivo
        {
            get
            {
                return arquivo;
            }
        }

        /// <summary>
        /// Builds a new DataSet on every read, holding a Copy of the table, so callers cannot
        /// change the exporter's table. Before Processar the set has no tables.
        /// </summary>
        public DataSet DadosRelatorioResumo
        {
            get
            {
                DataSet dados = new DataSet();
                if ( tabelaFolhaPgto != null )
                {
                    dados.Tables.Add( tabelaFolhaPgto.Copy() );
                }
                return dados;
            }
        }

        public int QuantidadePrestadoresSemCBO
        {
            get
            {
                return contadorPrestadoresSemCBO;
            }
        }

        public int QuantidadePrestadoresSemInscricao
        {
            get
            {
                return contadorPrestadoresSemInscricao;
            }
        }

        public ExportadorDadosRPA( BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal ) : base( brabevexPb )
        {
            this.dataInicial = dataInicial;
            this.dataFinal = dataFinal;
        }

        /// <summary>
        /// The primary key on the creditor code lets Rows.Find in Processar return the existing
        /// row, which keeps one row per creditor. Column order here does not set the file's field
        /// order.
        /// </summary>
        private DataTable DefinirEsquemaTabelaFolhaPagamento()
        {
            DataTable tabela = new DataTable( "Result" );
            tabela.Columns.Add( COLUNA_BASE_INSS, typeof( decimal ) );
            tabela.Columns.Add( COLUNA_BASE_INSS_RETIDO, typeof( decimal ) );
            tabela.Columns.Add( COLUNA_CATEGORIA, typeof( string ) );
            tabela.Columns.Add( COLUNA_CBO, typeof( string ) );
            tabela.Columns.Add( COLUNA_CODIGO_CREDOR, typeof( int ) );
            tabela.Columns.Add( COLUNA_DATA_ADMISSAO, typeof( DateTime ) );
            tabela.Columns.Add( COLUNA_INSCRICAO_INSS, typeof( string ) );
            tabela.Columns.Add( COLUNA_NOME_CREDOR, typeof( string ) );
            tabela.Columns.Add( COLUNA_VALOR_INSS, typeof( decimal ) );
            tabela.Columns.Add( COLUNA_VALOR_INSS_RETIDO, typeof( decimal ) );

            tabela.PrimaryKey = new DataColumn[] { tabela.Columns[COLUNA_CODIGO_CREDOR] };

            return tabela;
        }

        /// <summary>
        /// Any non-DateTime value, including DBNull, yields an empty string. The slash in the
        /// pattern is replaced by the current culture's date separator.
        /// </summary>
        private string FormatarData( object data )
        {
            string dataFormatada = String.Empty;

            if ( data != null && data is DateTime )
            {
                dataFormatada = ( (DateTime)data ).ToString( "dd/MM/yyyy" );
            }

            return dataFormatada;
        }

        /// <summary>
        /// The format rounds to two decimals with no thousands separator. The Replace turns a comma
        /// decimal separator into a dot, so 1234.5 gives 1234.50 under either culture convention.
        /// </summary>
        private string FormatarDecimal( object valor )
        {
            string valorFormatado = String.Empty;

            if ( valor != null && valor is decimal )
            {
                valorFormatado = ( (decimal)valor ).ToString( "0.00" ).Replace( ",", "." );
            }

            return valorFormatado;
        }

        /// <summary>
        /// A null or empty text yields an empty string. Otherwise ManipuladorString strips accents
        /// and formatting, and the result is uppercased.
        /// </summary>
        private string FormatarTexto( object texto )
        {
            string textoFormatado = String.Empty;

            if ( texto != null && String.Empty != (string)texto )
            {
                textoFormatado = ManipuladorString.RemoveAcentuacaoFormatacao( (string)texto ).ToUpper();
            }

            return textoFormatado;
        }

        /// <summary>
        /// Writes one line per row with ten fields in a fixed order: code, name, CBO, category,
        /// admission, inscription, then base and value for INSS and for retained INSS. CBO,
        /// category and inscription are appended as they are, and a DBNull among them appends
        /// nothing.
        /// </summary>
        private string GerarArquivoFolhaPagamento( DataTable tab )
        {
            StringBuilder textoArquivo = new StringBuilder();

            foreach ( DataRow linha in tab.Rows )
            {
                textoArquivo.Append( linha[COLUNA_CODIGO_CREDOR] ).Append( ";" );
                textoArquivo.Append( FormatarTexto( linha[COLUNA_NOME_CREDOR] ) ).Append( ";" );
                textoArquivo.Append( linha[COLUNA_CBO] ).Append( ";" );
                textoArquivo.Append( linha[COLUNA_CATEGORIA] ).Append( ";" );
                textoArquivo.Append( FormatarData( linha[COLUNA_DATA_ADMISSAO] ) ).Append( ";" );
                textoArquivo.Append( linha[COLUNA_INSCRICAO_INSS] ).Append( ";" );
                textoArquivo.Append( FormatarDecimal( linha[COLUNA_BASE_INSS] ) ).Append( ";" );
                textoArquivo.Append( FormatarDecimal( linha[COLUNA_VALOR_INSS] ) ).Append( ";" );
                textoArquivo.Append( FormatarDecimal( linha[COLUNA_BASE_INSS_RETIDO] ) ).Append( ";" );
                textoArquivo.Append( FormatarDecimal( linha[COLUNA_VALOR_INSS_RETIDO] ) );
                textoArquivo.Append( Environment.NewLine );
            }

            return textoArquivo.ToString();
        }

        public void Processar()
        {
            Pessoas pessoas = new Pessoas( brabevexPb );

            Credores credores = new Credores( brabevexPb );
            // Ties the creditor query to the people collection, so the person columns selected
            // below come back on each loaded tax value.
            credores.FilterByPessoaCredor( pessoas );

            TiposPrestadoresServicos tiposPrestador = new TiposPrestadoresServicos( brabevexPb );

            RPAsLancadas rpas = new RPAsLancadas( brabevexPb );
            rpas.FilterByPrestadorServico( credores );
            rpas.FilterByTipoPrestador( tiposPrestador );

            ValoresImpostos valoresImpostos = new ValoresImpostos( brabevexPb );
            valoresImpostos.FilterByNumeroRPA( rpas );

            Empresas empresasFiliaisMatriz = new ControleEmpresa( brabevexPb ).obterFiltroEmpresasMatrizFiliais();
            ParametroRPA parametrosRPA = new ControleRPA( brabevexPb ).ObterConfiguracaoRPA();

            // These two calls together keep tax values whose tax is either the configured INSS or,
            // through the OR connector, the configured retained INSS.
            valoresImpostos.FilterByImposto(
                (short)    0, "",
                (short)    1, "=",
                (TabelaImposto)parametrosRPA.INSS,
                (short)    0 );

            valoresImpostos.FilterByImposto(
                (short)    0, "OR",
                (short)    0, "=",
                (TabelaImposto)parametrosRPA.INSSRetido,
                (short)    1 );

            // Left-joins the RPAs to the head office and branch company collection, restricting
            // them to those companies.
            rpas.BrabevexFilterBy(
                (short)    0, "",
                (short)    0, RpaLancada.FiltroEmpresa_Name, "=",
                BRABEVEX_JOIN_TYPE.LEFT_JOIN,
                (BrabevexPersistentCollection)empresasFiliaisMatriz,
                Empresa.Codigo_Name,
                (short)    0 );

            // Excludes RPAs whose situation is C.
            rpas.FilterBySituacao( "!=", "C" );

            // Each date bound is applied only when it was given, so with both at MinValue every
            // date passes.
            if ( dataInicial > DateTime.MinValue )
            {
                rpas.FilterByData( ">=", dataInicial );
            }

            if ( dataFinal > DateTime.MinValue )
            {
                rpas.FilterByData( "<=", dataFinal );
            }

            // Both tax kinds arrive under the same base and value aliases. The loop below routes
            // them by IdImposto.
            valoresImpostos.SelectBaseCalculo( COLUNA_BASE_INSS );
            valoresImpostos.SelectImposto( COLUNA_ID_IMPOSTO );
            valoresImpostos.SelectValordoImposto( COLUNA_VALOR_INSS );

            pessoas.SelectNome( COLUNA_NOME_CREDOR );
            pessoas.SelectCBO( COLUNA_CBO );
            pessoas.SelectDataAdmissao( COLUNA_DATA_ADMISSAO );
            pessoas.SelectInss( COLUNA_INSCRICAO_INSS );
            pessoas.SelectPis( COLUNA_INSCRICAO_PIS );

            credores.SelectCodigo( COLUNA_CODIGO_CREDOR );

            tiposPrestador.SelectCategoria( COLUNA_CATEGORIA );

            // Only the tax values are loaded. The columns selected on the joined collections are
            // read from each ValorImposto through GetSProperty.
            valoresImpostos.LoadSet();

            // Fresh state here keeps a second call from adding to sums or counts from an earlier
            // run.
            tabelaFolhaPgto = DefinirEsquemaTabelaFolhaPagamento();
            contadorPrestadoresSemCBO = 0;
            contadorPrestadoresSemInscricao = 0;
            arquivo = null;

            foreach ( ValorImposto valorImposto in valoresImpostos )
            {
                object codCredorImposto         = valorImposto.GetSProperty( COLUNA_CODIGO_CREDOR );
                // Find returns null the first time a creditor code appears, and the row is created
                // then.
                DataRow credorAux               = tabelaFolhaPgto.Rows.Find( codCredorImposto );
                if ( credorAux == null )
                {
                    object cboPrestador         = valorImposto.GetSProperty( COLUNA_CBO );
                    object inssPrestador        = valorImposto.GetSProperty( COLUNA_INSCRICAO_INSS );
                    object pisPrestador         = valorImposto.GetSProperty( COLUNA_INSCRICAO_PIS );

                    if ( cboPrestador == null || String.Empty == (string)cboPrestador )
                    {
                        contadorPrestadoresSemCBO++;
                    }

                    // An inscription counts as missing only when both the INSS and the PIS numbers
                    // are null or empty.
                    if ( inssPrestador == null || String.Empty == (string)inssPrestador )
                    {
                        if ( pisPrestador == null || String.Empty == (string)pisPrestador )
                        {
                            contadorPrestadoresSemInscricao++;
                        }
                    }

                    object admissaoPrestador    = valorImposto.GetSProperty( COLUNA_DATA_ADMISSAO );

                    credorAux = tabelaFolhaPgto.NewRow();
                    credorAux[COLUNA_CATEGORIA]        = valorImposto.GetSProperty( COLUNA_CATEGORIA );
                    credorAux[COLUNA_CBO]              = cboPrestador;
                    credorAux[COLUNA_CODIGO_CREDOR]    = codCredorImposto;
                    // A null admission becomes DBNull.Value so the DateTime column accepts the
                    // empty cell.
                    credorAux[COLUNA_DATA_ADMISSAO]    = admissaoPrestador != null ? admissaoPrestador : DBNull.Value;
                    // Prefers the INSS inscription and falls back to PIS, which may itself be
                    // empty.
                    credorAux[COLUNA_INSCRICAO_INSS]   = inssPrestador != null && String.Empty != (string)inssPrestador ? inssPrestador : pisPrestador;
                    credorAux[COLUNA_NOME_CREDOR]      = valorImposto.GetSProperty( COLUNA_NOME_CREDOR );
                    // Starting at zero lets the sums below cast the current cell to decimal on the
                    // first tax value.
                    credorAux[COLUNA_BASE_INSS]        = 0M;
                    credorAux[COLUNA_BASE_INSS_RETIDO] = 0M;
                    credorAux[COLUNA_VALOR_INSS]       = 0M;
                    credorAux[COLUNA_VALOR_INSS_RETIDO]= 0M;

                    tabelaFolhaPgto.Rows.Add( credorAux );
                }

                // The id is matched against the AutoId of the configured taxes. For creditor 7
                // with two INSS values of base 1000 and 1500, BaseCalculoINSS ends at 2500 and the
                // retained columns stay at 0.
                int codTipoImposto          = (int)valorImposto.GetSProperty( COLUNA_ID_IMPOSTO );
                if ( codTipoImposto == parametrosRPA.INSS.AutoId )
                {
                    credorAux[COLUNA_BASE_INSS] = ( (decimal)valorImposto.GetSProperty( COLUNA_BASE_INSS )) + ( (decimal)credorAux[COLUNA_BASE_INSS] );
                    credorAux[COLUNA_VALOR_INSS] = ( (decimal)valorImposto.GetSProperty( COLUNA_VALOR_INSS )) + ( (decimal)credorAux[COLUNA_VALOR_INSS] );
                }
                else if ( codTipoImposto == parametrosRPA.INSSRetido.AutoId )
                {
                    credorAux[COLUNA_BASE_INSS_RETIDO] = ( (decimal)valorImposto.GetSProperty( COLUNA_BASE_INSS )) + ( (decimal)credorAux[COLUNA_BASE_INSS_RETIDO] );
                    credorAux[COLUNA_VALOR_INSS_RETIDO] = ( (decimal)valorImposto.GetSProperty( COLUNA_VALOR_INSS )) + ( (decimal)credorAux[COLUNA_VALOR_INSS_RETIDO] );
                }
            }

            // The file is built only when no provider lacks a CBO or an inscription. Otherwise
            // Arquivo stays null, while the summary table and counters stay readable for reporting
            // the gaps.
            if ( contadorPrestadoresSemCBO < 1 && contadorPrestadoresSemInscricao < 1 )
            {
                arquivo = GerarArquivoFolhaPagamento( tabelaFolhaPgto );
            }
        }
    }
}
