/*
 * Sets up the GrupoRecebimento data-entry form by turning each persisted field into a Brabevex
 * component that carries its source name, its container, its on-screen controls, its client and
 * server type descriptors and its event handlers. Control runs straight through one method. First
 * every component object is created, then each is configured in its own block, and only after that
 * is the shared container componBrabevexFrm pointed at this form and given its key, description
 * line, search provider, tab list and toolbar handlers. The compon fields get their objects here,
 * and componBrabevexFrm links them to the form. Three kinds of field recur: plain typed inputs,
 * lookups with a search button and PF label, and hidden fields with no control at all.
 */
using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
public partial class FrmGrupoRecebimento : FrmBrabevexDataEntry
{
    #region Component Handler Configuration

    /// <summary>
    /// Builds one Brabevex component per persisted field of GrupoRecebimento. Each one is bound to its
    /// label, edit, search and PF controls and to its validation and focus handlers, and then the
    /// form-level toolbar handlers are registered. Name and SourceName are kept identical for every
    /// field, and each handler named here must exist in the partial class or this file will not
    /// compile.
    /// </summary>
    private void ConfigureComponentHandler()
    {
        // All component objects are created before any of them is configured, so any block below
        // may refer to any field without meeting a null. Running the method again replaces every
        // instance with a new one, and the new instances start with none of the old settings.
        componAutoId = new BrabevexAutoNum();
        componSequencial = new BrabevexNum();
        componDescricao = new BrabevexText();
        // The six BrabevexUserObject fields (TipoSerie, Sinal, Correcao, IndiceCorrecao,
        // IndiceCorrecaoAposEntrega and Proposta) each get a ServerProvider below. Every one of
        // them except Proposta also gets a SearchProvider and an ExpandProvider.
        componTipoSerie = new BrabevexUserObject();
        componValorPrincipal = new BrabevexNum();
        componSinal = new BrabevexUserObject();
        // The four BrabevexPercent fields (this one, PercentualDesconto, PercentualMultaAtraso and
        // PercentualJurosDiaAtraso) each get the same BrabevexPercent client provider, with an
        // empty fifth argument.
        componPercentualPrecoVenda = new BrabevexPercent();
        componQuantidadeParcelas = new BrabevexNum();
        componDataPrimeiroVencimento = new BrabevexDate();
        componValorParcelas = new BrabevexNum();
        componPercentualDesconto = new BrabevexPercent();
        // None of the seven BrabevexBoolean fields is given a LabelControl or a ClientProviders
        // entry below. Only RecebeValorSeguro, Interrompido and CobrarTaxaBoleto among them get a
        // DValueHandler.
        componRecebeValorSeguro = new BrabevexBoolean();
        // StatusRecebimento and TipoAmortizacao are the two BrabevexAppObject fields. Each gets a
        // ServerProvider but no search button, PF label or search provider, so neither offers a
        // lookup from the form.
        componStatusRecebimento = new BrabevexAppObject();
        componInterrompido = new BrabevexBoolean();
        componCorrecao = new BrabevexUserObject();
        componIndiceCorrecao = new BrabevexUserObject();
        componIndiceCorrecaoAposEntrega = new BrabevexUserObject();
        componRetroagir = new BrabevexNum();
        componTaxaJurosMensal = new BrabevexNum();
        componDataBaseReajuste = new BrabevexDate();
        componDataInicioReajuste = new BrabevexDate();
        componTipoAmortizacao = new BrabevexAppObject();
        componIncidenciaJurosSoAposEntreg = new BrabevexBoolean();
        componTirarCorrecaoAntecipacaoParcel = new BrabevexBoolean();
        componDeflacao = new BrabevexBoolean();
        componCobrarTaxaBoleto = new BrabevexBoolean();
        componDiasCarenciaMulta = new BrabevexNum();
        componDiasCarenciaJuros = new BrabevexNum();
        componPercentualMultaAtraso = new BrabevexPercent();
        componPercentualJurosDiaAtraso = new BrabevexPercent();
        componProposta = new BrabevexUserObject();
        componSequencialSubstituicao = new BrabevexNum();
        componSubstituido = new BrabevexBoolean();

        // AutoId is one of three hidden fields, along with Proposta and SequencialSubstituicao. It
        // has no EKControl, no handlers and no client provider, yet it is required. It becomes
        // PKCompons[0] near the end of the method, so the record key is a field the user never
        // sees.
        componAutoId.Name = "AutoId";
        componAutoId.SourceName = "AutoId";
        componAutoId.Container = componBrabevexFrm;
        componAutoId.Required = true;
        componAutoId.Visible = false;

        componSequencial.Name = "Sequencial";
        componSequencial.SourceName = "Sequencial";
        componSequencial.Container = componBrabevexFrm;
        componSequencial.LabelControl = lblSequencial;
        componSequencial.EKControl = cpoSequencial;
        // Building a CancelEventHandler from a method group needs a method taking (object,
        // CancelEventArgs). The EventHandler on the next line needs (object, EventArgs). A handler
        // with any other signature is a compile error here, not a runtime failure.
        componSequencial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSequencial_Validating);
        componSequencial.GotFocusHandler = new EventHandler(cpoSequencial_GotFocus);
        componSequencial.Required = false;
        // Sequencial is neither required nor enabled. It is still the field placed in
        // DescLineCompons[0] further down, so what it holds is what the description line shows.
        componSequencial.Enabled = false;
        // Only index 0 of ClientProviders is written for any field in this method. Sequencial
        // passes "v,3" as the fifth argument, while QuantidadeParcelas passes "v,4" for the same
        // BrabevexNatural type.
        componSequencial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,3", "");

        componDescricao.Name = "Descricao";
        componDescricao.SourceName = "Descricao";
        componDescricao.Container = componBrabevexFrm;
        componDescricao.LabelControl = lblDescricao;
        componDescricao.EKControl = cpoDescricao;
        componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDescricao_Validating);
        componDescricao.GotFocusHandler = new EventHandler(cpoDescricao_GotFocus);
        // Descricao and StatusRecebimento are the only BrabevexString fields. Descricao is
        // required and passes "v,255", while StatusRecebimento is optional, disabled and passes
        // "v,2".
        componDescricao.Required = true;
        componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");

        componTipoSerie.Name = "TipoSerie";
        componTipoSerie.SourceName = "TipoSerie";
        componTipoSerie.Container = componBrabevexFrm;
        componTipoSerie.LabelControl = lblTipoSerie;
        componTipoSerie.EKControl = cpoTipoSerie;
        componTipoSerie.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoSerie_Validating);
        componTipoSerie.GotFocusHandler = new EventHandler(cpoTipoSerie_GotFocus);
        // Lookup fields follow one naming pattern: the button goes in SearchControl as btn plus
        // the field name, and the label goes in PFControl as lbl plus the field name plus PF.
        // TipoSerie, Sinal, Correcao and both correction-index fields all use it.
        componTipoSerie.SearchControl = btnTipoSerie;
        componTipoSerie.PFControl = lblTipoSeriePF;
        componTipoSerie.Required = true;
        // The BrabevexWord fields do not share a fifth argument. TipoSerie passes "v,4", Correcao
        // "v,5", the two index fields "V,7" and TipoAmortizacao "f,1", so copying one block to
        // make another needs this value checked.
        componTipoSerie.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,4", "");
        // The ServerProvider's second and third arguments name the entity's home. Most fields
        // point to e-SGE with PelsaZa.SGE.Entidade, the two index fields to e-OfficeManager with
        // PelsaZa.OfficeManager.Entidade, and TipoAmortizacao to e-Enumeracoes with
        // PelsaZa.SGE.Enumeracoes.
        componTipoSerie.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSerieRecebimento", "", "");
        // The search and expand providers take seven arguments, not six. For each lookup they
        // share the form class, namespace, "frm:" value and caption, and they differ only in the
        // fourth argument (SelTipoSerieRecebimento here against FrmTipoSerieRecebimento below), so
        // any change must be made to both lines.
        componTipoSerie.SearchProvider = new BrabevexProviderInfo("", "FrmTipoSerieRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelTipoSerieRecebimento", "", "frm:4399", "Tipo de Série");
        componTipoSerie.ExpandProvider = new BrabevexProviderInfo("", "FrmTipoSerieRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmTipoSerieRecebimento", "", "frm:4399", "Tipo de Série");

        // ValorPrincipal and ValorParcelas both use BrabevexCurrency. Only ValorPrincipal is
        // editable.
        componValorPrincipal.Name = "ValorPrincipal";
        componValorPrincipal.SourceName = "ValorPrincipal";
        componValorPrincipal.Container = componBrabevexFrm;
        componValorPrincipal.LabelControl = lblValorPrincipal;
        componValorPrincipal.EKControl = cpoValorPrincipal;
        componValorPrincipal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorPrincipal_Validating);
        componValorPrincipal.GotFocusHandler = new EventHandler(cpoValorPrincipal_GotFocus);
        // ValorPrincipal is required and, unlike ValorParcelas, stays enabled. Its
        // BrabevexCurrency provider takes an empty fifth argument, as do all the currency, percent
        // and date providers in this method.
        componValorPrincipal.Required = true;
        componValorPrincipal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

        // Sinal is a lookup that is neither required nor editable here. Its search and expand
        // providers stay wired so the linked SinalUnidadeEmpreendimento can still be opened from
        // the PF label. Its client type is BrabevexAutoNum because it refers to another record's
        // numeric key.
        componSinal.Name = "Sinal";
        componSinal.SourceName = "Sinal";
        componSinal.Container = componBrabevexFrm;
        componSinal.LabelControl = lblSinal;
        componSinal.EKControl = cpoSinal;
        componSinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSinal_Validating);
        componSinal.GotFocusHandler = new EventHandler(cpoSinal_GotFocus);
        componSinal.SearchControl = btnSinal;
        componSinal.PFControl = lblSinalPF;
        componSinal.Required = false;
        componSinal.Enabled = false;
        componSinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
        componSinal.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SinalUnidadeEmpreendimento", "", "");
        componSinal.SearchProvider = new BrabevexProviderInfo("", "FrmSinalUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSinalUnidadeEmpreendimento", "", "frm:4685", "Sinal (Boleto)");
        componSinal.ExpandProvider = new BrabevexProviderInfo("", "FrmSinalUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSinalUnidadeEmpreendimento", "", "frm:4685", "Sinal (Boleto)");

        componPercentualPrecoVenda.Name = "PercentualPrecoVenda";
        componPercentualPrecoVenda.SourceName = "PercentualPrecoVenda";
        componPercentualPrecoVenda.Container = componBrabevexFrm;
        componPercentualPrecoVenda.LabelControl = lblPercentualPrecoVenda;
        componPercentualPrecoVenda.EKControl = cpoPercentualPrecoVenda;
        componPercentualPrecoVenda.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPercentualPrecoVenda_Validating);
        componPercentualPrecoVenda.GotFocusHandler = new EventHandler(cpoPercentualPrecoVenda_GotFocus);
        componPercentualPrecoVenda.Required = true;
        // PercentualPrecoVenda is required and disabled at once, the same pairing given to
        // ValorParcelas and Substituido. Making it optional or editable means changing one of
        // these two flags.
        componPercentualPrecoVenda.Enabled = false;
        componPercentualPrecoVenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

        componQuantidadeParcelas.Name = "QuantidadeParcelas";
        componQuantidadeParcelas.SourceName = "QuantidadeParcelas";
        componQuantidadeParcelas.Container = componBrabevexFrm;
        componQuantidadeParcelas.LabelControl = lblQuantidadeParcelas;
        componQuantidadeParcelas.EKControl = cpoQuantidadeParcelas;
        componQuantidadeParcelas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoQuantidadeParcelas_Validating);
        componQuantidadeParcelas.GotFocusHandler = new EventHandler(cpoQuantidadeParcelas_GotFocus);
        componQuantidadeParcelas.Required = true;
        componQuantidadeParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");

        componDataPrimeiroVencimento.Name = "DataPrimeiroVencimento";
        componDataPrimeiroVencimento.SourceName = "DataPrimeiroVencimento";
        componDataPrimeiroVencimento.Container = componBrabevexFrm;
        componDataPrimeiroVencimento.LabelControl = lblDataPrimeiroVencimento;
        componDataPrimeiroVencimento.EKControl = cpoDataPrimeiroVencimento;
        componDataPrimeiroVencimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataPrimeiroVencimento_Validating);
        componDataPrimeiroVencimento.GotFocusHandler = new EventHandler(cpoDataPrimeiroVencimento_GotFocus);
        componDataPrimeiroVencimento.Required = true;
        // DataPrimeiroVencimento is the only required date. DataBaseReajuste and
        // DataInicioReajuste use the same BrabevexDate provider but set Required to false.
        componDataPrimeiroVencimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

        componValorParcelas.Name = "ValorParcelas";
        componValorParcelas.SourceName = "ValorParcelas";
        componValorParcelas.Container = componBrabevexFrm;
        componValorParcelas.LabelControl = lblValorParcelas;
        componValorParcelas.EKControl = cpoValorParcelas;
        componValorParcelas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorParcelas_Validating);
        componValorParcelas.GotFocusHandler = new EventHandler(cpoValorParcelas_GotFocus);
        componValorParcelas.Required = true;
        componValorParcelas.Enabled = false;
        componValorParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

        componPercentualDesconto.Name = "PercentualDesconto";
        componPercentualDesconto.SourceName = "PercentualDesconto";
        componPercentualDesconto.Container = componBrabevexFrm;
        componPercentualDesconto.LabelControl = lblPercentualDesconto;
        componPercentualDesconto.EKControl = cpoPercentualDesconto;
        componPercentualDesconto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPercentualDesconto_Validating);
        componPercentualDesconto.GotFocusHandler = new EventHandler(cpoPercentualDesconto_GotFocus);
        // PercentualDesconto is required and has no Enabled setting. Of the four percent fields
        // only PercentualPrecoVenda is disabled.
        componPercentualDesconto.Required = true;
        componPercentualDesconto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

        componRecebeValorSeguro.Name = "RecebeValorSeguro";
        componRecebeValorSeguro.SourceName = "RecebeValorSeguro";
        componRecebeValorSeguro.Container = componBrabevexFrm;
        componRecebeValorSeguro.EKControl = cpoRecebeValorSeguro;
        componRecebeValorSeguro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoRecebeValorSeguro_Validating);
        componRecebeValorSeguro.GotFocusHandler = new EventHandler(cpoRecebeValorSeguro_GotFocus);
        componRecebeValorSeguro.Required = true;
        // GetDValueHandler is a nested delegate type of BrabevexEditableComponent, so
        // cpoRecebeValorSeguro_GetDValue must match that delegate's signature. Five fields in this
        // method get such a handler: three booleans and the two grace-day counts.
        componRecebeValorSeguro.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoRecebeValorSeguro_GetDValue);

        componStatusRecebimento.Name = "StatusRecebimento";
        componStatusRecebimento.SourceName = "StatusRecebimento";
        componStatusRecebimento.Container = componBrabevexFrm;
        componStatusRecebimento.LabelControl = lblStatusRecebimento;
        componStatusRecebimento.EKControl = cpoStatusRecebimento;
        componStatusRecebimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoStatusRecebimento_Validating);
        componStatusRecebimento.GotFocusHandler = new EventHandler(cpoStatusRecebimento_GotFocus);
        componStatusRecebimento.Required = false;
        componStatusRecebimento.Enabled = false;
        componStatusRecebimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
        // StatusRecebimento's client type is BrabevexString while its server entity is
        // StatusDocumentosReceber. The client and server sides are set on their own for each field
        // and are not derived from each other.
        componStatusRecebimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "StatusDocumentosReceber", "", "");

        componInterrompido.Name = "Interrompido";
        componInterrompido.SourceName = "Interrompido";
        componInterrompido.Container = componBrabevexFrm;
        componInterrompido.EKControl = cpoInterrompido;
        componInterrompido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoInterrompido_Validating);
        componInterrompido.GotFocusHandler = new EventHandler(cpoInterrompido_GotFocus);
        componInterrompido.Required = false;
        // Interrompido is disabled and optional but still gets a DValueHandler, unlike
        // Substituido, the other disabled boolean, which gets none.
        componInterrompido.Enabled = false;
        componInterrompido.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoInterrompido_GetDValue);

        componCorrecao.Name = "Correcao";
        componCorrecao.SourceName = "Correcao";
        componCorrecao.Container = componBrabevexFrm;
        componCorrecao.LabelControl = lblCorrecao;
        componCorrecao.EKControl = cpoCorrecao;
        componCorrecao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCorrecao_Validating);
        componCorrecao.GotFocusHandler = new EventHandler(cpoCorrecao_GotFocus);
        componCorrecao.SearchControl = btnCorrecao;
        componCorrecao.PFControl = lblCorrecaoPF;
        componCorrecao.Required = false;
        // Correcao is an optional lookup whose entity, search form and expand form all sit in the
        // SGE namespaces, unlike the two index lookups that follow.
        componCorrecao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
        componCorrecao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CorrecaoGrupoRecebimento", "", "");
        componCorrecao.SearchProvider = new BrabevexProviderInfo("", "FrmCorrecaoGrupoRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelCorrecaoGrupoRecebimento", "", "frm:4446", "Correção");
        componCorrecao.ExpandProvider = new BrabevexProviderInfo("", "FrmCorrecaoGrupoRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmCorrecaoGrupoRecebimento", "", "frm:4446", "Correção");

        componIndiceCorrecao.Name = "IndiceCorrecao";
        componIndiceCorrecao.SourceName = "IndiceCorrecao";
        componIndiceCorrecao.Container = componBrabevexFrm;
        componIndiceCorrecao.LabelControl = lblIndiceCorrecao;
        componIndiceCorrecao.EKControl = cpoIndiceCorrecao;
        componIndiceCorrecao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoIndiceCorrecao_Validating);
        componIndiceCorrecao.GotFocusHandler = new EventHandler(cpoIndiceCorrecao_GotFocus);
        componIndiceCorrecao.SearchControl = btnIndiceCorrecao;
        componIndiceCorrecao.PFControl = lblIndiceCorrecaoPF;
        componIndiceCorrecao.Required = false;
        // IndiceCorrecao and IndiceCorrecaoAposEntrega use the same client type, the same Moeda
        // server entity and the same FrmMoeda forms under "frm:595". Only their controls, handlers
        // and the seventh-argument captions tell them apart.
        componIndiceCorrecao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7", "");
        componIndiceCorrecao.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda", "", "");
        componIndiceCorrecao.SearchProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "Índice de Correção Único ou Antes da Entrega");
        componIndiceCorrecao.ExpandProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "Índice de Correção Único ou Antes da Entrega");

        componIndiceCorrecaoAposEntrega.Name = "IndiceCorrecaoAposEntrega";
        componIndiceCorrecaoAposEntrega.SourceName = "IndiceCorrecaoAposEntrega";
        componIndiceCorrecaoAposEntrega.Container = componBrabevexFrm;
        componIndiceCorrecaoAposEntrega.LabelControl = lblIndiceCorrecaoAposEntrega;
        componIndiceCorrecaoAposEntrega.EKControl = cpoIndiceCorrecaoAposEntrega;
        componIndiceCorrecaoAposEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoIndiceCorrecaoAposEntrega_Validating);
        componIndiceCorrecaoAposEntrega.GotFocusHandler = new EventHandler(cpoIndiceCorrecaoAposEntrega_GotFocus);
        componIndiceCorrecaoAposEntrega.SearchControl = btnIndiceCorrecaoAposEntrega;
        componIndiceCorrecaoAposEntrega.PFControl = lblIndiceCorrecaoAposEntregaPF;
        componIndiceCorrecaoAposEntrega.Required = false;
        componIndiceCorrecaoAposEntrega.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7", "");
        componIndiceCorrecaoAposEntrega.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda", "", "");
        componIndiceCorrecaoAposEntrega.SearchProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "Índice de Correção Após Entrega");
        componIndiceCorrecaoAposEntrega.ExpandProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "Índice de Correção Após Entrega");

        // Retroagir is optional and uses BrabevexNaturalZero, unlike QuantidadeParcelas, which uses
        // BrabevexNatural.
        componRetroagir.Name = "Retroagir";
        componRetroagir.SourceName = "Retroagir";
        componRetroagir.Container = componBrabevexFrm;
        componRetroagir.LabelControl = lblRetroagir;
        componRetroagir.EKControl = cpoRetroagir;
        componRetroagir.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoRetroagir_Validating);
        componRetroagir.GotFocusHandler = new EventHandler(cpoRetroagir_GotFocus);
        componRetroagir.Required = false;
        componRetroagir.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,4", "");

        componTaxaJurosMensal.Name = "TaxaJurosMensal";
        componTaxaJurosMensal.SourceName = "TaxaJurosMensal";
        componTaxaJurosMensal.Container = componBrabevexFrm;
        componTaxaJurosMensal.LabelControl = lblTaxaJurosMensal;
        componTaxaJurosMensal.EKControl = cpoTaxaJurosMensal;
        componTaxaJurosMensal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTaxaJurosMensal_Validating);
        componTaxaJurosMensal.GotFocusHandler = new EventHandler(cpoTaxaJurosMensal_GotFocus);
        componTaxaJurosMensal.Required = false;
        // TaxaJurosMensal is the only field using the BrabevexNumber client type and the only one
        // whose fifth argument has three comma-separated parts, "v,9,6", even though its component
        // class is BrabevexNum like Sequencial.
        componTaxaJurosMensal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,9,6", "");

        componDataBaseReajuste.Name = "DataBaseReajuste";
        componDataBaseReajuste.SourceName = "DataBaseReajuste";
        componDataBaseReajuste.Container = componBrabevexFrm;
        componDataBaseReajuste.LabelControl = lblDataBaseReajuste;
        componDataBaseReajuste.EKControl = cpoDataBaseReajuste;
        componDataBaseReajuste.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataBaseReajuste_Validating);
        componDataBaseReajuste.GotFocusHandler = new EventHandler(cpoDataBaseReajuste_GotFocus);
        componDataBaseReajuste.Required = false;
        // DataBaseReajuste and DataInicioReajuste are configured the same way and are both
        // optional. Nothing in this method ties one to the other.
        componDataBaseReajuste.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

        componDataInicioReajuste.Name = "DataInicioReajuste";
        componDataInicioReajuste.SourceName = "DataInicioReajuste";
        componDataInicioReajuste.Container = componBrabevexFrm;
        componDataInicioReajuste.LabelControl = lblDataInicioReajuste;
        componDataInicioReajuste.EKControl = cpoDataInicioReajuste;
        componDataInicioReajuste.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataInicioReajuste_Validating);
        componDataInicioReajuste.GotFocusHandler = new EventHandler(cpoDataInicioReajuste_GotFocus);
        componDataInicioReajuste.Required = false;
        componDataInicioReajuste.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

        componTipoAmortizacao.Name = "TipoAmortizacao";
        componTipoAmortizacao.SourceName = "TipoAmortizacao";
        componTipoAmortizacao.Container = componBrabevexFrm;
        componTipoAmortizacao.LabelControl = lblTipoAmortizacao;
        componTipoAmortizacao.EKControl = cpoTipoAmortizacao;
        componTipoAmortizacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoAmortizacao_Validating);
        componTipoAmortizacao.GotFocusHandler = new EventHandler(cpoTipoAmortizacao_GotFocus);
        componTipoAmortizacao.Required = false;
        // TipoAmortizacao's fifth argument is the only one starting with "f". Every other client
        // provider that passes a value here starts with "v" or "V".
        componTipoAmortizacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
        componTipoAmortizacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAmortizacao", "", "");

        componIncidenciaJurosSoAposEntreg.Name = "IncidenciaJurosSoAposEntreg";
        componIncidenciaJurosSoAposEntreg.SourceName = "IncidenciaJurosSoAposEntreg";
        componIncidenciaJurosSoAposEntreg.Container = componBrabevexFrm;
        componIncidenciaJurosSoAposEntreg.EKControl = cpoIncidenciaJurosSoAposEntreg;
        componIncidenciaJurosSoAposEntreg.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoIncidenciaJurosSoAposEntreg_Validating);
        componIncidenciaJurosSoAposEntreg.GotFocusHandler = new EventHandler(cpoIncidenciaJurosSoAposEntreg_GotFocus);
        // IncidenciaJurosSoAposEntreg, TirarCorrecaoAntecipacaoParcel and Deflacao are required
        // booleans with neither a DValueHandler nor a label. They differ only in name and
        // controls.
        componIncidenciaJurosSoAposEntreg.Required = true;

        componTirarCorrecaoAntecipacaoParcel.Name = "TirarCorrecaoAntecipacaoParcel";
        componTirarCorrecaoAntecipacaoParcel.SourceName = "TirarCorrecaoAntecipacaoParcel";
        componTirarCorrecaoAntecipacaoParcel.Container = componBrabevexFrm;
        componTirarCorrecaoAntecipacaoParcel.EKControl = cpoTirarCorrecaoAntecipacaoParcel;
        componTirarCorrecaoAntecipacaoParcel.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTirarCorrecaoAntecipacaoParcel_Validating);
        componTirarCorrecaoAntecipacaoParcel.GotFocusHandler = new EventHandler(cpoTirarCorrecaoAntecipacaoParcel_GotFocus);
        componTirarCorrecaoAntecipacaoParcel.Required = true;

        componDeflacao.Name = "Deflacao";
        componDeflacao.SourceName = "Deflacao";
        componDeflacao.Container = componBrabevexFrm;
        componDeflacao.EKControl = cpoDeflacao;
        componDeflacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDeflacao_Validating);
        componDeflacao.GotFocusHandler = new EventHandler(cpoDeflacao_GotFocus);
        componDeflacao.Required = true;

        componCobrarTaxaBoleto.Name = "CobrarTaxaBoleto";
        componCobrarTaxaBoleto.SourceName = "CobrarTaxaBoleto";
        componCobrarTaxaBoleto.Container = componBrabevexFrm;
        componCobrarTaxaBoleto.EKControl = cpoCobrarTaxaBoleto;
        componCobrarTaxaBoleto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCobrarTaxaBoleto_Validating);
        componCobrarTaxaBoleto.GotFocusHandler = new EventHandler(cpoCobrarTaxaBoleto_GotFocus);
        componCobrarTaxaBoleto.Required = true;
        // CobrarTaxaBoleto gets its DValueHandler after Required, which is the same order used for
        // RecebeValorSeguro and Interrompido.
        componCobrarTaxaBoleto.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoCobrarTaxaBoleto_GetDValue);

        // Both grace-day fields are required and use DValue handlers. Their client type is
        // BrabevexNaturalZero, as for Retroagir, and differs from the BrabevexNatural used for
        // QuantidadeParcelas.
        componDiasCarenciaMulta.Name = "DiasCarenciaMulta";
        componDiasCarenciaMulta.SourceName = "DiasCarenciaMulta";
        componDiasCarenciaMulta.Container = componBrabevexFrm;
        componDiasCarenciaMulta.LabelControl = lblDiasCarenciaMulta;
        componDiasCarenciaMulta.EKControl = cpoDiasCarenciaMulta;
        componDiasCarenciaMulta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDiasCarenciaMulta_Validating);
        componDiasCarenciaMulta.GotFocusHandler = new EventHandler(cpoDiasCarenciaMulta_GotFocus);
        componDiasCarenciaMulta.Required = true;
        componDiasCarenciaMulta.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDiasCarenciaMulta_GetDValue);
        componDiasCarenciaMulta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,2", "");

        componDiasCarenciaJuros.Name = "DiasCarenciaJuros";
        componDiasCarenciaJuros.SourceName = "DiasCarenciaJuros";
        componDiasCarenciaJuros.Container = componBrabevexFrm;
        componDiasCarenciaJuros.LabelControl = lblDiasCarenciaJuros;
        componDiasCarenciaJuros.EKControl = cpoDiasCarenciaJuros;
        componDiasCarenciaJuros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDiasCarenciaJuros_Validating);
        componDiasCarenciaJuros.GotFocusHandler = new EventHandler(cpoDiasCarenciaJuros_GotFocus);
        componDiasCarenciaJuros.Required = true;
        componDiasCarenciaJuros.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDiasCarenciaJuros_GetDValue);
        componDiasCarenciaJuros.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,2", "");

        componPercentualMultaAtraso.Name = "PercentualMultaAtraso";
        componPercentualMultaAtraso.SourceName = "PercentualMultaAtraso";
        componPercentualMultaAtraso.Container = componBrabevexFrm;
        componPercentualMultaAtraso.LabelControl = lblPercentualMultaAtraso;
        componPercentualMultaAtraso.EKControl = cpoPercentualMultaAtraso;
        componPercentualMultaAtraso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPercentualMultaAtraso_Validating);
        componPercentualMultaAtraso.GotFocusHandler = new EventHandler(cpoPercentualMultaAtraso_GotFocus);
        // PercentualMultaAtraso and PercentualJurosDiaAtraso share a component class, client
        // provider and required flag. Neither gets a DValueHandler, unlike the two grace-day
        // fields just above them.
        componPercentualMultaAtraso.Required = true;
        componPercentualMultaAtraso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

        componPercentualJurosDiaAtraso.Name = "PercentualJurosDiaAtraso";
        componPercentualJurosDiaAtraso.SourceName = "PercentualJurosDiaAtraso";
        componPercentualJurosDiaAtraso.Container = componBrabevexFrm;
        componPercentualJurosDiaAtraso.LabelControl = lblPercentualJurosDiaAtraso;
        componPercentualJurosDiaAtraso.EKControl = cpoPercentualJurosDiaAtraso;
        componPercentualJurosDiaAtraso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPercentualJurosDiaAtraso_Validating);
        componPercentualJurosDiaAtraso.GotFocusHandler = new EventHandler(cpoPercentualJurosDiaAtraso_GotFocus);
        componPercentualJurosDiaAtraso.Required = true;
        componPercentualJurosDiaAtraso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

        componProposta.Name = "Proposta";
        componProposta.SourceName = "Proposta";
        componProposta.Container = componBrabevexFrm;
        // Proposta is required and hidden, with no EKControl, no handlers and no ClientProviders
        // entry. Its ServerProvider, pointing at PropostaVendaUnidade, is the only type
        // information it is given.
        componProposta.Required = true;
        componProposta.Visible = false;
        componProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");

        componSequencialSubstituicao.Name = "SequencialSubstituicao";
        componSequencialSubstituicao.SourceName = "SequencialSubstituicao";
        componSequencialSubstituicao.Container = componBrabevexFrm;
        // SequencialSubstituicao is a hidden, required BrabevexNum with no client provider.
        // Sequencial, the other sequence field, is visible and has one.
        componSequencialSubstituicao.Required = true;
        componSequencialSubstituicao.Visible = false;

        componSubstituido.Name = "Substituido";
        componSubstituido.SourceName = "Substituido";
        componSubstituido.Container = componBrabevexFrm;
        componSubstituido.EKControl = cpoSubstituido;
        componSubstituido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSubstituido_Validating);
        componSubstituido.GotFocusHandler = new EventHandler(cpoSubstituido_GotFocus);
        componSubstituido.Required = true;
        // Substituido is required and disabled, with no DValueHandler. Of the seven booleans it is
        // one of two set with Enabled false, the other being Interrompido.
        componSubstituido.Enabled = false;

        // This runs only after every component has been given componBrabevexFrm as its Container. The
        // two lines below cast componBrabevexFrm to BrabevexDataForm, and that cast throws
        // InvalidCastException if it holds any other type. They make the hidden AutoId the key and
        // show Sequencial in the description line.
        componBrabevexFrm.Form = this;

        ((BrabevexDataForm)componBrabevexFrm).DescLineCompons[0] = componSequencial;
        ((BrabevexDataForm)componBrabevexFrm).PKCompons[0] = componAutoId;

        // The form-level SearchProvider leaves its first two arguments empty, unlike every
        // field-level provider. Its "frm:4442" value matches the first argument passed to
        // SetComplInfo on the next line, so the two should be changed together.
        componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelGrupoRecebimento", "", "frm:4442", "");
        // SetComplInfo gets the form's number as a string, the FORM_VERSION constant, the short
        // entity name and the fully qualified entity type name, which must agree with the
        // PelsaZa.SGE.Entidade namespace used for the server providers above.
        componBrabevexFrm.SetComplInfo("4442", FORM_VERSION, "GrupoRecebimento", "PelsaZa.SGE.Entidade.GrupoRecebimento", false);
        // cpoTabs is the one control added to WithNextList here. Since this is an Add call rather
        // than an indexed assignment, whether a second run adds it again depends on the list type.
        componBrabevexFrm.WithNextList.Add(cpoTabs);
        // These route the standard Brabevex toolbar actions and tree, expansion, description-line and
        // fill events to this form's own methods. A handler left unassigned here is not reached
        // through componBrabevexFrm.
        componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
        componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
        componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
        componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
        componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
        componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
        componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
        // UpdateTree, LeaveExpansion, RefreshDescLine and Fill use Brabevex-specific delegate
        // types, so their target methods must match those delegates rather than the (object,
        // EventArgs) shape of the eight toolbar handlers.
        componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
        componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
        componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
        componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
        // CloseHandler is set last, after the four custom delegates. Like the other toolbar
        // handlers, it points at a method of this form instance through this.
        componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
    }

    #endregion

}
}
