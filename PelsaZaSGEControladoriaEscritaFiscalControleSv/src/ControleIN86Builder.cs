/*
 * Builds the set of IN86 text files for one fiscal period and returns them as rows of a DataSet
 * instead of writing them anywhere. The constructor loads the period and refuses an unprocessed
 * one, so every later Gerar call works on a processed period. Gerar runs each ControleIN86
 * generator and loads the company's fiscal bookkeeping configuration to get the output directory.
 * It then hands each content string, with a derived file name, to AdicionaArquivo, which appends
 * one row per file to the single InfoArquivoRemessa table.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public class ControleIN86Builder : BrabevexControlSv
    {
        /// <summary>
        /// Assigned only when the loaded period is processed; otherwise the constructor throws, so
        /// a constructed instance never holds null here.
        /// </summary>
        private PeriodoFiscal periodoFiscal;
        
        public ControleIN86Builder( Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPbk, int idPeriodoFiscal )
            : base( brabevexPbk )
        {
            periodoFiscal = null;
            PeriodoFiscal p = new PeriodoFiscal( brabevexPb );
            p.AutoID = idPeriodoFiscal;
            p.Load();

            // The message is passed to Thread.Exception.Raise with code 5, and a plain Exception
            // is then thrown so that construction does not complete.
            if( !p.Processado )
            {
                Thread.Exception.Raise( "OfficeManager", 5, "Não é possível gerar os arquivos a partir de um período fiscal não processado." );
                throw new Exception();
            }
            else
                periodoFiscal = p;
        }

        /// <summary>
        /// Passing null skips the complementary 4_10 files, so this overload yields six rows.
        /// </summary>
        public DataSet Gerar()
        {
            return Gerar( null );
        }

        public DataSet Gerar( string ADE )
        {
            // All six base generators share the same broker and period; only the four invoice
            // generators are given the ADE.
            ControleIN86 natureza = new ControleIN86NotasFiscaisProprias( this.brabevexPb, periodoFiscal );
            ControleIN86 componentes = new ControleIN86NotasFiscaisPropriasItens( this.brabevexPb, periodoFiscal );
            ControleIN86 naturezaTerceiros = new ControleIN86NotasFiscaisTerceiros( this.brabevexPb, periodoFiscal );
            ControleIN86 componentesTerceiros = new ControleIN86NotasFiscaisTerceirosItens( this.brabevexPb, periodoFiscal );
            ControleIN86 participantes = new ControleIN86TabelaParticipantes( this.brabevexPb, periodoFiscal );
            ControleIN86 tabelaDeMercadorias = new ControleIN86TabelaMercadoriasServicos( this.brabevexPb, periodoFiscal );

            natureza.ADE = ADE;
            componentes.ADE = ADE;
            naturezaTerceiros.ADE = ADE;
            componentesTerceiros.ADE = ADE;

            // All six contents are generated before the configuration is loaded or any row is
            // added.
            string conteudoNatureza = natureza.Gerar();
            string conteudoComponentes = componentes.Gerar();
            string conteudoNaturezaTerceiros = naturezaTerceiros.Gerar();
            string conteudoComponentestTerceiros = componentesTerceiros.Gerar();
            string conteudoParticipantes = participantes.Gerar();
            string conteudoMercadorias = tabelaDeMercadorias.Gerar();

            ConfiguracaoEscritaFiscal configuracao = new ConfiguracaoEscritaFiscal( this.brabevexPb );
            // The output directory comes from the configuration of the period's company, selected
            // by setting Empresa before Load.
            configuracao.Empresa = this.periodoFiscal.FiltroEmpresa;
            configuracao.Load();

            DataSet dsRetorno = new DataSet();
            dsRetorno.Tables.Add( "InfoArquivoRemessa" );
            dsRetorno.Tables[ "InfoArquivoRemessa" ].Columns.Add( "Diretorio" );
            dsRetorno.Tables[ "InfoArquivoRemessa" ].Columns.Add( "Path" );
            dsRetorno.Tables[ "InfoArquivoRemessa" ].Columns.Add( "Arquivo" );

            // Each name is the company code, an underscore, the period code passed through
            // RetornaTextoSemFormatacao, and a section suffix; a company with code "01" gets
            // "01_", then that text, then "_4_3_1.txt".
            string nomeArquivo = string.Concat( periodoFiscal.FiltroEmpresa.Codigo, "_",
              ManipuladorString.RetornaTextoSemFormatacao( periodoFiscal.Codigo ),
              "_4_3_1.txt" );

            AdicionaArquivo( dsRetorno, configuracao, nomeArquivo, conteudoNatureza );

            nomeArquivo = string.Concat( periodoFiscal.FiltroEmpresa.Codigo, "_",
                ManipuladorString.RetornaTextoSemFormatacao( periodoFiscal.Codigo ),
                "_4_3_2.txt" );

            AdicionaArquivo( dsRetorno, configuracao, nomeArquivo, conteudoComponentes );

            nomeArquivo = string.Concat( periodoFiscal.FiltroEmpresa.Codigo, "_",
                ManipuladorString.RetornaTextoSemFormatacao( periodoFiscal.Codigo ),
                "_4_3_3.txt" );

            AdicionaArquivo( dsRetorno, configuracao, nomeArquivo, conteudoNaturezaTerceiros );

            nomeArquivo = string.Concat( periodoFiscal.FiltroEmpresa.Codigo, "_",
                ManipuladorString.RetornaTextoSemFormatacao( periodoFiscal.Codigo ),
                "_4_3_4.txt" );

            AdicionaArquivo( dsRetorno, configuracao, nomeArquivo, conteudoComponentestTerceiros );

            // Com o ADE informado, gera também os registros complementares
            if( ADE != null )
            {
                // Any non-null ADE, even an empty string, adds three more rows (4_10_1, 4_10_4,
                // 4_10_5) between the 4_3 and 4_9 files, giving nine rows in all.
                ControleIN86 componentesComplemento = new ControleIN86NotasFiscaisPropriasItensComplementarSaida( this.brabevexPb, periodoFiscal );
                string conteudoComponentesComplemento = componentesComplemento.Gerar();

                nomeArquivo = string.Concat( periodoFiscal.FiltroEmpresa.Codigo, "_",
               ManipuladorString.RetornaTextoSemFormatacao( periodoFiscal.Codigo ),
               "_4_10_1.txt" );

                AdicionaArquivo( dsRetorno, configuracao, nomeArquivo, conteudoComponentesComplemento );

                ControleIN86 componentesComplementoEntrada = new ControleIN86NotasFiscaisPropriasItensComplementarEntrada( this.brabevexPb, periodoFiscal );
                string conteudoComponentesComplementoEntrada = componentesComplementoEntrada.Gerar();

                nomeArquivo = string.Concat( periodoFiscal.FiltroEmpresa.Codigo, "_",
               ManipuladorString.RetornaTextoSemFormatacao( periodoFiscal.Codigo ),
               "_4_10_4.txt" );

                AdicionaArquivo( dsRetorno, configuracao, nomeArquivo, conteudoComponentesComplementoEntrada );

                ControleIN86 componentesTerceirosComplemento = new ControleIN86NotasFiscaisTerceirosItensComplementar( this.brabevexPb, periodoFiscal );
                string conteudoComponentesTerceirosComplemento = componentesTerceirosComplemento.Gerar();

                nomeArquivo = string.Concat( periodoFiscal.FiltroEmpresa.Codigo, "_",
                ManipuladorString.RetornaTextoSemFormatacao( periodoFiscal.Codigo ),
                "_4_10_5.txt" );

                AdicionaArquivo( dsRetorno, configuracao, nomeArquivo, conteudoComponentesTerceirosComplemento );
            }

            // The participant and goods tables come last, so rows run 4_3_1 to 4_3_4, then the
            // optional 4_10 files, then 4_9_1 and 4_9_5.
            nomeArquivo = string.Concat( periodoFiscal.FiltroEmpresa.Codigo, "_",
                ManipuladorString.RetornaTextoSemFormatacao( periodoFiscal.Codigo ),
                "_4_9_1.txt" );

            AdicionaArquivo( dsRetorno, configuracao, nomeArquivo, conteudoParticipantes );

            nomeArquivo = string.Concat( periodoFiscal.FiltroEmpresa.Codigo, "_",
                    ManipuladorString.RetornaTextoSemFormatacao( periodoFiscal.Codigo ),
                    "_4_9_5.txt" );

            AdicionaArquivo( dsRetorno, configuracao, nomeArquivo, conteudoMercadorias );

            return dsRetorno;
        }

        /// <summary>
        /// Needs the InfoArquivoRemessa table that Gerar creates first; looking up a missing table
        /// name returns null, and the row creation would then fail.
        /// </summary>
        private void AdicionaArquivo( DataSet ds, 
            ConfiguracaoEscritaFiscal configuracao, 
            string nomeArquivo, 
            string arquivo )
        {
            DataRow rowInfoArquivoRemessa = ds.Tables[ "InfoArquivoRemessa" ].NewRow();

            // Every row repeats the same directory; "Path" holds only the generated file name, not
            // a directory, and "Arquivo" holds the whole file content.
            rowInfoArquivoRemessa[ "Diretorio" ] = configuracao.CaminhoGeracaoArq;
            rowInfoArquivoRemessa[ "Path" ] = nomeArquivo;
            rowInfoArquivoRemessa[ "Arquivo" ] = arquivo;

            ds.Tables[ "InfoArquivoRemessa" ].Rows.Add( rowInfoArquivoRemessa );
        }
    }
}
