/*
 * Server-side half of a bank document data-entry form. Construction hands the base class a type
 * definition, and the form reports a fixed moniker and version string. Two overrides add provider
 * descriptors for other forms, reports and actions to tables the caller passes in. An entry is
 * written only when its key is absent, so entries already present are kept and calling again
 * changes nothing. AppendHRefs and AppendVRefs fill separate tables, and their key sets don't
 * overlap in this file.
 */
using System; using System.Data; using System.Text; using System.Collections; using System.Collections.Generic; using System.ComponentModel;
using Brabevex.Reflection; using Brabevex.Collections; using PelsaZa.SGE.FronteiraSv;
using Brabevex.Security;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Enumeracoes;
using PelsaZa.SGE.FronteiraSv;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using Brabevex.Server.Forms;
using Brabevex.Server.EventHandlers;
namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv 
{
    public partial class FrmDocumentoBancosSv : BrabevexDataEntrySv, Brabevex.Server.IBrabevexSideSv {

    	Conta contaContabil;
    	/// <summary>
    	/// Must match the Version given in the BrabevexServerForm attribute above; the two are kept as
    	/// separate literals, so changing one without the other makes Version disagree with the
    	/// registered form.
    	/// </summary>
    	string FORM_VERSION = "21524bd1-2b94-46dd-8b1a-6144fbb33c45";
    	/// <summary>
    	/// Overload that takes container info along with the persistence broker. Both constructors
    	/// end by registering the definition MetaDef returns for the current Thread value, so a
    	/// form built by either overload carries the same type definition.
    	/// </summary>
    	public FrmDocumentoBancosSv(Brabevex.Server.EventHandlers.BrabevexContainerCInfo info, Brabevex.Server.Persistence.BrabevexPersistenceBroker pb) : base(info, pb) {
    		this.BrabevexSetTypeDef(MetaDef(Thread));
    	}
    	/// <summary>
    	/// Overload for callers without container info; only the broker goes to the base
    	/// constructor, followed by the same type-definition registration as the other overload.
    	/// </summary>
    	public FrmDocumentoBancosSv(Brabevex.Server.Persistence.BrabevexPersistenceBroker pb) : base(pb) {
    		this.BrabevexSetTypeDef(MetaDef(Thread));
    	}
    	/// <summary>
    	/// Releases nothing of its own and leaves all disposal to the base class.
    	/// </summary>
    	public override void Dispose()
    	{
    		base.Dispose();
    	}
    	/// <summary>
    	/// Must match the Moniker in the BrabevexServerForm attribute and the "frm:1200" key
    	/// registered in AppendHRefs.
    	/// </summary>
    	public string Url
    	{
    		get{ return "frm:1200"; }
    	}
    	/// <summary>
    	/// Reads the FORM_VERSION field directly, so the property and the field cannot disagree.
    	/// </summary>
    	public string Version
    	{
    		get{ return FORM_VERSION; }
    	}
    	/// <summary>
    	/// Adds 23 descriptors, one per key. Each is built as (empty, type name, namespace, type
    	/// name again, empty, key, empty). For example, "frm:1132" becomes a descriptor for
    	/// FrmBanco in PelsaZa.SGE.Financeiro.Bancos.Fronteira that carries "frm:1132" as its sixth
    	/// argument.
    	/// </summary>
    	public override void AppendHRefs(BrabevexHashTable refs)
        {
            // The Contains check keeps the first descriptor written under a key, because the
            // indexer assignment alone would replace it. For example, if refs already holds
            // "frm:605", the FrmConta entry below is skipped and the existing one stays.
            if(!refs.Contains("frm:4030"))
            	refs["frm:4030"]=new BrabevexProviderInfo("", "RptComprovanteOperacao", "PelsaZa.SGE.Financeiro.Bancos.Relatorio", "RptComprovanteOperacao", "", "frm:4030", "");
            if(!refs.Contains("frm:3096"))
            	refs["frm:3096"]=new BrabevexProviderInfo("", "FrmPreLancamentoContabilBCx", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "FrmPreLancamentoContabilBCx", "", "frm:3096", "");
            if(!refs.Contains("frm:2009"))
            	refs["frm:2009"]=new BrabevexProviderInfo("", "RptEmissaoBordero", "PelsaZa.SGE.Financeiro.Bancos.Relatorio", "RptEmissaoBordero", "", "frm:2009", "");
            // Under this form's own Url key it registers FrmDocumentoBancos from the Fronteira
            // namespace, not this Sv class.
            if(!refs.Contains("frm:1200"))
            	refs["frm:1200"]=new BrabevexProviderInfo("", "FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos", "", "frm:1200", "");
            if(!refs.Contains("frm:1184"))
            	refs["frm:1184"]=new BrabevexProviderInfo("", "FrmSituacaoAplicacao", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmSituacaoAplicacao", "", "frm:1184", "");
            if(!refs.Contains("frm:605"))
            	refs["frm:605"]=new BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta", "", "frm:605", "");
            if(!refs.Contains("frm:538"))
            	refs["frm:538"]=new BrabevexProviderInfo("", "FrmRecebimento", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmRecebimento", "", "frm:538", "");
            if(!refs.Contains("frm:1132"))
            	refs["frm:1132"]=new BrabevexProviderInfo("", "FrmBanco", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmBanco", "", "frm:1132", "");
            if(!refs.Contains("frm:4530"))
            	refs["frm:4530"]=new BrabevexProviderInfo("", "FrmBandeiraCartao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmBandeiraCartao", "", "frm:4530", "");
            if(!refs.Contains("frm:487"))
            	refs["frm:487"]=new BrabevexProviderInfo("", "FrmDocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmDocumentosReceber", "", "frm:487", "");
            if(!refs.Contains("frm:1867"))
            	refs["frm:1867"]=new BrabevexProviderInfo("", "FrmConvenio", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmConvenio", "", "frm:1867", "");
            if(!refs.Contains("frm:5069"))
            	refs["frm:5069"]=new BrabevexProviderInfo("", "RptComprovanteSangria", "PelsaZa.SGE.Financeiro.Bancos.Relatorio", "RptComprovanteSangria", "", "frm:5069", "");
            if(!refs.Contains("frm:3449"))
            	refs["frm:3449"]=new BrabevexProviderInfo("", "RptListagemProcuracoes", "PelsaZa.SGE.Financeiro.ContasPagar.Relatorio", "RptListagemProcuracoes", "", "frm:3449", "");
            if(!refs.Contains("frm:2375"))
            	refs["frm:2375"]=new BrabevexProviderInfo("", "RptEmissaoRecibo", "PelsaZa.SGE.Financeiro.Bancos.Relatorio", "RptEmissaoRecibo", "", "frm:2375", "");
            if(!refs.Contains("frm:1966"))
            	refs["frm:1966"]=new BrabevexProviderInfo("", "ActGerarRemessaPagamento", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "ActGerarRemessaPagamento", "", "frm:1966", "");
            if(!refs.Contains("frm:1887"))
            	refs["frm:1887"]=new BrabevexProviderInfo("", "ActEmissaoDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "ActEmissaoDocumentoBancos", "", "frm:1887", "");
            if(!refs.Contains("frm:3563"))
            	refs["frm:3563"]=new BrabevexProviderInfo("", "ActConciliarVariosDocumentos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "ActConciliarVariosDocumentos", "", "frm:3563", "");
            // Unlike most keys here, this one points into PelsaZa.OfficeManager.Fronteira, which
            // is the same root namespace as the Entidade import used for shared entities.
            if(!refs.Contains("frm:595"))
            	refs["frm:595"]=new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "");
            if(!refs.Contains("frm:550"))
            	refs["frm:550"]=new BrabevexProviderInfo("", "FrmDocumentoBaixa", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmDocumentoBaixa", "", "frm:550", "");
            if(!refs.Contains("frm:1062"))
            	refs["frm:1062"]=new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "");
            if(!refs.Contains("frm:1180"))
            	refs["frm:1180"]=new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmTipoDocumentoBancario", "", "frm:1180", "");
            if(!refs.Contains("frm:1161"))
            	refs["frm:1161"]=new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmContaCaixa", "", "frm:1161", "");
            // The last HRef descriptor uses a namespace outside the Financeiro tree. Changing a
            // namespace string here changes where the descriptor points, even if the key stays the
            // same.
            if(!refs.Contains("frm:4178"))
            	refs["frm:4178"]=new BrabevexProviderInfo("", "ActOrdemPagamento", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "ActOrdemPagamento", "", "frm:4178", "");
            
        }
		/// <summary>
		/// Adds eight descriptors, all in PelsaZa.SGE.Financeiro.Bancos.Fronteira, using the same
		/// argument layout and skip-if-present rule as AppendHRefs. None of these keys occur in
		/// AppendHRefs, so the two tables share no entries from this form.
		/// </summary>
		public override void AppendVRefs(BrabevexHashTable refs)
        {
            // As in AppendHRefs, an existing "frm:2600" entry is left untouched, and the
            // FrmHistoricoBordero descriptor is built only when the key is missing.
            if(!refs.Contains("frm:2600"))
            	refs["frm:2600"]=new BrabevexProviderInfo("", "FrmHistoricoBordero", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmHistoricoBordero", "", "frm:2600", "");
            if(!refs.Contains("frm:4561"))
            	refs["frm:4561"]=new BrabevexProviderInfo("", "FrmEstornoPagamento", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmEstornoPagamento", "", "frm:4561", "");
            if(!refs.Contains("frm:1203"))
            	refs["frm:1203"]=new BrabevexProviderInfo("", "FrmPagamentoBC", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmPagamentoBC", "", "frm:1203", "");
            if(!refs.Contains("frm:1471"))
            	refs["frm:1471"]=new BrabevexProviderInfo("", "FrmDocumentoReceberDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoReceberDocumentoBancos", "", "frm:1471", "");
            if(!refs.Contains("frm:2936"))
            	refs["frm:2936"]=new BrabevexProviderInfo("", "FrmHistoricoDocBanco", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmHistoricoDocBanco", "", "frm:2936", "");
            if(!refs.Contains("frm:2330"))
            	refs["frm:2330"]=new BrabevexProviderInfo("", "FrmPreLancBCApuracao", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmPreLancBCApuracao", "", "frm:2330", "");
            if(!refs.Contains("frm:2452"))
            	refs["frm:2452"]=new BrabevexProviderInfo("", "FrmPreLancBCApuracaoContraPartida", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmPreLancBCApuracaoContraPartida", "", "frm:2452", "");
            // Last entry added. Adding a new descriptor means one more Contains/assign pair whose
            // key matches the descriptor's sixth argument, as every pair in both methods does.
            if(!refs.Contains("frm:1469"))
            	refs["frm:1469"]=new BrabevexProviderInfo("", "FrmCompromissoDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmCompromissoDocumentoBancos", "", "frm:1469", "");
        }
    }
}
