/*
 * Builds the text content of the IN86 goods-and-services table for the fiscal period by appending
 * one fixed-width line per product or service. It first writes the materials linked to NFS and NFE
 * items in the period, then the items that have no linked material, using each item's own code and
 * description. Every line has the same layout: the literal "01012005", the code padded to 20
 * characters, and the description with accents and formatting removed, cut and padded to 45
 * characters. If nothing matches, the result is an empty string.
 */
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;
using System;
using System.Collections;
using System.Text;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
/// <summary>
/// Este namespace encapsula os controles de eventos utilizados pelo sistema.
/// segundo o padro MVC (Model Controls View)
/// </summary>
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
  /// <summary>
  ///   Controle da Tabela de Mercadorias e Servios da IN86
  /// </summary>
  /// 
  /// <remarks>
  /// <list type="table">
  /// <listheader>
  /// <term> Cdigo </term>
  /// <description> Princpios Envolvidos </description>
  /// </listheader>
  /// <item>
  /// <term> I_002_002_004 </term>
  /// <description> Extender e Desenvolver Todos os Eventos Definidos na Seo 6.2 </description>
  /// </item>
  /// <item>
  /// <term> I_002_002_005 </term>
  /// <description> Indireciona as Funes de Apresentao </description>
  /// </item>
  /// </list>
  /// </remarks>  
  internal class ControleIN86TabelaMercadoriasServicos : ControleIN86
  {
    /// <summary>
    ///   Construtor Parametrizado
    /// </summary> 
		internal ControleIN86TabelaMercadoriasServicos(BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal)
			: base( brabevexPb, periodoFiscal ) { }

    /// <summary>
    /// Metodo responsvel por obter o conteudo do arquivo.
    /// </summary>
    /// <returns>String correspondente ao conteudo do arquivo texto.</returns>
    internal override String Gerar()
    {
			// Shared by all three passes, so the order of lines follows the order of the passes.
			StringBuilder linhas = new StringBuilder();
			PeriodosNFS periodosNFS = new PeriodosNFS( brabevexPb );
			periodosNFS.FilterByPeriodoConsiderado( periodoFiscal );
			NfsEFs nfsEs = new NfsEFs( brabevexPb );
			// The inner join with the periods filtered above keeps only the NFS records that
			// belong to the considered fiscal period.
			nfsEs.BrabevexFilterBy( 0, null, 0, NfsEF.AutoID_Name, null, BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNFS, PeriodoNFS.NFS_Name, 0 );

			ItensNFSProdutoEF itens = new ItensNFSProdutoEF( brabevexPb );
			itens.SelectMaterialItem();
			// Only items whose ItemEF value is greater than the SERVICOS enum value are kept.
			itens.FilterByItemEF( ">", (Int32)NfsEF.ItensEF.SERVICOS );
			itens.FilterByNFSItem( nfsEs );

			PeriodosNFE periodosNFE = new PeriodosNFE( brabevexPb );
			periodosNFE.FilterByPeriodoConsiderado( periodoFiscal );
			NfeEFs nfeEs = new NfeEFs( brabevexPb );
			nfeEs.BrabevexFilterBy( 0, null, 0, NfeEF.AutoID_Name, null, BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNFE, PeriodoNFE.NFE_Name, 0 );

			ItensNFEProdutoEF itensNFE = new ItensNFEProdutoEF( brabevexPb );
			itensNFE.SelectMaterialItem();
			itensNFE.FilterByItemEF( ">", (Int32)NfeEF.ItensEF.SERVICOS );
			itensNFE.FilterByNFEItem( nfeEs );
			
			// Merges the NFE items with the NFS items, so a single material query covers both
			// kinds of invoice.
			itensNFE.Union( itens );

			Materiais materiais = new Materiais( brabevexPb );
			// Materials are selected by AutoId from the merged item set, so each material is read
			// as a row of Materiais rather than once per item.
			materiais.FilterByAutoId( true, itensNFE );
			materiais.LoadSet();

			foreach ( Material material in materiais )
			{
				linhas.Append( "01012005" );
				linhas.Append( ManipuladorString.InsereEspacosDireita( material.Codigo, 20 ) );
				// Line breaks in the description become spaces so a record cannot span two lines.
				// A 10-character description is followed by 35 spaces to fill 45 columns.
				linhas.Append( ManipuladorString.InsereEspacosDireita( ManipuladorString.ObterSubstring( ManipuladorString.RemoveAcentuacaoFormatacao( material.Descricao.Replace( Environment.NewLine, " " ) ), 45 ), 45 ) );
				linhas.Append( Environment.NewLine );
			}


			// The NFS query is rebuilt with fresh objects for the second pass instead of reusing
			// the filtered ones from the first.
			PeriodosNFS periodosNFSs = new PeriodosNFS( brabevexPb );
			periodosNFSs.FilterByPeriodoConsiderado( periodoFiscal );
			NfsEFs nfsEs2 = new NfsEFs( brabevexPb );
			nfsEs2.BrabevexFilterBy( 0, null, 0, NfsEF.AutoID_Name, null, BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNFSs, PeriodoNFS.NFS_Name, 0 );

			ItensNFSProdutoEF itens2 = new ItensNFSProdutoEF( brabevexPb );
			itens2.SelectCodigo();
			itens2.SelectDescricao();
			itens2.FilterByItemEF( ">", (Int32)NfsEF.ItensEF.SERVICOS );
			// Passing null keeps only items with no linked material, which the first pass could
			// not reach.
			itens2.FilterByMaterialItem( null );
			itens2.FilterByNFSItem( nfsEs2 );
			itens2.LoadSet();

			// Holds every code written in this pass and the next, so a code that appears in both
			// NFS and NFE is written only once. ArrayList.Contains scans the whole list on each
			// check.
			ArrayList codigos = new ArrayList();
			foreach ( ItemNFSProdutoEF item in itens2 )
			{
				if(codigos.Contains(item.Codigo)) continue;
				codigos.Add(item.Codigo);
				linhas.Append( "01012005" );
				linhas.Append( ManipuladorString.InsereEspacosDireita( item.Codigo, 20 ) );
				// Unlike the material pass, line breaks in the description are not replaced here.
				linhas.Append( ManipuladorString.InsereEspacosDireita( ManipuladorString.ObterSubstring( ManipuladorString.RemoveAcentuacaoFormatacao( item.Descricao ), 45 ), 45 ) );
				linhas.Append( Environment.NewLine );
			}

			
			PeriodosNFE periodosNFEs = new PeriodosNFE( brabevexPb );
			periodosNFEs.FilterByPeriodoConsiderado( periodoFiscal );
			NfeEFs nfeEs2 = new NfeEFs( brabevexPb );
			nfeEs2.BrabevexFilterBy( 0, null, 0, NfeEF.AutoID_Name, null, BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNFEs, PeriodoNFE.NFE_Name, 0 );

			ItensNFEProdutoEF itensNFEs = new ItensNFEProdutoEF( brabevexPb );
			itensNFEs.SelectCodigo();
			itensNFEs.SelectDescricao();
			itensNFEs.FilterByItemEF( ">", (Int32)NfeEF.ItensEF.SERVICOS );
			itensNFEs.FilterByMaterialItem( null );
			itensNFEs.FilterByNFEItem( nfeEs2 );
			itensNFEs.LoadSet();
			// Codes already written from NFS items are skipped, so for a shared code the NFS
			// description is the one that appears.
			foreach ( ItemNFEProdutoEF item in itensNFEs )
			{
				if(codigos.Contains(item.Codigo)) continue;
				codigos.Add(item.Codigo);
				linhas.Append( "01012005" );
				linhas.Append( ManipuladorString.InsereEspacosDireita( item.Codigo, 20 ) );
				linhas.Append( ManipuladorString.InsereEspacosDireita( ManipuladorString.ObterSubstring( ManipuladorString.RemoveAcentuacaoFormatacao( item.Descricao ), 45 ), 45 ) );
				linhas.Append( Environment.NewLine );
			}
      // Returns an empty string when no material or item matched.
      return linhas.ToString();
    }
  }
}
