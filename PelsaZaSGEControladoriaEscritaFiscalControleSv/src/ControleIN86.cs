/*
 * Turns a processed fiscal period into fixed-width text for the complementary item records of
 * third-party invoices. The abstract base holds the period and an ADE string shared by every
 * generator. Each subclass implements Gerar to query its own data and return the whole file
 * content as one string. Here the subclass loads the period's third-party invoice items, derives
 * PIS and COFINS situation codes, and writes one line per item with document, supplier and tax
 * columns in a fixed order.
 */
using System;
using System.Text;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    /// <summary>
    /// Base for the generators the builder creates; the period is taken in the constructor so that
    /// Gerar needs no arguments.
    /// </summary>
    abstract class ControleIN86 : BrabevexControlSv
    {
        protected PeriodoFiscal periodoFiscal = null;
        /// <summary>
        /// Stays null until a caller sets ADE; the builder's parameterless Gerar passes null.
        /// </summary>
        protected string atoDeclaratorioExecutivo = null;

        abstract internal string Gerar();

        internal ControleIN86( Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal )
            : base( brabevexPb )
        {
            this.periodoFiscal = periodoFiscal;
        }

        public string ADE
        {
            get { return atoDeclaratorioExecutivo; }
            set { atoDeclaratorioExecutivo = value; }
        }
    }

    class ControleIN86NotasFiscaisTerceirosItensComplementar : ControleIN86
    {
        internal ControleIN86NotasFiscaisTerceirosItensComplementar( Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal )
            : base( brabevexPb, periodoFiscal )
        {
        }

        internal override string Gerar()
        {
            StringBuilder retorno = new StringBuilder();

            // Query chain: first the periods linked to this fiscal period, then invoices of type
            // "T" inner-joined to them by NfeEF.AutoID against PeriodoNFE.NFE, then their items
            // with ItemEF below 900; every filter is set before LoadSet is called.
            PeriodosNFE periodosNFE = new PeriodosNFE( this.brabevexPb );
            periodosNFE.FilterByPeriodoConsiderado( periodoFiscal );

            NfeEFs nfe = new NfeEFs( this.brabevexPb );
            nfe.FilterByTipoNfe( "T" );
            nfe.BrabevexFilterBy( 0, "", 0, NfeEF.AutoID_Name, "", BRABEVEX_JOIN_TYPE.TELOSINNERJOIN, periodosNFE, PeriodoNFE.NFE_Name, 0 );

            ItensNFEProdutoEF itensNFE = new ItensNFEProdutoEF( this.brabevexPb );
            itensNFE.FilterByItemEF( "<", 900 );
            itensNFE.FilterByNFEItem( nfe );
            itensNFE.LoadSet();

            // Each loaded item becomes exactly one line ending in Environment.NewLine; with no
            // items the method returns an empty string.
            foreach ( ItemNFEProdutoEF ItensNotaFiscal in itensNFE )
            {
                string pis, cofins;

                // A stored situation code wins; without one, a value of zero or less gives "71"
                // and a positive value gives "50", so an item with no code and ValorPIS 12.30 is
                // written as "50".
                if ( ItensNotaFiscal.SituacaoTributariaPIS != null )
                    pis = ItensNotaFiscal.SituacaoTributariaPIS.Codigo;
                else if ( ItensNotaFiscal.ValorPIS <= 0 )
                    pis = "71";
                else
                    pis = "50";

                if ( ItensNotaFiscal.SituacaoTributariaCOFINS != null )
                    cofins = ItensNotaFiscal.SituacaoTributariaCOFINS.Codigo;
                else if ( ItensNotaFiscal.ValorCOFINS <= 0 )
                    cofins = "71";
                else
                    cofins = "50";

                // Columns are appended with no separators, so each width used here (2, 5, 9, the
                // 8-character date, 14, 3) fixes where the next field starts; changing one shifts
                // every later column.
                retorno.Append( ManipuladorString.InsereEspacosDireita( ItensNotaFiscal.NFEItem.ModeloDocumentoNFE.Codigo, 2 ) );
                retorno.Append( ManipuladorString.InsereEspacosDireita( ItensNotaFiscal.NFEItem.Serie, 5 ) );
                retorno.Append( ManipuladorString.InsereZeroEsquerda( ManipuladorString.ObterSubstring( ItensNotaFiscal.NFEItem.Numero.ToString(), 9 ), 9 ) );
                retorno.Append( ItensNotaFiscal.NFEItem.DataEmissao.ToString( "ddMMyyyy" ) );
                // The supplier column carries PessoaCredor.AutoId in 14 positions.
                retorno.Append( ManipuladorString.InsereEspacosDireita( ItensNotaFiscal.NFEItem.FornecedorNota.PessoaCredor.AutoId.ToString(), 14 ) );
                retorno.Append( ManipuladorString.InsereZeroEsquerda( ItensNotaFiscal.ItemEF.ToString(), 3 ) );
                retorno.Append( pis );

                // The rate is scaled by 100 and rounded to four decimals before formatting, so
                // 0.0165 becomes 1.6500 and goes into an 8-position field.
                retorno.Append( ManipuladorString.FormatarValor( decimal.Round( ItensNotaFiscal.AliquotaPIS * 100, 4 ).ToString( "#,####0.0000" ), 8 ) );

                retorno.Append( ManipuladorString.FormatarValor( decimal.Round( ItensNotaFiscal.BaseCalculoPIS, 3 ).ToString( "#,###0.000" ), 17 ) );

                // Three 17-position slots follow, and the code picks which one holds ValorPIS:
                // "52" fills the first, "51" the third, and any other code, including the
                // fallbacks "50" and "71", the second; the other two get seventeen zeros.
                if ( pis == "52" )
                {
                    retorno.Append( ManipuladorString.FormatarValor( ItensNotaFiscal.ValorPIS, 17 ) );
                    retorno.Append( "00000000000000000" );
                    retorno.Append( "00000000000000000" );
                }
                else if ( pis == "51" )
                {
                    retorno.Append( "00000000000000000" );
                    retorno.Append( "00000000000000000" );
                    retorno.Append( ManipuladorString.FormatarValor( ItensNotaFiscal.ValorPIS, 17 ) );
                }
                else
                {
                    retorno.Append( "00000000000000000" );
                    retorno.Append( ManipuladorString.FormatarValor( ItensNotaFiscal.ValorPIS, 17 ) );
                    retorno.Append( "00000000000000000" );
                }

                // After the three slots ValorPIS is written once more, so it appears twice on
                // every line.
                retorno.Append( ManipuladorString.FormatarValor( ItensNotaFiscal.ValorPIS, 17 ) );
                retorno.Append( cofins );

                retorno.Append( ManipuladorString.FormatarValor( decimal.Round( ItensNotaFiscal.AliquotaCOFINS * 100, 4 ).ToString( "#,####0.0000" ), 8 ) );

                retorno.Append( ManipuladorString.FormatarValor( decimal.Round( ItensNotaFiscal.BaseCalculoCOFINS, 3 ).ToString( "#,###0.000" ), 17 ) );

                // Same slot choice as for PIS, driven by the COFINS code.
                if ( cofins == "52" )
                {
                    retorno.Append( ManipuladorString.FormatarValor( ItensNotaFiscal.ValorCOFINS, 17 ) );
                    retorno.Append( "00000000000000000" );
                    retorno.Append( "00000000000000000" );
                }
                else if ( cofins == "51" )
                {
                    retorno.Append( "00000000000000000" );
                    retorno.Append( "00000000000000000" );
                    retorno.Append( ManipuladorString.FormatarValor( ItensNotaFiscal.ValorCOFINS, 17 ) );
                }
                else
                {
                    retorno.Append( "00000000000000000" );
                    retorno.Append( ManipuladorString.FormatarValor( ItensNotaFiscal.ValorCOFINS, 17 ) );
                    retorno.Append( "00000000000000000" );
                }
                retorno.Append( ManipuladorString.FormatarValor( ItensNotaFiscal.ValorCOFINS, 17 ) );

                // The entry date closes the line after the COFINS block, in the same ddMMyyyy form
                // as the issue date.
                retorno.Append( ItensNotaFiscal.NFEItem.DataEntrada.ToString( "ddMMyyyy" ) );

                retorno.Append( System.Environment.NewLine );
            }

            return retorno.ToString();
        }
    }
}
