/*
 * Server-side data-entry form built on BrabevexDataEntrySv. Either constructor lets the base class
 * do its setup first and then registers the form's type definition from MetaDef(this.Thread). Url
 * and Version return fixed strings that identify the form. AppendHRefs and AppendVRefs each fill a
 * caller-supplied BrabevexHashTable with BrabevexProviderInfo entries keyed by "frm:N" codes. They
 * only add keys that are absent and never remove or overwrite anything, so the caller owns the
 * table and decides what it already holds.
 */
using System;
using Brabevex.Persistence;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using Brabevex.Collections;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
    /// <summary>
    /// Classe que representa a janela FrmNotaFiscalSaidaUniversalSv
    /// Pertence a instancia Fronteira do pacote PelsaZa::SGE::NotasFiscais
    /// Herda as funcionalidades de BrabevexDataEntrySv
    /// </summary>
    public partial class FrmNotaFiscalSaidaUniversalSv : BrabevexDataEntrySv
    {
        
        /// <summary>
        /// Returned unchanged by the Version property; nothing in this class assigns it again after
        /// initialization, so every instance reports the same value.
        /// </summary>
        private String FORM_VERSION = "a5d82b86-bf00-45db-9a5e-a268befb2787";
        /// <summary>
        /// Overload that also takes container info. C# runs the base constructor before this body,
        /// so the type definition is registered only after BrabevexDataEntrySv has been set up with
        /// both the container info and the persistence broker.
        /// </summary>
        public FrmNotaFiscalSaidaUniversalSv(BrabevexContainerCInfo info, BrabevexPersistenceBroker pb) : base(info, pb)
        {
            // Both constructors end with this same call, so a form built through either overload
            // carries the type definition produced by MetaDef for its current Thread value.
            BrabevexSetTypeDef(MetaDef(this.Thread));
        }
        /// <summary>
        /// Overload without container info. Only the base call differs from the other constructor;
        /// the type-definition registration is identical.
        /// </summary>
        public FrmNotaFiscalSaidaUniversalSv(BrabevexPersistenceBroker pb) : base(pb)
        {
            BrabevexSetTypeDef(MetaDef(this.Thread));
        }
        /// <summary>
        /// Adds no cleanup of its own and only delegates to the base class, so any resources
        /// acquired by BrabevexDataEntrySv are released there.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }
        /// <summary>
        /// Constant identifier in the same "frm:N" key format used by the entries that AppendHRefs
        /// and AppendVRefs add to reference tables.
        /// </summary>
        public String Url
        {
            get
            {
                return "frm:5182";
            }
        }
        /// <summary>
        /// Exposes FORM_VERSION as a read-only property; since the field is private, this getter is
        /// the only way code outside the class can read it.
        /// </summary>
        public String Version
        {
            get
            {
                return FORM_VERSION;
            }
        }

        /// <summary>
        /// Metodo que atualiza referencias
        /// </summary>
        /// <param name="refs"> referencias </param>
        public override void AppendHRefs(BrabevexHashTable refs)
        {
         
            // Each block checks Contains before assigning, so an entry already stored under the
            // key, whether by the caller or by an earlier call, is kept as it is. For example, if
            // refs already holds "frm:1578", this assignment is skipped and the remaining checks
            // still run. A second call with the same table adds nothing. A null refs throws a
            // NullReferenceException here before anything is added.
            if (!refs.Contains("frm:1578"))
                refs["frm:1578"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "frm:1578", "");
            // Every BrabevexProviderInfo in this method follows one argument pattern: empty
            // strings in the first, fifth and seventh positions, the same class name in the second
            // and fourth, a namespace in the third, and the dictionary key repeated in the sixth.
            // The Rpt-prefixed names, such as this one, use the NotasFiscais.Relatorio namespace
            // instead of a Fronteira namespace.
            if (!refs.Contains("frm:4055"))
                refs["frm:4055"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptFichaEmergenciaProdutoPerigoso", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptFichaEmergenciaProdutoPerigoso", "", "frm:4055", "");
            // References are not limited to this form's own package. This entry points into
            // Financeiro.ContasReceber.Fronteira, and later entries point into Suprimentos,
            // Siderurgia, Controladoria and OfficeManager namespaces.
            if (!refs.Contains("frm:479"))
                refs["frm:479"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "");
            if (!refs.Contains("frm:3233"))
                refs["frm:3233"] = new Brabevex.Reflection.BrabevexProviderInfo("", "ActAlteracaoNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActAlteracaoNotaFiscalSaida", "", "frm:3233", "");
            if (!refs.Contains("frm:4612"))
                refs["frm:4612"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmRomaneioSilvicultura", "PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira", "FrmRomaneioSilvicultura", "", "frm:4612", "");
            if (!refs.Contains("frm:1770"))
                refs["frm:1770"] = new Brabevex.Reflection.BrabevexProviderInfo("", "ActGerarCompromissosReceberNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActGerarCompromissosReceberNFS", "", "frm:1770", "");
            if (!refs.Contains("frm:1056"))
                refs["frm:1056"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmAlmoxarifado", "", "frm:1056", "");
            if (!refs.Contains("frm:3247"))
                refs["frm:3247"] = new Brabevex.Reflection.BrabevexProviderInfo("", "ActGerarArquivoEletronicoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActGerarArquivoEletronicoNFS", "", "frm:3247", "");
            if (!refs.Contains("frm:1559"))
                refs["frm:1559"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmTipoOperacaoNF", "", "frm:1559", "");
            if (!refs.Contains("frm:2053"))
                refs["frm:2053"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloDocumentoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmModeloDocumentoFiscal", "", "frm:2053", "");
            if (!refs.Contains("frm:1062"))
                refs["frm:1062"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "");
            if (!refs.Contains("frm:275"))
                refs["frm:275"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "");
            if (!refs.Contains("frm:1123"))
                refs["frm:1123"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "FrmEstado", "", "frm:1123", "");
            if (!refs.Contains("frm:128"))
                refs["frm:128"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "FrmEmpresa", "", "frm:128", "");
            if (!refs.Contains("frm:1582"))
                refs["frm:1582"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "");
            if (!refs.Contains("frm:4330"))
                refs["frm:4330"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptRomaneioProdutosTexteis", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptRomaneioProdutosTexteis", "", "frm:4330", "");
            // Keys are not sorted, and each key here appears only once in this method. Insertion
            // order therefore does not change the result on an empty table, because no check can
            // see a key added earlier in the same call.
            if (!refs.Contains("frm:1603"))
                refs["frm:1603"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "");
            if (!refs.Contains("frm:2977"))
                refs["frm:2977"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSerieNotaFiscal", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSerieNotaFiscal", "", "frm:2977", "");
            if (!refs.Contains("frm:4054"))
                refs["frm:4054"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptManifestoTransporteResiduoPerigoso", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptManifestoTransporteResiduoPerigoso", "", "frm:4054", "");
            if (!refs.Contains("frm:1738"))
                refs["frm:1738"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "");
            if (!refs.Contains("frm:1678"))
                refs["frm:1678"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptVisualizacaoNFSEmissao", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptVisualizacaoNFSEmissao", "", "frm:1678", "");
            if (!refs.Contains("frm:235"))
                refs["frm:235"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "FrmTipoDocumento", "", "frm:235", "");
            if (!refs.Contains("frm:3129"))
                refs["frm:3129"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptImpressaoTicket", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptImpressaoTicket", "", "frm:3129", "");
            // Namespaces are passed as plain strings, so renaming or moving a referenced class
            // elsewhere requires editing the matching third argument here by hand; nothing in this
            // method checks that the namespace exists.
            if (!refs.Contains("frm:3401"))
                refs["frm:3401"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteExportacao", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmLoteExportacao", "", "frm:3401", "");
            if (!refs.Contains("frm:2278"))
                refs["frm:2278"] = new Brabevex.Reflection.BrabevexProviderInfo("", "ActImprimirNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActImprimirNFS", "", "frm:2278", "");
            if (!refs.Contains("frm:3842"))
                refs["frm:3842"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoVeiculo", "", "frm:3842", "");
            if (!refs.Contains("frm:1129"))
                refs["frm:1129"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "");
            if (!refs.Contains("frm:1008"))
                refs["frm:1008"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "FrmCentroResultado", "", "frm:1008", "");
            if (!refs.Contains("frm:2207"))
                refs["frm:2207"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "FrmContaDeApuracao", "", "frm:2207", "");
            if (!refs.Contains("frm:3321"))
                refs["frm:3321"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEnderecoEntrega", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmEnderecoEntrega", "", "frm:3321", "");
            if (!refs.Contains("frm:1125"))
                refs["frm:1125"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "");
            if (!refs.Contains("frm:1236"))
                refs["frm:1236"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "");
            if (!refs.Contains("frm:257"))
                refs["frm:257"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento", "", "frm:257", "");
            // Adding a new reference means copying one guarded pair and keeping the key and the
            // sixth argument identical. If they differ, Contains checks one code while the stored
            // info names another.
            if (!refs.Contains("frm:1601"))
                refs["frm:1601"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "");
            if (!refs.Contains("frm:495"))
                refs["frm:495"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "");
            if (!refs.Contains("frm:1231"))
                refs["frm:1231"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmObservacao", "", "frm:1231", "");
            // Last guarded pair of this method. The method returns nothing and reports neither
            // which keys were added nor which were skipped as already present.
            if (!refs.Contains("frm:5020"))
                refs["frm:5020"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptImprimirDocumentoDevolucao", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptImprimirDocumentoDevolucao", "", "frm:5020", "");
 
        }

        /// <summary>
        /// Metodo que atualiza referencias
        /// </summary>
        /// <param name="refs"> referencias </param>
        public override void AppendVRefs(BrabevexHashTable refs)
        {
         
            // Uses the same guard and argument pattern as AppendHRefs but a separate set of keys.
            // No key here also appears in AppendHRefs, so calling both methods on one empty table
            // yields 51 distinct entries: 37 from AppendHRefs and 14 from this method.
            if (!refs.Contains("frm:2435"))
                refs["frm:2435"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancNFSApuracao", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPreLancNFSApuracao", "", "frm:2435", "");
            if (!refs.Contains("frm:4147"))
                refs["frm:4147"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNFSReferenciadoraNFEReferenciada", "", "frm:4147", "");
            if (!refs.Contains("frm:4064"))
                refs["frm:4064"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSeguroCargaCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSeguroCargaCTe", "", "frm:4064", "");
            if (!refs.Contains("frm:4062"))
                refs["frm:4062"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculoCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmVeiculoCTe", "", "frm:4062", "");
            if (!refs.Contains("frm:2912"))
                refs["frm:2912"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmImpostoNFS", "", "frm:2912", "");
            // This entry and the one for frm:5184 at the end of the method are the only ones here
            // whose class names end in "Universal", the same word that appears in this form's own
            // class name.
            if (!refs.Contains("frm:5185"))
                refs["frm:5185"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFSServicoUniversal", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSServicoUniversal", "", "frm:5185", "");
            if (!refs.Contains("frm:1691"))
                refs["frm:1691"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPedidoNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPedidoNotaFiscalSaida", "", "frm:1691", "");
            if (!refs.Contains("frm:5480"))
                refs["frm:5480"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProcessoReferenciadoDrawbackNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmProcessoReferenciadoDrawbackNFS", "", "frm:5480", "");
            // The only entry in this method whose namespace is outside NotasFiscais.Fronteira; it
            // points into Controladoria.Contabilidade.Fronteira.
            if (!refs.Contains("frm:3100"))
                refs["frm:3100"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSx", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "FrmPreLancamentoContabilNFSx", "", "frm:3100", "");
            if (!refs.Contains("frm:3264"))
                refs["frm:3264"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferencia", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaReferencia", "", "frm:3264", "");
            if (!refs.Contains("frm:4060"))
                refs["frm:4060"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentoOriginarioCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmDocumentoOriginarioCTe", "", "frm:4060", "");
            if (!refs.Contains("frm:4056"))
                refs["frm:4056"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPontoPassagemTransporte", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPontoPassagemTransporte", "", "frm:4056", "");
            if (!refs.Contains("frm:2825"))
                refs["frm:2825"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFSTicketPA", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFSTicketPA", "", "frm:2825", "");
            // As in AppendHRefs, a key that is already present keeps its existing value, even if
            // that value differs from the info built here.
            if (!refs.Contains("frm:5184"))
                refs["frm:5184"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFSProdutoUniversal", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSProdutoUniversal", "", "frm:5184", "");
 
        }
    }
}
