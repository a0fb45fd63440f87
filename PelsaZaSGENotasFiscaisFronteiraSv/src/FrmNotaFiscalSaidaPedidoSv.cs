/*
 * Registers a server-side data-entry form by its "frm:" key and a version string, and publishes
 * the other forms it depends on by adding provider descriptors to tables the caller passes in.
 * Both constructors hand their arguments to the base class and then set the type definition, so
 * either path leaves the instance in the same state. AppendHRefs and AppendVRefs each fill a
 * separate table and only add keys that are absent. The caller owns the tables, so entries that
 * other forms have already placed there are kept. The class has no other state than the version
 * field.
 */
using System.Runtime.CompilerServices;
using System;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using Brabevex.Server;


namespace PelsaZa.SGE.NotasFiscais.FronteiraSv {				
  /// <summary>						
  /// <para>Nota Fiscal Saída Pedido</para>
  /// </summary>								
  public partial class FrmNotaFiscalSaidaPedidoSv: BrabevexDataEntrySv,IBrabevexSideSv
  { 	
    /// <summary>
    /// Version returns this field as it is, and no code shown here reassigns it. Every instance
    /// therefore reports the same string, even though the field is neither const nor readonly.
    /// </summary>
    private string FORM_VERSION    = "a943ed97-8da5-48fd-ac21-73bf7ad15f64";


    /// <summary>
    /// <para>Construtor de cliente BRABEVEX</para>
    /// </summary>
    public FrmNotaFiscalSaidaPedidoSv(BrabevexContainerCInfo info, BrabevexPersistenceBroker pb): base(info, pb)
    {
      // Runs after the base constructor has stored the container info and broker. It sets the type
      // definition that MetaDef builds for the current Thread, which the server constructor also
      // does.
      BrabevexSetTypeDef(MetaDef(Thread));
    }


    /// <summary>
    /// <para>Construtor de servidor BRABEVEX</para>
    /// </summary>
    public FrmNotaFiscalSaidaPedidoSv(BrabevexPersistenceBroker pb): base(pb) 
    {
      // The server path gets no container info, but it must repeat the same type-definition call.
      // Without it, objects built this way would lack the definition that client-built ones have.
      BrabevexSetTypeDef(MetaDef(Thread));
    }


   	/// <summary>
   	/// Adds no cleanup of its own and only passes disposal on to the base class. Any resources the
   	/// class gains later would need releasing here before that call.
   	/// </summary>
   	public override void Dispose()
   	{
   		base.Dispose();   			
   	}


    /// <summary>
    /// The key is fixed and uses the same "frm:" form as the keys added to the reference tables.
    /// None of the 49 keys added below equals it.
    /// </summary>
    public string Url     		    { get { return "frm:1686"; }}    
    /// <summary>
    /// Exposes FORM_VERSION as part of the IBrabevexSideSv-facing surface, next to Url.
    /// </summary>
    public  string Version          { get { return FORM_VERSION; }}


// Form References		
		public override void AppendHRefs(BrabevexHashTable refs)
		{
			// Each of the 35 blocks checks Contains before writing, so keys already in refs are
			// never replaced. For example, if the caller's table already holds "frm:128" from
			// another form, that descriptor stays and only the missing keys are added. A second
			// call on the same table changes nothing.
			if (refs.Contains("frm:128") == false)
			{
				// Arguments follow one layout in every entry: the class name twice, its namespace,
				// and the table key repeated as the sixth argument. The other three are empty
				// strings. The sixth argument must match the dictionary key, or lookups by key and
				// the descriptor would disagree.
				refs["frm:128"] = new BrabevexProviderInfo( "", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "FrmEmpresa","", "frm:128" , "" );
			}
			if (refs.Contains("frm:4054") == false)
			{
				// Some entries here, like this one, point at namespaces ending in Relatorio rather
				// than Fronteira. The table mixes descriptors from several namespaces under one
				// key scheme.
				refs["frm:4054"] = new BrabevexProviderInfo( "", "RptManifestoTransporteResiduoPerigoso", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptManifestoTransporteResiduoPerigoso","", "frm:4054" , "" );
			}
			if (refs.Contains("frm:257") == false)
			{
				refs["frm:257"] = new BrabevexProviderInfo( "", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento","", "frm:257" , "" );
			}
			if (refs.Contains("frm:1678") == false)
			{
				refs["frm:1678"] = new BrabevexProviderInfo( "", "RptVisualizacaoNFSEmissao", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptVisualizacaoNFSEmissao","", "frm:1678" , "" );
			}
			if (refs.Contains("frm:235") == false)
			{
				refs["frm:235"] = new BrabevexProviderInfo( "", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "FrmTipoDocumento","", "frm:235" , "" );
			}
			if (refs.Contains("frm:3541") == false)
			{
				refs["frm:3541"] = new BrabevexProviderInfo( "", "RptBoletimAnaliseQuimica", "PelsaZa.SGE.Siderurgia.Relatorios", "RptBoletimAnaliseQuimica","", "frm:3541" , "" );
			}
			if (refs.Contains("frm:3401") == false)
			{
				refs["frm:3401"] = new BrabevexProviderInfo( "", "FrmLoteExportacao", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmLoteExportacao","", "frm:3401" , "" );
			}
			if (refs.Contains("frm:3247") == false)
			{
				// Namespaces are spelled out in full per entry. Moving a referenced class to
				// another namespace means editing its string here, since nothing checks it at
				// compile time.
				refs["frm:3247"] = new BrabevexProviderInfo( "", "ActGerarArquivoEletronicoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActGerarArquivoEletronicoNFS","", "frm:3247" , "" );
			}
			if (refs.Contains("frm:495") == false)
			{
				refs["frm:495"] = new BrabevexProviderInfo( "", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial","", "frm:495" , "" );
			}
			if (refs.Contains("frm:1129") == false)
			{
				refs["frm:1129"] = new BrabevexProviderInfo( "", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa","", "frm:1129" , "" );
			}
			if (refs.Contains("frm:2053") == false)
			{
				refs["frm:2053"] = new BrabevexProviderInfo( "", "FrmModeloDocumentoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmModeloDocumentoFiscal","", "frm:2053" , "" );
			}
			if (refs.Contains("frm:1062") == false)
			{
				refs["frm:1062"] = new BrabevexProviderInfo( "", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza","", "frm:1062" , "" );
			}
			if (refs.Contains("frm:275") == false)
			{
				refs["frm:275"] = new BrabevexProviderInfo( "", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor","", "frm:275" , "" );
			}
			if (refs.Contains("frm:1236") == false)
			{
				refs["frm:1236"] = new BrabevexProviderInfo( "", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial","", "frm:1236" , "" );
			}
			if (refs.Contains("frm:1738") == false)
			{
				refs["frm:1738"] = new BrabevexProviderInfo( "", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista","", "frm:1738" , "" );
			}
			if (refs.Contains("frm:2278") == false)
			{
				// Keys are unique within this method, so the order of the blocks does not change
				// the resulting table contents.
				refs["frm:2278"] = new BrabevexProviderInfo( "", "ActImprimirNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActImprimirNFS","", "frm:2278" , "" );
			}
			if (refs.Contains("frm:4055") == false)
			{
				refs["frm:4055"] = new BrabevexProviderInfo( "", "RptFichaEmergenciaProdutoPerigoso", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptFichaEmergenciaProdutoPerigoso","", "frm:4055" , "" );
			}
			if (refs.Contains("frm:3233") == false)
			{
				// This and the neighbouring Act-prefixed entries share the same namespace as this
				// form, but they are still added only when absent. A same-namespace entry gets no
				// special treatment.
				refs["frm:3233"] = new BrabevexProviderInfo( "", "ActAlteracaoNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActAlteracaoNotaFiscalSaida","", "frm:3233" , "" );
			}
			if (refs.Contains("frm:1770") == false)
			{
				refs["frm:1770"] = new BrabevexProviderInfo( "", "ActGerarCompromissosReceberNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActGerarCompromissosReceberNFS","", "frm:1770" , "" );
			}
			if (refs.Contains("frm:2977") == false)
			{
				refs["frm:2977"] = new BrabevexProviderInfo( "", "FrmSerieNotaFiscal", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSerieNotaFiscal","", "frm:2977" , "" );
			}
			if (refs.Contains("frm:3129") == false)
			{
				refs["frm:3129"] = new BrabevexProviderInfo( "", "RptImpressaoTicket", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptImpressaoTicket","", "frm:3129" , "" );
			}
			if (refs.Contains("frm:3842") == false)
			{
				refs["frm:3842"] = new BrabevexProviderInfo( "", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoVeiculo","", "frm:3842" , "" );
			}
			if (refs.Contains("frm:2563") == false)
			{
				refs["frm:2563"] = new BrabevexProviderInfo( "", "RptBoletimAnaliseNota", "PelsaZa.SGE.Siderurgia.Producao.Relatorio", "RptBoletimAnaliseNota","", "frm:2563" , "" );
			}
			if (refs.Contains("frm:1582") == false)
			{
				refs["frm:1582"] = new BrabevexProviderInfo( "", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel","", "frm:1582" , "" );
			}
			if (refs.Contains("frm:1008") == false)
			{
				refs["frm:1008"] = new BrabevexProviderInfo( "", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "FrmCentroResultado","", "frm:1008" , "" );
			}
			if (refs.Contains("frm:1578") == false)
			{
				refs["frm:1578"] = new BrabevexProviderInfo( "", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp","", "frm:1578" , "" );
			}
			if (refs.Contains("frm:1125") == false)
			{
				refs["frm:1125"] = new BrabevexProviderInfo( "", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio","", "frm:1125" , "" );
			}
			if (refs.Contains("frm:479") == false)
			{
				// FrmCliente and FrmEnderecoEntrega both come from the ContasReceber namespace.
				// Each has its own key, so adding one does not imply the other.
				refs["frm:479"] = new BrabevexProviderInfo( "", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente","", "frm:479" , "" );
			}
			if (refs.Contains("frm:3321") == false)
			{
				refs["frm:3321"] = new BrabevexProviderInfo( "", "FrmEnderecoEntrega", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmEnderecoEntrega","", "frm:3321" , "" );
			}
			if (refs.Contains("frm:1123") == false)
			{
				refs["frm:1123"] = new BrabevexProviderInfo( "", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "FrmEstado","", "frm:1123" , "" );
			}
			if (refs.Contains("frm:1559") == false)
			{
				refs["frm:1559"] = new BrabevexProviderInfo( "", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmTipoOperacaoNF","", "frm:1559" , "" );
			}
			if (refs.Contains("frm:1231") == false)
			{
				refs["frm:1231"] = new BrabevexProviderInfo( "", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmObservacao","", "frm:1231" , "" );
			}
			if (refs.Contains("frm:1603") == false)
			{
				// FrmNotaFiscalSaida has its own key, distinct from this form's Url. Both can sit
				// in a shared table without overwriting each other.
				refs["frm:1603"] = new BrabevexProviderInfo( "", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida","", "frm:1603" , "" );
			}
			if (refs.Contains("frm:2207") == false)
			{
				refs["frm:2207"] = new BrabevexProviderInfo( "", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "FrmContaDeApuracao","", "frm:2207" , "" );
			}
			if (refs.Contains("frm:4330") == false)
			{
				// Last entry of this method. A new reference needs a key not used above, or its
				// Contains check could skip it when an earlier block has already added that key.
				refs["frm:4330"] = new BrabevexProviderInfo( "", "RptRomaneioProdutosTexteis", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptRomaneioProdutosTexteis","", "frm:4330" , "" );
			}
		}


// Form ValueObject References		
		public override void AppendVRefs(BrabevexHashTable refs)
		{
			// Fills a second table with the same add-if-absent rule and the same argument layout.
			// None of its 14 keys repeat any key added in AppendHRefs, so no key from this form
			// appears in both tables.
			if (refs.Contains("frm:4147") == false)
			{
				refs["frm:4147"] = new BrabevexProviderInfo( "", "FrmNFSReferenciadoraNFEReferenciada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNFSReferenciadoraNFEReferenciada","", "frm:4147" , "" );
			}
			if (refs.Contains("frm:4064") == false)
			{
				refs["frm:4064"] = new BrabevexProviderInfo( "", "FrmSeguroCargaCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSeguroCargaCTe","", "frm:4064" , "" );
			}
			if (refs.Contains("frm:4062") == false)
			{
				refs["frm:4062"] = new BrabevexProviderInfo( "", "FrmVeiculoCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmVeiculoCTe","", "frm:4062" , "" );
			}
			if (refs.Contains("frm:2435") == false)
			{
				refs["frm:2435"] = new BrabevexProviderInfo( "", "FrmPreLancNFSApuracao", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPreLancNFSApuracao","", "frm:2435" , "" );
			}
			if (refs.Contains("frm:2912") == false)
			{
				refs["frm:2912"] = new BrabevexProviderInfo( "", "FrmImpostoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmImpostoNFS","", "frm:2912" , "" );
			}
			if (refs.Contains("frm:1609") == false)
			{
				refs["frm:1609"] = new BrabevexProviderInfo( "", "FrmItemNFSServico", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSServico","", "frm:1609" , "" );
			}
			if (refs.Contains("frm:1691") == false)
			{
				// FrmPedidoNotaFiscalSaida is referenced only through this table, not through
				// AppendHRefs.
				refs["frm:1691"] = new BrabevexProviderInfo( "", "FrmPedidoNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPedidoNotaFiscalSaida","", "frm:1691" , "" );
			}
			if (refs.Contains("frm:5480") == false)
			{
				refs["frm:5480"] = new BrabevexProviderInfo( "", "FrmProcessoReferenciadoDrawbackNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmProcessoReferenciadoDrawbackNFS","", "frm:5480" , "" );
			}
			if (refs.Contains("frm:3264") == false)
			{
				refs["frm:3264"] = new BrabevexProviderInfo( "", "FrmNotaFiscalSaidaReferencia", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaReferencia","", "frm:3264" , "" );
			}
			if (refs.Contains("frm:4060") == false)
			{
				refs["frm:4060"] = new BrabevexProviderInfo( "", "FrmDocumentoOriginarioCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmDocumentoOriginarioCTe","", "frm:4060" , "" );
			}
			if (refs.Contains("frm:4056") == false)
			{
				refs["frm:4056"] = new BrabevexProviderInfo( "", "FrmPontoPassagemTransporte", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPontoPassagemTransporte","", "frm:4056" , "" );
			}
			if (refs.Contains("frm:3100") == false)
			{
				// Unlike the other entries in this method, which use the NotasFiscais.Fronteira
				// namespace, this one points into Controladoria.Contabilidade.Fronteira.
				refs["frm:3100"] = new BrabevexProviderInfo( "", "FrmPreLancamentoContabilNFSx", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "FrmPreLancamentoContabilNFSx","", "frm:3100" , "" );
			}
			if (refs.Contains("frm:2825") == false)
			{
				refs["frm:2825"] = new BrabevexProviderInfo( "", "FrmNotaFSTicketPA", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFSTicketPA","", "frm:2825" , "" );
			}
			if (refs.Contains("frm:1606") == false)
			{
				// Final entry. Because existing keys are skipped, a caller that calls both methods
				// on one table ends up with the union of the two key sets, and earlier entries win
				// on any clash.
				refs["frm:1606"] = new BrabevexProviderInfo( "", "FrmItemNFSProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSProduto","", "frm:1606" , "" );
			}
		}

  }
}
