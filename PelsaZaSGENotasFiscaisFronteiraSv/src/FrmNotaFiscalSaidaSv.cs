/*
 * Declares a server-side data-entry form that identifies itself by the key "frm:1603" and a fixed
 * version string, and that publishes provider descriptors, each naming a class and its namespace,
 * into hash tables the caller supplies. Both constructors pass their arguments to the base class
 * and then set the form's type definition from MetaDef for the current Thread. AppendHRefs and
 * AppendVRefs fill their tables with the same add-if-absent pattern, and no key appears in both
 * lists, so a caller can pass one table to both without either method overwriting the other's
 * entries. Neither method reads or changes the form's own state.
 */
namespace PelsaZa.SGE.NotasFiscais.FronteiraSv {
  using System;
  using System.Windows.Forms;
  using Brabevex.Security;
  using Brabevex.Collections;
  using PelsaZa.SGE;
  using PelsaZa.SGE.Fronteira;
  using PelsaZa.OfficeManager.Fronteira;
  using PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira;
  using PelsaZa.SGE.Controladoria.Contabilidade.Fronteira;
  using PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira;
  using PelsaZa.SGE.Financeiro.ContasPagar.Fronteira;
  using PelsaZa.SGE.Financeiro.ContasReceber.Fronteira;
  using PelsaZa.SGE.NotasFiscais;
  using PelsaZa.SGE.NotasFiscais.Fronteira;
  using PelsaZa.SGE.NotasFiscais.Relatorio;
  using PelsaZa.SGE.Siderurgia;
  using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;
  using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;
  using PelsaZa.SGE.Vendas.Fronteira;
  using Brabevex.Server;
  using Brabevex.Server.Forms;
  using Brabevex.Server.Persistence;
  using Brabevex.Server.EventHandlers;
  using Brabevex.Flow;

  public partial class FrmNotaFiscalSaidaSv: BrabevexDataEntrySv {

    /// <summary>
    /// The version text that Version returns unchanged; nothing else in this class reads or
    /// reassigns it, so editing this literal only changes what Version reports.
    /// </summary>
    private string FORM_VERSION = "8a43c04a-82d1-4c8e-b657-484a81c8752c";

    /// <summary>
    /// Runs the base constructor with container info and the persistence broker first, so Thread is
    /// read only after the base has set up; the type definition is then applied exactly as in the
    /// broker-only overload.
    /// </summary>
    public FrmNotaFiscalSaidaSv(BrabevexContainerCInfo info, BrabevexPersistenceBroker pb) : base(info, pb) {
      BrabevexSetTypeDef(MetaDef(this.Thread));
    }

    /// <summary>
    /// Same setup as the overload above, minus container info, so a form built either way ends up
    /// with the same type definition.
    /// </summary>
    public FrmNotaFiscalSaidaSv(BrabevexPersistenceBroker pb) : base(pb) {
      BrabevexSetTypeDef(MetaDef(this.Thread));
    }

    /// <summary>
    /// Adds no cleanup of its own and just runs the base disposal.
    /// </summary>
    public override void Dispose() {
      base.Dispose();
    }

    /// <summary>
    /// The same key under which AppendHRefs registers FrmNotaFiscalSaida, so a lookup by this Url
    /// in a filled table finds this form's own descriptor.
    /// </summary>
    public string Url {
      get {
        return "frm:1603";
      }
    }

    /// <summary>
    /// Exposes FORM_VERSION read-only; callers get the field's current value on each access.
    /// </summary>
    public string Version {
      get {
        return FORM_VERSION;
      }
    }

    /// <summary>
    /// Every line writes an entry only when its key is absent, so a descriptor already in refs is
    /// kept, whether it came from an earlier call or another form, and a second call changes
    /// nothing. Each BrabevexProviderInfo takes the namespace as the third argument, the class name
    /// as the second and fourth, and the key as the sixth, which must match the dictionary key,
    /// e.g. "frm:479" for FrmCliente.
    /// </summary>
    public override void AppendHRefs(BrabevexHashTable refs) {
      // Lines are not sorted by key; order only matters if two lines share a key, and then the
      // earlier one wins because the later Contains check is true.
      if (!refs.Contains("frm:3842")) refs["frm:3842"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoVeiculo", "", "frm:3842", "");
      if (!refs.Contains("frm:4055")) refs["frm:4055"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptFichaEmergenciaProdutoPerigoso", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptFichaEmergenciaProdutoPerigoso", "", "frm:4055", "");
      if (!refs.Contains("frm:479")) refs["frm:479"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "");
      if (!refs.Contains("frm:3233")) refs["frm:3233"] = new Brabevex.Reflection.BrabevexProviderInfo("", "ActAlteracaoNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActAlteracaoNotaFiscalSaida", "", "frm:3233", "");
      // Namespaces are passed as strings, so PelsaZa.SGE.Siderurgia.Fronteira here needs no using
      // directive; the PelsaZa.SGE.Siderurgia import at the top does not cover it either.
      if (!refs.Contains("frm:3401")) refs["frm:3401"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteExportacao", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmLoteExportacao", "", "frm:3401", "");
      if (!refs.Contains("frm:1770")) refs["frm:1770"] = new Brabevex.Reflection.BrabevexProviderInfo("", "ActGerarCompromissosReceberNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActGerarCompromissosReceberNFS", "", "frm:1770", "");
      if (!refs.Contains("frm:495")) refs["frm:495"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "");
      if (!refs.Contains("frm:3247")) refs["frm:3247"] = new Brabevex.Reflection.BrabevexProviderInfo("", "ActGerarArquivoEletronicoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActGerarArquivoEletronicoNFS", "", "frm:3247", "");
      if (!refs.Contains("frm:1008")) refs["frm:1008"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "FrmCentroResultado", "", "frm:1008", "");
      if (!refs.Contains("frm:1236")) refs["frm:1236"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "");
      if (!refs.Contains("frm:1231")) refs["frm:1231"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmObservacao", "", "frm:1231", "");
      if (!refs.Contains("frm:2053")) refs["frm:2053"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloDocumentoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmModeloDocumentoFiscal", "", "frm:2053", "");
      if (!refs.Contains("frm:1559")) refs["frm:1559"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmTipoOperacaoNF", "", "frm:1559", "");
      if (!refs.Contains("frm:235")) refs["frm:235"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "FrmTipoDocumento", "", "frm:235", "");
      if (!refs.Contains("frm:128")) refs["frm:128"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "FrmEmpresa", "", "frm:128", "");
      // Like the entry for frm:3401, this namespace,
      // PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira, is only a string and has no matching using
      // directive.
      if (!refs.Contains("frm:4612")) refs["frm:4612"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmRomaneioSilvicultura", "PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira", "FrmRomaneioSilvicultura", "", "frm:4612", "");
      // Registers this form under its own Url key; if the caller put a descriptor under "frm:1603"
      // first, that one stays and this line does nothing.
      if (!refs.Contains("frm:1603")) refs["frm:1603"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "");
      if (!refs.Contains("frm:4054")) refs["frm:4054"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptManifestoTransporteResiduoPerigoso", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptManifestoTransporteResiduoPerigoso", "", "frm:4054", "");
      if (!refs.Contains("frm:2977")) refs["frm:2977"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSerieNotaFiscal", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSerieNotaFiscal", "", "frm:2977", "");
      if (!refs.Contains("frm:1678")) refs["frm:1678"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptVisualizacaoNFSEmissao", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptVisualizacaoNFSEmissao", "", "frm:1678", "");
      if (!refs.Contains("frm:257")) refs["frm:257"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento", "", "frm:257", "");
      if (!refs.Contains("frm:3129")) refs["frm:3129"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptImpressaoTicket", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptImpressaoTicket", "", "frm:3129", "");
      if (!refs.Contains("frm:1123")) refs["frm:1123"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "FrmEstado", "", "frm:1123", "");
      if (!refs.Contains("frm:2278")) refs["frm:2278"] = new Brabevex.Reflection.BrabevexProviderInfo("", "ActImprimirNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActImprimirNFS", "", "frm:2278", "");
      if (!refs.Contains("frm:3321")) refs["frm:3321"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEnderecoEntrega", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmEnderecoEntrega", "", "frm:3321", "");
      if (!refs.Contains("frm:1062")) refs["frm:1062"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "");
      if (!refs.Contains("frm:1056")) refs["frm:1056"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmAlmoxarifado", "", "frm:1056", "");
      if (!refs.Contains("frm:1129")) refs["frm:1129"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "");
      if (!refs.Contains("frm:1738")) refs["frm:1738"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "");
      if (!refs.Contains("frm:275")) refs["frm:275"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "");
      if (!refs.Contains("frm:2207")) refs["frm:2207"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "FrmContaDeApuracao", "", "frm:2207", "");
      if (!refs.Contains("frm:1125")) refs["frm:1125"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "");
      // FrmNotaFiscalEntrada shares the PelsaZa.SGE.NotasFiscais.Fronteira namespace with this
      // form's own entry, yet it sits under a separate key, "frm:1601", so both can live in one
      // table.
      if (!refs.Contains("frm:1601")) refs["frm:1601"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "");
      if (!refs.Contains("frm:1578")) refs["frm:1578"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "frm:1578", "");
      if (!refs.Contains("frm:1582")) refs["frm:1582"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "");
      // A new entry added here must use a key not already taken in this list or in AppendVRefs, or
      // the Contains check will silently keep whichever descriptor came first.
      if (!refs.Contains("frm:5020")) refs["frm:5020"] = new Brabevex.Reflection.BrabevexProviderInfo("", "RptImprimirDocumentoDevolucao", "PelsaZa.SGE.NotasFiscais.Relatorio", "RptImprimirDocumentoDevolucao", "", "frm:5020", "");
    }

    /// <summary>
    /// Uses the same first-writer-wins rule as AppendHRefs and the same argument layout, with the
    /// key repeated as the sixth argument. A caller merging several forms' lists into one refs
    /// table keeps the first descriptor it saw for each key.
    /// </summary>
    public override void AppendVRefs(BrabevexHashTable refs) {
      // As in AppendHRefs, the namespace here is plain text, so it resolves only by string and not
      // through the using directives above.
      if (!refs.Contains("frm:5586")) refs["frm:5586"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentoArrecadacaoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmDocumentoArrecadacaoNFS", "", "frm:5586", "");
      if (!refs.Contains("frm:4147")) refs["frm:4147"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNFSReferenciadoraNFEReferenciada", "", "frm:4147", "");
      if (!refs.Contains("frm:3262")) refs["frm:3262"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCreditoDebitoComplementarNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCreditoDebitoComplementarNFS", "", "frm:3262", "");
      if (!refs.Contains("frm:4060")) refs["frm:4060"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentoOriginarioCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmDocumentoOriginarioCTe", "", "frm:4060", "");
      if (!refs.Contains("frm:4056")) refs["frm:4056"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPontoPassagemTransporte", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPontoPassagemTransporte", "", "frm:4056", "");
      if (!refs.Contains("frm:2825")) refs["frm:2825"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFSTicketPA", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFSTicketPA", "", "frm:2825", "");
      if (!refs.Contains("frm:1606")) refs["frm:1606"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFSProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSProduto", "", "frm:1606", "");
      if (!refs.Contains("frm:5480")) refs["frm:5480"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProcessoReferenciadoDrawbackNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmProcessoReferenciadoDrawbackNFS", "", "frm:5480", "");
      // The only entry in this list whose namespace is outside
      // PelsaZa.SGE.NotasFiscais.Fronteira; its using directive must stay if that namespace is
      // ever trimmed.
      if (!refs.Contains("frm:3100")) refs["frm:3100"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSx", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "FrmPreLancamentoContabilNFSx", "", "frm:3100", "");
      // Distinct from the "frm:5480" entry above: each key maps to its own class, and reusing a
      // key by mistake would drop the later line without any error.
      if (!refs.Contains("frm:5576")) refs["frm:5576"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProcessoReferenciadoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmProcessoReferenciadoNFS", "", "frm:5576", "");
      if (!refs.Contains("frm:3264")) refs["frm:3264"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferencia", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaReferencia", "", "frm:3264", "");
      if (!refs.Contains("frm:4064")) refs["frm:4064"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSeguroCargaCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSeguroCargaCTe", "", "frm:4064", "");
      if (!refs.Contains("frm:4062")) refs["frm:4062"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculoCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmVeiculoCTe", "", "frm:4062", "");
      if (!refs.Contains("frm:2912")) refs["frm:2912"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmImpostoNFS", "", "frm:2912", "");
      if (!refs.Contains("frm:1609")) refs["frm:1609"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFSServico", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSServico", "", "frm:1609", "");
      // The list's last entry; lines may be appended in any order, since nothing here depends on
      // position except when a key repeats.
      if (!refs.Contains("frm:2435")) refs["frm:2435"] = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancNFSApuracao", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPreLancNFSApuracao", "", "frm:2435", "");
    }

  }
}
