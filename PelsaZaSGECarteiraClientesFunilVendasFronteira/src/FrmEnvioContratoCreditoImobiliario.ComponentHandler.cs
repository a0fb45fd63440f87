/*
 * Builds and wires the data-entry components of a form whose record type is the funnel entity
 * FunilVendaEmpreendimento. ConfigureComponentHandler first constructs every component object and
 * then configures each one: its binding names, its container, the WinForms controls it drives, its
 * validating and focus handlers, and its client, server, search and expand provider descriptors.
 * Two read-only grids read the same source list and are told apart only by a constant in their
 * expand filters. The method ends by attaching componBrabevexFrm to this form, naming its key and
 * description-line components, and routing every toolbar and form callback to handler methods of
 * this partial class.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
  partial class FrmEnvioContratoCreditoImobiliario {
    /// <summary>
    /// Runs in two phases, construction and then configuration, and the order matters because
    /// configuration reads component fields by reference. Each grid column stores its grid field as
    /// Container, and the form takes componAutoId and componProposta into PKCompons and
    /// DescLineCompons, so those fields must already hold their new instances. componBrabevexFrm
    /// and every lbl, cpo, btn and dg control field are read here but never assigned, so they must
    /// exist before this method runs; otherwise the null each field holds is what gets stored. Each
    /// call replaces every compon field with a fresh object.
    /// </summary>
    private void ConfigureComponentHandler() {
      // Every component is constructed before any property is set, so any component can refer to
      // any other during configuration. The class chosen fixes the kind of value a field edits:
      // BrabevexAutoNum for the key, BrabevexDate for dates, BrabevexNum for times, amounts and
      // numbers, BrabevexText for strings, BrabevexBoolean for flags, BrabevexUserObject for
      // lookups that get search and expand providers, and BrabevexAppObject for enumeration-backed
      // values.
      componAutoId  = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
      componDataRegistro = new Brabevex.Client.Component.Atomics.BrabevexDate();
      // HoraRegistro is built from the numeric class. Its time behaviour is attached later only
      // through the BrabevexTime entry in ClientProviders, the same pairing used for
      // HoraAssinaturaFormulario and for the HoraAgendamento columns of both grids.
      componHoraRegistro = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componNome  = new Brabevex.Client.Component.Atomics.BrabevexText();
      componDataEnvioContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componNumeroProtocoloBanco = new Brabevex.Client.Component.Atomics.BrabevexText();
      componDataEnvioContratoCliente = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componNumeroARCliente = new Brabevex.Client.Component.Atomics.BrabevexText();
      componSumarioRelato  = new Brabevex.Client.Component.Atomics.BrabevexText();
      componInsercaoRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
      // Grid column objects are constructed here, before the grid that owns them. This works
      // because construction finishes for every object before any Container is assigned, so the
      // grid already exists when a column is pointed at it.
      componDgAgendamentoMinutaAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
      componDgAgendamentoMinutaDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
      componDgAgendamentoMinutaHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
      componDgAgendamentoMinutaAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
      componDgAgendamentoMinutaVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
      componDgAgendamentoMinutaCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgAgendamentoMinutaFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgAgendamentoMinutaTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
      // This grid field must be non-null by the time its columns are configured, since each of
      // them stores this reference as its Container. The same applies to
      // componDgAssinaturaFormulario below.
      componDgAgendamentoMinuta = new Brabevex.Client.Component.Compounds.BrabevexGrid();
      // The second grid gets its own column objects, type for type the same as the first grid's.
      // The two column lists are separate objects, so a column added to or changed in one grid
      // does not appear in the other.
      componDgAssinaturaFormularioAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
      componDgAssinaturaFormularioDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
      componDgAssinaturaFormularioHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
      componDgAssinaturaFormularioAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
      componDgAssinaturaFormularioVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
      componDgAssinaturaFormularioCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgAssinaturaFormularioFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
      componDgAssinaturaFormularioTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
      componDgAssinaturaFormulario = new Brabevex.Client.Component.Compounds.BrabevexGrid();
      // From here on the components are the ones laid out directly on the form. They are
      // constructed in the same order as their configuration blocks further down.
      componDataRegistroContratoCartor = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResponsavelRegistroContrato = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componCartorio  = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componDataAutorizacaoEnvio = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataEntradaCartorio = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataPrevistaEntregaCartorio = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componNumeroProtocoloCartorio = new Brabevex.Client.Component.Atomics.BrabevexText();
      componDataPagamentoTaxasCartorio = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componValorTaxasCartorio = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componRelatoPendenciaCartorio = new Brabevex.Client.Component.Atomics.BrabevexText();
      componDataSolicitacaoGuiaITBI = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataRetornoPrefeitura = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataPagamentoGuiaITBI = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componValorGuiaITBI = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componValorPreCalculoRegistro = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componProposta = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componSituacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componContratoNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componContratoData = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataAssinatura = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componRepresentanteAssinatura = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componDemandaMinima = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componNumeroContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexText();
      componDataEmissaoContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResponsavelConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componResultadoConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
      componResponsavelLiberacaoAlcada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componPassivelRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
      componDataRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResponsavelRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componContratoAditivado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDistratar = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componEncaminharNovaAnalise = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDataEnvioCEHOP = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataLiberacaoCEHOP = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataRegistroPortalCEF = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResultadoAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
      componResponsavelAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componDataAnalise  = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResponsavelAnalise = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componValorAvaliacao = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componRendaComprovadaCEFCliente = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componRendaClienteApurada = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componSaldoFGTS = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componValorSubsidio = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componValorFinanciamento = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componValorParcela = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componResultadoAnalise = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
      componProcessoDiferenciado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDataAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componHoraAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexNum();
      componUtilizaFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDocumentacaoDisponivelFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
      componDataDebitoFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDataRessarcimentosFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componResponsavelConferencia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
      componDataConferencia = new Brabevex.Client.Component.Atomics.BrabevexDate();
      componDocumentacaoConferida = new Brabevex.Client.Component.Atomics.BrabevexText();
      // 
      // Componente AutoId
      // 
      componAutoId.Name = "AutoId";
      // AutoId has no label, no edit control and no handlers. It is hidden and Required. At the
      // end of the method the form registers it in PKCompons slot 0, the only primary-key entry
      // set here, so it carries the record identity without being displayed.
      componAutoId.SourceName = "AutoId";
      // Every top-level component uses componBrabevexFrm as its Container, while grid columns use
      // their grid. Because of this, the form's AutoId and the AutoId columns of both grids share
      // the same Name but sit in different containers.
      componAutoId.Container = this.componBrabevexFrm;
      componAutoId.Required = true;
      componAutoId.Visible = false;
      // 
      // Componente DataRegistro
      // 
      componDataRegistro.Name = "DataRegistro";
      // DataRegistro is display-only here: Required is false and Enabled is false. Name and
      // SourceName are the same string, as they are for every top-level field in this method.
      componDataRegistro.SourceName = "DataRegistro";
      componDataRegistro.Container = this.componBrabevexFrm;
      componDataRegistro.LabelControl = this.lblDataRegistro;
      // EKControl is the edit control that the component drives and LabelControl is its caption
      // control. Both are fields of this form, so the property receives whatever instance the
      // field holds when this line runs.
      componDataRegistro.EKControl = this.cpoDataRegistro;
      // The validating delegate is a CancelEventHandler, so the bound method receives a
      // CancelEventArgs and can set Cancel to reject a value. The got-focus delegate is a plain
      // EventHandler. Every field with an edit control in this method gets this same pair, bound
      // to cpo-prefixed methods named after the field.
      componDataRegistro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRegistro_Validating);
      componDataRegistro.GotFocusHandler = new System.EventHandler(this.cpoDataRegistro_GotFocus);
      componDataRegistro.Required = false;
      componDataRegistro.Enabled = false;
      // Provider descriptors are built from positional strings. Here the assembly, namespace and
      // type name select the date primitive and the argument string is empty, whereas word and
      // string providers further down pass arguments such as v,32 or v,15.
      componDataRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente HoraRegistro
      // 
      componHoraRegistro.Name = "HoraRegistro";
      // HoraRegistro follows the DataRegistro pattern exactly, differing only in its primitive
      // type.
      componHoraRegistro.SourceName = "HoraRegistro";
      componHoraRegistro.Container = this.componBrabevexFrm;
      componHoraRegistro.LabelControl = this.lblHoraRegistro;
      componHoraRegistro.EKControl = this.cpoHoraRegistro;
      componHoraRegistro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraRegistro_Validating);
      componHoraRegistro.GotFocusHandler = new System.EventHandler(this.cpoHoraRegistro_GotFocus);
      componHoraRegistro.Required = false;
      componHoraRegistro.Enabled = false;
      // The time primitive sits on a BrabevexNum component, so any change to this field's type has
      // to keep the component class and the provider consistent.
      componHoraRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
      // 
      // Componente Nome
      // 
      componNome.Name = "Nome";
      // Nome is disabled and optional. Its BrabevexString provider receives the argument V,100
      // exactly as written.
      componNome.SourceName = "Nome";
      componNome.Container = this.componBrabevexFrm;
      componNome.LabelControl = this.lblNome;
      componNome.EKControl = this.cpoNome;
      componNome.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNome_Validating);
      componNome.GotFocusHandler = new System.EventHandler(this.cpoNome_GotFocus);
      componNome.Required = false;
      componNome.Enabled = false;
      componNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");
      // 
      // Componente DataEnvioContratoBanco
      // 
      componDataEnvioContratoBanco.Name = "DataEnvioContratoBanco";
      // DataEnvioContratoBanco is one of only five top-level fields this method does not disable;
      // the other four are NumeroProtocoloBanco, DataEnvioContratoCliente, NumeroARCliente and
      // InsercaoRelato. Enabled is never assigned for them here, so their state is whatever the
      // component starts with or whatever other code sets.
      componDataEnvioContratoBanco.SourceName = "DataEnvioContratoBanco";
      componDataEnvioContratoBanco.Container = this.componBrabevexFrm;
      componDataEnvioContratoBanco.LabelControl = this.lblDataEnvioContratoBanco;
      componDataEnvioContratoBanco.EKControl = this.cpoDataEnvioContratoBanco;
      componDataEnvioContratoBanco.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEnvioContratoBanco_Validating);
      componDataEnvioContratoBanco.GotFocusHandler = new System.EventHandler(this.cpoDataEnvioContratoBanco_GotFocus);
      // Of the five fields left enabled, only DataEnvioContratoBanco and NumeroProtocoloBanco are
      // Required. The client-side date and AR number stay optional.
      componDataEnvioContratoBanco.Required = true;
      componDataEnvioContratoBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente NumeroProtocoloBanco
      // 
      componNumeroProtocoloBanco.Name = "NumeroProtocoloBanco";
      // NumeroProtocoloBanco uses BrabevexWord rather than BrabevexString, with argument v,32.
      // NumeroARCliente and NumeroProtocoloCartorio use the same provider settings.
      componNumeroProtocoloBanco.SourceName = "NumeroProtocoloBanco";
      componNumeroProtocoloBanco.Container = this.componBrabevexFrm;
      componNumeroProtocoloBanco.LabelControl = this.lblNumeroProtocoloBanco;
      componNumeroProtocoloBanco.EKControl = this.cpoNumeroProtocoloBanco;
      componNumeroProtocoloBanco.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroProtocoloBanco_Validating);
      componNumeroProtocoloBanco.GotFocusHandler = new System.EventHandler(this.cpoNumeroProtocoloBanco_GotFocus);
      componNumeroProtocoloBanco.Required = true;
      componNumeroProtocoloBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32", "");
      // 
      // Componente DataEnvioContratoCliente
      // 
      componDataEnvioContratoCliente.Name = "DataEnvioContratoCliente";
      // DataEnvioContratoCliente repeats the DataEnvioContratoBanco configuration, except that
      // Required is false.
      componDataEnvioContratoCliente.SourceName = "DataEnvioContratoCliente";
      componDataEnvioContratoCliente.Container = this.componBrabevexFrm;
      componDataEnvioContratoCliente.LabelControl = this.lblDataEnvioContratoCliente;
      componDataEnvioContratoCliente.EKControl = this.cpoDataEnvioContratoCliente;
      componDataEnvioContratoCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEnvioContratoCliente_Validating);
      componDataEnvioContratoCliente.GotFocusHandler = new System.EventHandler(this.cpoDataEnvioContratoCliente_GotFocus);
      componDataEnvioContratoCliente.Required = false;
      componDataEnvioContratoCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente NumeroARCliente
      // 
      componNumeroARCliente.Name = "NumeroARCliente";
      // NumeroARCliente is configured like NumeroProtocoloBanco, with the same word primitive and
      // argument, but it is optional.
      componNumeroARCliente.SourceName = "NumeroARCliente";
      componNumeroARCliente.Container = this.componBrabevexFrm;
      componNumeroARCliente.LabelControl = this.lblNumeroARCliente;
      componNumeroARCliente.EKControl = this.cpoNumeroARCliente;
      componNumeroARCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroARCliente_Validating);
      componNumeroARCliente.GotFocusHandler = new System.EventHandler(this.cpoNumeroARCliente_GotFocus);
      componNumeroARCliente.Required = false;
      componNumeroARCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32", "");
      // 
      // Componente SumarioRelato
      // 
      componSumarioRelato.Name = "SumarioRelato";
      // SumarioRelato is disabled, while InsercaoRelato just below it is left enabled. Both use
      // the BrabevexText primitive with an empty argument.
      componSumarioRelato.SourceName = "SumarioRelato";
      componSumarioRelato.Container = this.componBrabevexFrm;
      componSumarioRelato.LabelControl = this.lblSumarioRelato;
      componSumarioRelato.EKControl = this.cpoSumarioRelato;
      componSumarioRelato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSumarioRelato_Validating);
      componSumarioRelato.GotFocusHandler = new System.EventHandler(this.cpoSumarioRelato_GotFocus);
      componSumarioRelato.Required = false;
      componSumarioRelato.Enabled = false;
      componSumarioRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
      // 
      // Componente InsercaoRelato
      // 
      componInsercaoRelato.Name = "InsercaoRelato";
      // Of the four fields using the BrabevexText primitive (SumarioRelato, InsercaoRelato,
      // RelatoPendenciaCartorio and DocumentacaoConferida), InsercaoRelato is the only one this
      // method does not disable. It is optional.
      componInsercaoRelato.SourceName = "InsercaoRelato";
      componInsercaoRelato.Container = this.componBrabevexFrm;
      componInsercaoRelato.LabelControl = this.lblInsercaoRelato;
      componInsercaoRelato.EKControl = this.cpoInsercaoRelato;
      componInsercaoRelato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoInsercaoRelato_Validating);
      componInsercaoRelato.GotFocusHandler = new System.EventHandler(this.cpoInsercaoRelato_GotFocus);
      componInsercaoRelato.Required = false;
      componInsercaoRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
      // 
      // Componente DgAgendamentoMinutaAutoId
      // 
      componDgAgendamentoMinutaAutoId.Name = "AutoId";
      // Grid columns get a literal Label string instead of a LabelControl, and they have no edit
      // control or handlers of their own. This key column is hidden, Required, right-aligned, with
      // DataLength 9 and PfLength 0. The AutoId column of the second grid uses the same values.
      componDgAgendamentoMinutaAutoId.SourceName = "AutoId";
      // Container points at the grid component instead of the form, which is what places this
      // column inside AgendamentoMinuta.
      componDgAgendamentoMinutaAutoId.Container = this.componDgAgendamentoMinuta;
      componDgAgendamentoMinutaAutoId.Label = "AutoId";
      componDgAgendamentoMinutaAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_ALIGN;
      componDgAgendamentoMinutaAutoId.DataLength = 9;
      componDgAgendamentoMinutaAutoId.PfLength = 0;
      componDgAgendamentoMinutaAutoId.PfType = 0;
      componDgAgendamentoMinutaAutoId.Required = true;
      componDgAgendamentoMinutaAutoId.Visible = false;
      // 
      // Componente DgAgendamentoMinutaDataAgendamento
      // 
      componDgAgendamentoMinutaDataAgendamento.Name = "DataAgendamento";
      // This is the date column: left-aligned, DataLength 10 and PfLength 19, using the
      // BrabevexDate primitive. It is Required, as is every column of this grid except Corretor.
      componDgAgendamentoMinutaDataAgendamento.SourceName = "DataAgendamento";
      componDgAgendamentoMinutaDataAgendamento.Container = this.componDgAgendamentoMinuta;
      componDgAgendamentoMinutaDataAgendamento.Label = "Data do Agendamento";
      componDgAgendamentoMinutaDataAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAgendamentoMinutaDataAgendamento.DataLength = 10;
      componDgAgendamentoMinutaDataAgendamento.PfLength = 19;
      componDgAgendamentoMinutaDataAgendamento.PfType = 0;
      componDgAgendamentoMinutaDataAgendamento.Required = true;
      componDgAgendamentoMinutaDataAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DgAgendamentoMinutaHoraAgendamento
      // 
      componDgAgendamentoMinutaHoraAgendamento.Name = "HoraAgendamento";
      // The time column has DataLength 8 and the same PfLength 19 as the date column. Here too the
      // time primitive is attached to a numeric column class.
      componDgAgendamentoMinutaHoraAgendamento.SourceName = "HoraAgendamento";
      componDgAgendamentoMinutaHoraAgendamento.Container = this.componDgAgendamentoMinuta;
      componDgAgendamentoMinutaHoraAgendamento.Label = "Hora de Agendamento";
      componDgAgendamentoMinutaHoraAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAgendamentoMinutaHoraAgendamento.DataLength = 8;
      componDgAgendamentoMinutaHoraAgendamento.PfLength = 19;
      componDgAgendamentoMinutaHoraAgendamento.PfType = 0;
      componDgAgendamentoMinutaHoraAgendamento.Required = true;
      componDgAgendamentoMinutaHoraAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
      // 
      // Componente DgAgendamentoMinutaAgendamentoConfirmado
      // 
      componDgAgendamentoMinutaAgendamentoConfirmado.Name = "AgendamentoConfirmado";
      // Boolean columns use DataLength 1 and center alignment. Unlike the date and time columns,
      // they set no client provider. PfLength is 22 for this column and 17 for VisitaConfirmada.
      componDgAgendamentoMinutaAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
      componDgAgendamentoMinutaAgendamentoConfirmado.Container = this.componDgAgendamentoMinuta;
      componDgAgendamentoMinutaAgendamentoConfirmado.Label = "Agendamento Confirmado";
      componDgAgendamentoMinutaAgendamentoConfirmado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER_ALIGN;
      componDgAgendamentoMinutaAgendamentoConfirmado.DataLength = 1;
      componDgAgendamentoMinutaAgendamentoConfirmado.PfLength = 22;
      componDgAgendamentoMinutaAgendamentoConfirmado.PfType = 0;
      componDgAgendamentoMinutaAgendamentoConfirmado.Required = true;
      // 
      // Componente DgAgendamentoMinutaVisitaConfirmada
      // 
      componDgAgendamentoMinutaVisitaConfirmada.Name = "VisitaConfirmada";
      // VisitaConfirmada matches AgendamentoConfirmado in every setting except its names, its
      // label and the shorter PfLength.
      componDgAgendamentoMinutaVisitaConfirmada.SourceName = "VisitaConfirmada";
      componDgAgendamentoMinutaVisitaConfirmada.Container = this.componDgAgendamentoMinuta;
      componDgAgendamentoMinutaVisitaConfirmada.Label = "Visita Confirmada";
      componDgAgendamentoMinutaVisitaConfirmada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER_ALIGN;
      componDgAgendamentoMinutaVisitaConfirmada.DataLength = 1;
      componDgAgendamentoMinutaVisitaConfirmada.PfLength = 17;
      componDgAgendamentoMinutaVisitaConfirmada.PfType = 0;
      componDgAgendamentoMinutaVisitaConfirmada.Required = true;
      // 
      // Componente DgAgendamentoMinutaCorretor
      // 
      componDgAgendamentoMinutaCorretor.Name = "Corretor";
      // Corretor is the only optional column and the only one with PfType 1. Like the other
      // columns it is left-aligned, with DataLength 9, and its PfLength of 50 is the largest in
      // the grid.
      componDgAgendamentoMinutaCorretor.SourceName = "Corretor";
      componDgAgendamentoMinutaCorretor.Container = this.componDgAgendamentoMinuta;
      componDgAgendamentoMinutaCorretor.Label = "Corretor";
      componDgAgendamentoMinutaCorretor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAgendamentoMinutaCorretor.DataLength = 9;
      componDgAgendamentoMinutaCorretor.PfLength = 50;
      componDgAgendamentoMinutaCorretor.PfType = 1;
      componDgAgendamentoMinutaCorretor.Required = false;
      // Corretor is the only column with two client providers: BrabevexWord with v,10 in slot 0
      // and with v,15 in slot 1.
      componDgAgendamentoMinutaCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componDgAgendamentoMinutaCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
      // The server provider names the AgenteComercial entity in the e-SGE assembly, so the column
      // holds a reference to that entity rather than a plain value.
      componDgAgendamentoMinutaCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
      // 
      // Componente DgAgendamentoMinutaFunilVenda
      // 
      componDgAgendamentoMinutaFunilVenda.Name = "FunilVenda";
      // FunilVenda is hidden and Required. Its server provider names FunilVendaEmpreendimento, the
      // same entity type that SetComplInfo gives the whole form, so each row holds a reference of
      // the form's own record type.
      componDgAgendamentoMinutaFunilVenda.SourceName = "FunilVenda";
      componDgAgendamentoMinutaFunilVenda.Container = this.componDgAgendamentoMinuta;
      componDgAgendamentoMinutaFunilVenda.Label = "Funil Venda";
      componDgAgendamentoMinutaFunilVenda.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAgendamentoMinutaFunilVenda.DataLength = 9;
      componDgAgendamentoMinutaFunilVenda.PfLength = 19;
      componDgAgendamentoMinutaFunilVenda.PfType = 0;
      componDgAgendamentoMinutaFunilVenda.Required = true;
      componDgAgendamentoMinutaFunilVenda.Visible = false;
      componDgAgendamentoMinutaFunilVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");
      // 
      // Componente DgAgendamentoMinutaTipoAgendamento
      // 
      componDgAgendamentoMinutaTipoAgendamento.Name = "TipoAgendamento";
      // TipoAgendamento is hidden and has DataLength 2. Its server provider is the
      // TipoAgendamentoVendaAtendimento enumeration. The grid's expand filter compares this same
      // column name with a two-letter constant.
      componDgAgendamentoMinutaTipoAgendamento.SourceName = "TipoAgendamento";
      componDgAgendamentoMinutaTipoAgendamento.Container = this.componDgAgendamentoMinuta;
      componDgAgendamentoMinutaTipoAgendamento.Label = "Tipo Agendamento";
      componDgAgendamentoMinutaTipoAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAgendamentoMinutaTipoAgendamento.DataLength = 2;
      componDgAgendamentoMinutaTipoAgendamento.PfLength = 23;
      componDgAgendamentoMinutaTipoAgendamento.PfType = 0;
      componDgAgendamentoMinutaTipoAgendamento.Required = true;
      componDgAgendamentoMinutaTipoAgendamento.Visible = false;
      componDgAgendamentoMinutaTipoAgendamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");
      // 
      // Componente DgAgendamentoMinuta
      // 
      componDgAgendamentoMinuta.Name = "AgendamentoMinuta";
      // Name and ObjectName are both AgendamentoMinuta, but SourceName is AgendamentosFunil, the
      // same source the second grid reads. So the two grids differ in their labels, grid controls,
      // expand caption and filter constant, not in where their rows come from.
      componDgAgendamentoMinuta.ObjectName = "AgendamentoMinuta";
      componDgAgendamentoMinuta.SourceName = "AgendamentosFunil";
      componDgAgendamentoMinuta.Container = this.componBrabevexFrm;
      componDgAgendamentoMinuta.LabelControl = this.lblAgendamentoMinuta;
      componDgAgendamentoMinuta.GridControl = this.dgAgendamentoMinuta;
      // Both grids use GRID_TYPE.DATA_SOURCE_GRID and are configured with the same sequence of
      // properties, which keeps them easy to compare block by block.
      componDgAgendamentoMinuta.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.DATA_SOURCE_GRID;
      // The expand provider names FrmAgendamentoVendaAtendimento in the funnel Fronteira namespace
      // with identifier frm:5147. The second grid uses the same form and identifier and changes
      // only the final text argument, from Minuta to Assinaturas Formulários.
      componDgAgendamentoMinuta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Minuta");
      // The expand filters are an indexed list. The first two entries both compare FunilVenda with
      // = as an object value, have an empty joiner and pass null as the value. The third entry is
      // joined with AND and compares TipoAgendamento with the constant MT.
      componDgAgendamentoMinuta.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJ, null);
      componDgAgendamentoMinuta.ExpandFiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJ, null);
      // This constant is the only difference between the two grids' filters: the second grid
      // passes SF. Changing either value changes which appointment type that grid's expansion is
      // filtered to.
      componDgAgendamentoMinuta.ExpandFiltersDef[2] = new Brabevex.Client.Component.BrabevexFilterDef("TipoAgendamento", "AND", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.CST, "MT");
      // The grid's own new, edit and delete actions are all turned off, as they are in the second
      // grid. Expand and Undo still have handlers bound below.
      componDgAgendamentoMinuta.DisableNew = true;
      componDgAgendamentoMinuta.DisableEdit = true;
      componDgAgendamentoMinuta.DisableDelete = true;
      // Five grid callbacks are bound to methods named after dgAgendamentoMinuta. Expand and Undo
      // use EventHandler, while MountColumns, Fill and MountRow use the library's grid delegate
      // types, whose signatures those methods must match for this file to compile.
      componDgAgendamentoMinuta.ExpandHandler = new System.EventHandler(this.dgAgendamentoMinuta_Expand_Click);
      componDgAgendamentoMinuta.UndoHandler = new System.EventHandler(this.dgAgendamentoMinuta_Undo_Click);
      // MountColumns, Fill and MountRow are separate delegates, so the column layout, the loading
      // of data and the building of each row are each handled by their own method of this class.
      componDgAgendamentoMinuta.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgAgendamentoMinuta_MountColumns);
      componDgAgendamentoMinuta.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgAgendamentoMinuta_Fill);
      componDgAgendamentoMinuta.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgAgendamentoMinuta_MountRow);
      // 
      // Componente DgAssinaturaFormularioAutoId
      // 
      componDgAssinaturaFormularioAutoId.Name = "AutoId";
      // From here the AssinaturaFormulario grid is configured with the same column names, lengths,
      // alignments, Required flags, visibility and providers as AgendamentoMinuta. A change to a
      // column in one grid is not reflected in the other.
      componDgAssinaturaFormularioAutoId.SourceName = "AutoId";
      // Container is the second grid, which keeps these same-named columns apart from the first
      // grid's columns and from the form's own AutoId.
      componDgAssinaturaFormularioAutoId.Container = this.componDgAssinaturaFormulario;
      componDgAssinaturaFormularioAutoId.Label = "AutoId";
      componDgAssinaturaFormularioAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_ALIGN;
      componDgAssinaturaFormularioAutoId.DataLength = 9;
      componDgAssinaturaFormularioAutoId.PfLength = 0;
      componDgAssinaturaFormularioAutoId.PfType = 0;
      componDgAssinaturaFormularioAutoId.Required = true;
      componDgAssinaturaFormularioAutoId.Visible = false;
      // 
      // Componente DgAssinaturaFormularioDataAgendamento
      // 
      componDgAssinaturaFormularioDataAgendamento.Name = "DataAgendamento";
      // This date column repeats the first grid's settings: DataLength 10, PfLength 19, Required,
      // with the BrabevexDate primitive.
      componDgAssinaturaFormularioDataAgendamento.SourceName = "DataAgendamento";
      componDgAssinaturaFormularioDataAgendamento.Container = this.componDgAssinaturaFormulario;
      componDgAssinaturaFormularioDataAgendamento.Label = "Data do Agendamento";
      componDgAssinaturaFormularioDataAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAssinaturaFormularioDataAgendamento.DataLength = 10;
      componDgAssinaturaFormularioDataAgendamento.PfLength = 19;
      componDgAssinaturaFormularioDataAgendamento.PfType = 0;
      componDgAssinaturaFormularioDataAgendamento.Required = true;
      componDgAssinaturaFormularioDataAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DgAssinaturaFormularioHoraAgendamento
      // 
      componDgAssinaturaFormularioHoraAgendamento.Name = "HoraAgendamento";
      // The time column again pairs a numeric column class with the BrabevexTime primitive, and it
      // has DataLength 8.
      componDgAssinaturaFormularioHoraAgendamento.SourceName = "HoraAgendamento";
      componDgAssinaturaFormularioHoraAgendamento.Container = this.componDgAssinaturaFormulario;
      componDgAssinaturaFormularioHoraAgendamento.Label = "Hora de Agendamento";
      componDgAssinaturaFormularioHoraAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAssinaturaFormularioHoraAgendamento.DataLength = 8;
      componDgAssinaturaFormularioHoraAgendamento.PfLength = 19;
      componDgAssinaturaFormularioHoraAgendamento.PfType = 0;
      componDgAssinaturaFormularioHoraAgendamento.Required = true;
      componDgAssinaturaFormularioHoraAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
      // 
      // Componente DgAssinaturaFormularioAgendamentoConfirmado
      // 
      componDgAssinaturaFormularioAgendamentoConfirmado.Name = "AgendamentoConfirmado";
      // The boolean columns keep PfLength 22 and 17, as in the first grid, and have no client
      // provider.
      componDgAssinaturaFormularioAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
      componDgAssinaturaFormularioAgendamentoConfirmado.Container = this.componDgAssinaturaFormulario;
      componDgAssinaturaFormularioAgendamentoConfirmado.Label = "Agendamento Confirmado";
      componDgAssinaturaFormularioAgendamentoConfirmado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER_ALIGN;
      componDgAssinaturaFormularioAgendamentoConfirmado.DataLength = 1;
      componDgAssinaturaFormularioAgendamentoConfirmado.PfLength = 22;
      componDgAssinaturaFormularioAgendamentoConfirmado.PfType = 0;
      componDgAssinaturaFormularioAgendamentoConfirmado.Required = true;
      // 
      // Componente DgAssinaturaFormularioVisitaConfirmada
      // 
      componDgAssinaturaFormularioVisitaConfirmada.Name = "VisitaConfirmada";
      componDgAssinaturaFormularioVisitaConfirmada.SourceName = "VisitaConfirmada";
      componDgAssinaturaFormularioVisitaConfirmada.Container = this.componDgAssinaturaFormulario;
      componDgAssinaturaFormularioVisitaConfirmada.Label = "Visita Confirmada";
      componDgAssinaturaFormularioVisitaConfirmada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER_ALIGN;
      componDgAssinaturaFormularioVisitaConfirmada.DataLength = 1;
      componDgAssinaturaFormularioVisitaConfirmada.PfLength = 17;
      componDgAssinaturaFormularioVisitaConfirmada.PfType = 0;
      componDgAssinaturaFormularioVisitaConfirmada.Required = true;
      // 
      // Componente DgAssinaturaFormularioCorretor
      // 
      componDgAssinaturaFormularioCorretor.Name = "Corretor";
      // Corretor is again the only optional column and the only one with PfType 1, with the same
      // two word providers and the same AgenteComercial server provider.
      componDgAssinaturaFormularioCorretor.SourceName = "Corretor";
      componDgAssinaturaFormularioCorretor.Container = this.componDgAssinaturaFormulario;
      componDgAssinaturaFormularioCorretor.Label = "Corretor";
      componDgAssinaturaFormularioCorretor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAssinaturaFormularioCorretor.DataLength = 9;
      componDgAssinaturaFormularioCorretor.PfLength = 50;
      componDgAssinaturaFormularioCorretor.PfType = 1;
      componDgAssinaturaFormularioCorretor.Required = false;
      componDgAssinaturaFormularioCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componDgAssinaturaFormularioCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
      componDgAssinaturaFormularioCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
      // 
      // Componente DgAssinaturaFormularioFunilVenda
      // 
      componDgAssinaturaFormularioFunilVenda.Name = "FunilVenda";
      // FunilVenda is hidden and Required, and it references FunilVendaEmpreendimento, as in the
      // first grid.
      componDgAssinaturaFormularioFunilVenda.SourceName = "FunilVenda";
      componDgAssinaturaFormularioFunilVenda.Container = this.componDgAssinaturaFormulario;
      componDgAssinaturaFormularioFunilVenda.Label = "Funil Venda";
      componDgAssinaturaFormularioFunilVenda.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAssinaturaFormularioFunilVenda.DataLength = 9;
      componDgAssinaturaFormularioFunilVenda.PfLength = 19;
      componDgAssinaturaFormularioFunilVenda.PfType = 0;
      componDgAssinaturaFormularioFunilVenda.Required = true;
      componDgAssinaturaFormularioFunilVenda.Visible = false;
      componDgAssinaturaFormularioFunilVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");
      // 
      // Componente DgAssinaturaFormularioTipoAgendamento
      // 
      componDgAssinaturaFormularioTipoAgendamento.Name = "TipoAgendamento";
      // TipoAgendamento is hidden and is the column the SF constant below is compared against.
      componDgAssinaturaFormularioTipoAgendamento.SourceName = "TipoAgendamento";
      componDgAssinaturaFormularioTipoAgendamento.Container = this.componDgAssinaturaFormulario;
      componDgAssinaturaFormularioTipoAgendamento.Label = "Tipo Agendamento";
      componDgAssinaturaFormularioTipoAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_ALIGN;
      componDgAssinaturaFormularioTipoAgendamento.DataLength = 2;
      componDgAssinaturaFormularioTipoAgendamento.PfLength = 23;
      componDgAssinaturaFormularioTipoAgendamento.PfType = 0;
      componDgAssinaturaFormularioTipoAgendamento.Required = true;
      componDgAssinaturaFormularioTipoAgendamento.Visible = false;
      componDgAssinaturaFormularioTipoAgendamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");
      // 
      // Componente DgAssinaturaFormulario
      // 
      componDgAssinaturaFormulario.Name = "AssinaturaFormulario";
      // AssinaturaFormulario also reads AgendamentosFunil. Only its names, label and grid control,
      // its expand caption and its filter constant set it apart from the first grid.
      componDgAssinaturaFormulario.ObjectName = "AssinaturaFormulario";
      componDgAssinaturaFormulario.SourceName = "AgendamentosFunil";
      componDgAssinaturaFormulario.Container = this.componBrabevexFrm;
      componDgAssinaturaFormulario.LabelControl = this.lblAssinaturaFormulario;
      componDgAssinaturaFormulario.GridControl = this.dgAssinaturaFormulario;
      componDgAssinaturaFormulario.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.DATA_SOURCE_GRID;
      // Same expand form and identifier as the first grid. Only the caption argument differs.
      componDgAssinaturaFormulario.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Assinaturas Formulários");
      componDgAssinaturaFormulario.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJ, null);
      componDgAssinaturaFormulario.ExpandFiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.OBJ, null);
      // SF here, against MT in the first grid, is the only filter difference between the two
      // grids. The two FunilVenda entries before it are identical to the first grid's.
      componDgAssinaturaFormulario.ExpandFiltersDef[2] = new Brabevex.Client.Component.BrabevexFilterDef("TipoAgendamento", "AND", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.CST, "SF");
      componDgAssinaturaFormulario.DisableNew = true;
      componDgAssinaturaFormulario.DisableEdit = true;
      componDgAssinaturaFormulario.DisableDelete = true;
      // The handlers follow the same five-callback pattern as the first grid, bound to the methods
      // named after dgAssinaturaFormulario.
      componDgAssinaturaFormulario.ExpandHandler = new System.EventHandler(this.dgAssinaturaFormulario_Expand_Click);
      componDgAssinaturaFormulario.UndoHandler = new System.EventHandler(this.dgAssinaturaFormulario_Undo_Click);
      componDgAssinaturaFormulario.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgAssinaturaFormulario_MountColumns);
      componDgAssinaturaFormulario.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgAssinaturaFormulario_Fill);
      componDgAssinaturaFormulario.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgAssinaturaFormulario_MountRow);
      // 
      // Componente DataRegistroContratoCartor
      // 
      componDataRegistroContratoCartor.Name = "DataRegistroContratoCartor";
      // From this block to the end of the field list, this method disables every top-level field,
      // whether or not it is Required. Enabling any of them is left to other code.
      componDataRegistroContratoCartor.SourceName = "DataRegistroContratoCartor";
      componDataRegistroContratoCartor.Container = this.componBrabevexFrm;
      componDataRegistroContratoCartor.LabelControl = this.lblDataRegistroContratoCartor;
      componDataRegistroContratoCartor.EKControl = this.cpoDataRegistroContratoCartor;
      componDataRegistroContratoCartor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRegistroContratoCartor_Validating);
      componDataRegistroContratoCartor.GotFocusHandler = new System.EventHandler(this.cpoDataRegistroContratoCartor_GotFocus);
      // Required is true while Enabled is false. This pairing recurs on many fields below, for
      // example DataEntradaCartorio, the ITBI fields and most of the analysis amounts.
      componDataRegistroContratoCartor.Required = true;
      componDataRegistroContratoCartor.Enabled = false;
      componDataRegistroContratoCartor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente ResponsavelRegistroContrato
      // 
      componResponsavelRegistroContrato.Name = "ResponsavelRegistroContrato";
      // The responsible-person lookups all have the same shape: a search button, a PF label, one
      // BrabevexString v,15 client provider, a ServerProvider on the Responsavel entity, and
      // search and expand providers from FrmResponsavel with identifier frm:1582. The eight
      // components built this way differ only in their names, their Required flag and the final
      // caption string.
      componResponsavelRegistroContrato.SourceName = "ResponsavelRegistroContrato";
      componResponsavelRegistroContrato.Container = this.componBrabevexFrm;
      componResponsavelRegistroContrato.LabelControl = this.lblResponsavelRegistroContrato;
      componResponsavelRegistroContrato.EKControl = this.cpoResponsavelRegistroContrato;
      componResponsavelRegistroContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelRegistroContrato_Validating);
      componResponsavelRegistroContrato.GotFocusHandler = new System.EventHandler(this.cpoResponsavelRegistroContrato_GotFocus);
      // SearchControl and PFControl attach a button and a label to the lookup. Every
      // BrabevexUserObject in this method gets both, and no other component does.
      componResponsavelRegistroContrato.SearchControl = this.btnResponsavelRegistroContrato;
      componResponsavelRegistroContrato.PFControl = this.lblResponsavelRegistroContratoPF;
      componResponsavelRegistroContrato.Required = true;
      componResponsavelRegistroContrato.Enabled = false;
      componResponsavelRegistroContrato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      // The server provider fixes the referenced entity as Responsavel in the e-SGE assembly, the
      // same as in the other seven responsible-person lookups.
      componResponsavelRegistroContrato.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      // The search and expand providers share their assembly, namespace, identifier and caption.
      // They differ only in type name: SelResponsavel for searching and FrmResponsavel for
      // expanding. Cartorio, Proposta and Situacao use the same Sel and Frm split.
      componResponsavelRegistroContrato.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Registro");
      componResponsavelRegistroContrato.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Registro");
      // 
      // Componente Cartorio
      // 
      componCartorio.Name = "Cartorio";
      // Cartorio looks up the Credor entity rather than Responsavel. It is Required and disabled,
      // and it is a user-object lookup with both a search and an expand provider.
      componCartorio.SourceName = "Cartorio";
      componCartorio.Container = this.componBrabevexFrm;
      componCartorio.LabelControl = this.lblCartorio;
      componCartorio.EKControl = this.cpoCartorio;
      componCartorio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCartorio_Validating);
      componCartorio.GotFocusHandler = new System.EventHandler(this.cpoCartorio_GotFocus);
      componCartorio.SearchControl = this.btnCartorio;
      componCartorio.PFControl = this.lblCartorioPF;
      componCartorio.Required = true;
      componCartorio.Enabled = false;
      // Cartorio has two client providers: BrabevexWord with v,10 in slot 0 and BrabevexNatural
      // with v,6 in slot 1.
      componCartorio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componCartorio.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
      componCartorio.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
      // The search and expand forms come from the FrmCredor assembly in the SGE Fronteira
      // namespace with identifier frm:275, both with the caption Cartório.
      componCartorio.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Cartório");
      componCartorio.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Cartório");
      // 
      // Componente DataAutorizacaoEnvio
      // 
      componDataAutorizacaoEnvio.Name = "DataAutorizacaoEnvio";
      // DataAutorizacaoEnvio is the only optional date in the notary group.
      // DataRegistroContratoCartor, DataEntradaCartorio, DataPrevistaEntregaCartorio and
      // DataPagamentoTaxasCartorio are all Required.
      componDataAutorizacaoEnvio.SourceName = "DataAutorizacaoEnvio";
      componDataAutorizacaoEnvio.Container = this.componBrabevexFrm;
      componDataAutorizacaoEnvio.LabelControl = this.lblDataAutorizacaoEnvio;
      componDataAutorizacaoEnvio.EKControl = this.cpoDataAutorizacaoEnvio;
      componDataAutorizacaoEnvio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAutorizacaoEnvio_Validating);
      componDataAutorizacaoEnvio.GotFocusHandler = new System.EventHandler(this.cpoDataAutorizacaoEnvio_GotFocus);
      componDataAutorizacaoEnvio.Required = false;
      componDataAutorizacaoEnvio.Enabled = false;
      componDataAutorizacaoEnvio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataEntradaCartorio
      // 
      componDataEntradaCartorio.Name = "DataEntradaCartorio";
      // DataEntradaCartorio and DataPrevistaEntregaCartorio use identical settings: both are
      // Required and disabled date fields.
      componDataEntradaCartorio.SourceName = "DataEntradaCartorio";
      componDataEntradaCartorio.Container = this.componBrabevexFrm;
      componDataEntradaCartorio.LabelControl = this.lblDataEntradaCartorio;
      componDataEntradaCartorio.EKControl = this.cpoDataEntradaCartorio;
      componDataEntradaCartorio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEntradaCartorio_Validating);
      componDataEntradaCartorio.GotFocusHandler = new System.EventHandler(this.cpoDataEntradaCartorio_GotFocus);
      componDataEntradaCartorio.Required = true;
      componDataEntradaCartorio.Enabled = false;
      componDataEntradaCartorio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataPrevistaEntregaCartorio
      // 
      componDataPrevistaEntregaCartorio.Name = "DataPrevistaEntregaCartorio";
      componDataPrevistaEntregaCartorio.SourceName = "DataPrevistaEntregaCartorio";
      componDataPrevistaEntregaCartorio.Container = this.componBrabevexFrm;
      componDataPrevistaEntregaCartorio.LabelControl = this.lblDataPrevistaEntregaCartorio;
      componDataPrevistaEntregaCartorio.EKControl = this.cpoDataPrevistaEntregaCartorio;
      componDataPrevistaEntregaCartorio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPrevistaEntregaCartorio_Validating);
      componDataPrevistaEntregaCartorio.GotFocusHandler = new System.EventHandler(this.cpoDataPrevistaEntregaCartorio_GotFocus);
      componDataPrevistaEntregaCartorio.Required = true;
      componDataPrevistaEntregaCartorio.Enabled = false;
      componDataPrevistaEntregaCartorio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente NumeroProtocoloCartorio
      // 
      componNumeroProtocoloCartorio.Name = "NumeroProtocoloCartorio";
      // NumeroProtocoloCartorio uses the same word primitive and v,32 argument as the bank
      // protocol number, but this method disables it.
      componNumeroProtocoloCartorio.SourceName = "NumeroProtocoloCartorio";
      componNumeroProtocoloCartorio.Container = this.componBrabevexFrm;
      componNumeroProtocoloCartorio.LabelControl = this.lblNumeroProtocoloCartorio;
      componNumeroProtocoloCartorio.EKControl = this.cpoNumeroProtocoloCartorio;
      componNumeroProtocoloCartorio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroProtocoloCartorio_Validating);
      componNumeroProtocoloCartorio.GotFocusHandler = new System.EventHandler(this.cpoNumeroProtocoloCartorio_GotFocus);
      componNumeroProtocoloCartorio.Required = true;
      componNumeroProtocoloCartorio.Enabled = false;
      componNumeroProtocoloCartorio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32", "");
      // 
      // Componente DataPagamentoTaxasCartorio
      // 
      componDataPagamentoTaxasCartorio.Name = "DataPagamentoTaxasCartorio";
      componDataPagamentoTaxasCartorio.SourceName = "DataPagamentoTaxasCartorio";
      componDataPagamentoTaxasCartorio.Container = this.componBrabevexFrm;
      componDataPagamentoTaxasCartorio.LabelControl = this.lblDataPagamentoTaxasCartorio;
      componDataPagamentoTaxasCartorio.EKControl = this.cpoDataPagamentoTaxasCartorio;
      componDataPagamentoTaxasCartorio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPagamentoTaxasCartorio_Validating);
      componDataPagamentoTaxasCartorio.GotFocusHandler = new System.EventHandler(this.cpoDataPagamentoTaxasCartorio_GotFocus);
      componDataPagamentoTaxasCartorio.Required = true;
      componDataPagamentoTaxasCartorio.Enabled = false;
      componDataPagamentoTaxasCartorio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente ValorTaxasCartorio
      // 
      componValorTaxasCartorio.Name = "ValorTaxasCartorio";
      // Monetary fields pair a BrabevexNum component with the BrabevexCurrency primitive and an
      // empty argument. The same pairing is used for ValorGuiaITBI, ValorPreCalculoRegistro,
      // ValorAvaliacao, RendaComprovadaCEFCliente, RendaClienteApurada, SaldoFGTS, ValorSubsidio,
      // ValorFinanciamento and ValorParcela.
      componValorTaxasCartorio.SourceName = "ValorTaxasCartorio";
      componValorTaxasCartorio.Container = this.componBrabevexFrm;
      componValorTaxasCartorio.LabelControl = this.lblValorTaxasCartorio;
      componValorTaxasCartorio.EKControl = this.cpoValorTaxasCartorio;
      componValorTaxasCartorio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTaxasCartorio_Validating);
      componValorTaxasCartorio.GotFocusHandler = new System.EventHandler(this.cpoValorTaxasCartorio_GotFocus);
      componValorTaxasCartorio.Required = true;
      componValorTaxasCartorio.Enabled = false;
      componValorTaxasCartorio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente RelatoPendenciaCartorio
      // 
      componRelatoPendenciaCartorio.Name = "RelatoPendenciaCartorio";
      // RelatoPendenciaCartorio uses the BrabevexText primitive and is both optional and disabled.
      componRelatoPendenciaCartorio.SourceName = "RelatoPendenciaCartorio";
      componRelatoPendenciaCartorio.Container = this.componBrabevexFrm;
      componRelatoPendenciaCartorio.LabelControl = this.lblRelatoPendenciaCartorio;
      componRelatoPendenciaCartorio.EKControl = this.cpoRelatoPendenciaCartorio;
      componRelatoPendenciaCartorio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRelatoPendenciaCartorio_Validating);
      componRelatoPendenciaCartorio.GotFocusHandler = new System.EventHandler(this.cpoRelatoPendenciaCartorio_GotFocus);
      componRelatoPendenciaCartorio.Required = false;
      componRelatoPendenciaCartorio.Enabled = false;
      componRelatoPendenciaCartorio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
      // 
      // Componente DataSolicitacaoGuiaITBI
      // 
      componDataSolicitacaoGuiaITBI.Name = "DataSolicitacaoGuiaITBI";
      // DataSolicitacaoGuiaITBI, DataRetornoPrefeitura, DataPagamentoGuiaITBI and ValorGuiaITBI
      // are all Required and all disabled by this method.
      componDataSolicitacaoGuiaITBI.SourceName = "DataSolicitacaoGuiaITBI";
      componDataSolicitacaoGuiaITBI.Container = this.componBrabevexFrm;
      componDataSolicitacaoGuiaITBI.LabelControl = this.lblDataSolicitacaoGuiaITBI;
      componDataSolicitacaoGuiaITBI.EKControl = this.cpoDataSolicitacaoGuiaITBI;
      componDataSolicitacaoGuiaITBI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataSolicitacaoGuiaITBI_Validating);
      componDataSolicitacaoGuiaITBI.GotFocusHandler = new System.EventHandler(this.cpoDataSolicitacaoGuiaITBI_GotFocus);
      componDataSolicitacaoGuiaITBI.Required = true;
      componDataSolicitacaoGuiaITBI.Enabled = false;
      componDataSolicitacaoGuiaITBI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataRetornoPrefeitura
      // 
      componDataRetornoPrefeitura.Name = "DataRetornoPrefeitura";
      componDataRetornoPrefeitura.SourceName = "DataRetornoPrefeitura";
      componDataRetornoPrefeitura.Container = this.componBrabevexFrm;
      componDataRetornoPrefeitura.LabelControl = this.lblDataRetornoPrefeitura;
      componDataRetornoPrefeitura.EKControl = this.cpoDataRetornoPrefeitura;
      componDataRetornoPrefeitura.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRetornoPrefeitura_Validating);
      componDataRetornoPrefeitura.GotFocusHandler = new System.EventHandler(this.cpoDataRetornoPrefeitura_GotFocus);
      componDataRetornoPrefeitura.Required = true;
      componDataRetornoPrefeitura.Enabled = false;
      componDataRetornoPrefeitura.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataPagamentoGuiaITBI
      // 
      componDataPagamentoGuiaITBI.Name = "DataPagamentoGuiaITBI";
      componDataPagamentoGuiaITBI.SourceName = "DataPagamentoGuiaITBI";
      componDataPagamentoGuiaITBI.Container = this.componBrabevexFrm;
      componDataPagamentoGuiaITBI.LabelControl = this.lblDataPagamentoGuiaITBI;
      componDataPagamentoGuiaITBI.EKControl = this.cpoDataPagamentoGuiaITBI;
      componDataPagamentoGuiaITBI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPagamentoGuiaITBI_Validating);
      componDataPagamentoGuiaITBI.GotFocusHandler = new System.EventHandler(this.cpoDataPagamentoGuiaITBI_GotFocus);
      componDataPagamentoGuiaITBI.Required = true;
      componDataPagamentoGuiaITBI.Enabled = false;
      componDataPagamentoGuiaITBI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente ValorGuiaITBI
      // 
      componValorGuiaITBI.Name = "ValorGuiaITBI";
      // ValorGuiaITBI uses the currency primitive, like ValorTaxasCartorio before it.
      componValorGuiaITBI.SourceName = "ValorGuiaITBI";
      componValorGuiaITBI.Container = this.componBrabevexFrm;
      componValorGuiaITBI.LabelControl = this.lblValorGuiaITBI;
      componValorGuiaITBI.EKControl = this.cpoValorGuiaITBI;
      componValorGuiaITBI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorGuiaITBI_Validating);
      componValorGuiaITBI.GotFocusHandler = new System.EventHandler(this.cpoValorGuiaITBI_GotFocus);
      componValorGuiaITBI.Required = true;
      componValorGuiaITBI.Enabled = false;
      componValorGuiaITBI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente ValorPreCalculoRegistro
      // 
      componValorPreCalculoRegistro.Name = "ValorPreCalculoRegistro";
      // ValorPreCalculoRegistro is the only currency field in this method that is not Required.
      componValorPreCalculoRegistro.SourceName = "ValorPreCalculoRegistro";
      componValorPreCalculoRegistro.Container = this.componBrabevexFrm;
      componValorPreCalculoRegistro.LabelControl = this.lblValorPreCalculoRegistro;
      componValorPreCalculoRegistro.EKControl = this.cpoValorPreCalculoRegistro;
      componValorPreCalculoRegistro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorPreCalculoRegistro_Validating);
      componValorPreCalculoRegistro.GotFocusHandler = new System.EventHandler(this.cpoValorPreCalculoRegistro_GotFocus);
      componValorPreCalculoRegistro.Required = false;
      componValorPreCalculoRegistro.Enabled = false;
      componValorPreCalculoRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente Proposta
      // 
      componProposta.Name = "Proposta";
      // Proposta is a lookup on PropostaVendaUnidade. It is also the component the form puts in
      // DescLineCompons slot 0 at the end of this method, so it has to be constructed, as it is
      // above, before that assignment.
      componProposta.SourceName = "Proposta";
      componProposta.Container = this.componBrabevexFrm;
      componProposta.LabelControl = this.lblProposta;
      componProposta.EKControl = this.cpoProposta;
      componProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProposta_Validating);
      componProposta.GotFocusHandler = new System.EventHandler(this.cpoProposta_GotFocus);
      componProposta.SearchControl = this.btnProposta;
      componProposta.PFControl = this.lblPropostaPF;
      componProposta.Required = false;
      componProposta.Enabled = false;
      // Proposta has two client providers: BrabevexWord with v,10 and BrabevexNatural with v,9,
      // the same natural-number argument that ContratoNumero uses.
      componProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
      componProposta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
      componProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
      // Its search and expand providers point to the FrmPropostaVendaUnidade assembly in the
      // CarteiraClientes Fronteira namespace with identifier frm:4429, and both carry the caption
      // Contrato.
      componProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Contrato");
      componProposta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "Contrato");
      // 
      // Componente Situacao
      // 
      componSituacao.Name = "Situacao";
      // Situacao is a lookup on SituacaoPropostaVenda with a single BrabevexString v,2 client
      // provider. Both providers come from FrmSituacaoPropostaVenda with identifier frm:4419.
      componSituacao.SourceName = "Situacao";
      componSituacao.Container = this.componBrabevexFrm;
      componSituacao.LabelControl = this.lblSituacao;
      componSituacao.EKControl = this.cpoSituacao;
      componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacao_Validating);
      componSituacao.GotFocusHandler = new System.EventHandler(this.cpoSituacao_GotFocus);
      componSituacao.SearchControl = this.btnSituacao;
      componSituacao.PFControl = this.lblSituacaoPF;
      componSituacao.Required = false;
      componSituacao.Enabled = false;
      componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
      componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda", "", "");
      componSituacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");
      componSituacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");
      // 
      // Componente ContratoNumero
      // 
      componContratoNumero.Name = "ContratoNumero";
      // ContratoNumero is a BrabevexNum with the BrabevexNatural primitive and argument v,9. It is
      // optional and disabled.
      componContratoNumero.SourceName = "ContratoNumero";
      componContratoNumero.Container = this.componBrabevexFrm;
      componContratoNumero.LabelControl = this.lblContratoNumero;
      componContratoNumero.EKControl = this.cpoContratoNumero;
      componContratoNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoNumero_Validating);
      componContratoNumero.GotFocusHandler = new System.EventHandler(this.cpoContratoNumero_GotFocus);
      componContratoNumero.Required = false;
      componContratoNumero.Enabled = false;
      componContratoNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
      // 
      // Componente ContratoData
      // 
      componContratoData.Name = "ContratoData";
      // ContratoData is optional and disabled, unlike DataAssinatura just below it, which is
      // Required.
      componContratoData.SourceName = "ContratoData";
      componContratoData.Container = this.componBrabevexFrm;
      componContratoData.LabelControl = this.lblContratoData;
      componContratoData.EKControl = this.cpoContratoData;
      componContratoData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoData_Validating);
      componContratoData.GotFocusHandler = new System.EventHandler(this.cpoContratoData_GotFocus);
      componContratoData.Required = false;
      componContratoData.Enabled = false;
      componContratoData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataAssinatura
      // 
      componDataAssinatura.Name = "DataAssinatura";
      // DataAssinatura and RepresentanteAssinatura are both Required and disabled. The
      // representative is a Responsavel lookup like the other seven.
      componDataAssinatura.SourceName = "DataAssinatura";
      componDataAssinatura.Container = this.componBrabevexFrm;
      componDataAssinatura.LabelControl = this.lblDataAssinatura;
      componDataAssinatura.EKControl = this.cpoDataAssinatura;
      componDataAssinatura.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAssinatura_Validating);
      componDataAssinatura.GotFocusHandler = new System.EventHandler(this.cpoDataAssinatura_GotFocus);
      componDataAssinatura.Required = true;
      componDataAssinatura.Enabled = false;
      componDataAssinatura.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente RepresentanteAssinatura
      // 
      componRepresentanteAssinatura.Name = "RepresentanteAssinatura";
      componRepresentanteAssinatura.SourceName = "RepresentanteAssinatura";
      componRepresentanteAssinatura.Container = this.componBrabevexFrm;
      componRepresentanteAssinatura.LabelControl = this.lblRepresentanteAssinatura;
      componRepresentanteAssinatura.EKControl = this.cpoRepresentanteAssinatura;
      componRepresentanteAssinatura.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRepresentanteAssinatura_Validating);
      componRepresentanteAssinatura.GotFocusHandler = new System.EventHandler(this.cpoRepresentanteAssinatura_GotFocus);
      componRepresentanteAssinatura.SearchControl = this.btnRepresentanteAssinatura;
      componRepresentanteAssinatura.PFControl = this.lblRepresentanteAssinaturaPF;
      componRepresentanteAssinatura.Required = true;
      componRepresentanteAssinatura.Enabled = false;
      componRepresentanteAssinatura.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componRepresentanteAssinatura.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componRepresentanteAssinatura.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Representante da Assinatura");
      componRepresentanteAssinatura.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Representante da Assinatura");
      // 
      // Componente DemandaMinima
      // 
      componDemandaMinima.Name = "DemandaMinima";
      // Boolean flags such as DemandaMinima get an edit control and both handlers, but no
      // LabelControl and no client provider. ContratoAditivado, Distratar, EncaminharNovaAnalise,
      // ProcessoDiferenciado, UtilizaFGTS and DocumentacaoDisponivelFGTS have the same shape, and
      // all seven are Required and disabled.
      componDemandaMinima.SourceName = "DemandaMinima";
      componDemandaMinima.Container = this.componBrabevexFrm;
      componDemandaMinima.EKControl = this.cpoDemandaMinima;
      componDemandaMinima.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDemandaMinima_Validating);
      componDemandaMinima.GotFocusHandler = new System.EventHandler(this.cpoDemandaMinima_GotFocus);
      componDemandaMinima.Required = true;
      componDemandaMinima.Enabled = false;
      // 
      // Componente NumeroContratoBanco
      // 
      componNumeroContratoBanco.Name = "NumeroContratoBanco";
      // NumeroContratoBanco uses BrabevexWord with argument v,20. No other field in this method
      // uses that argument.
      componNumeroContratoBanco.SourceName = "NumeroContratoBanco";
      componNumeroContratoBanco.Container = this.componBrabevexFrm;
      componNumeroContratoBanco.LabelControl = this.lblNumeroContratoBanco;
      componNumeroContratoBanco.EKControl = this.cpoNumeroContratoBanco;
      componNumeroContratoBanco.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroContratoBanco_Validating);
      componNumeroContratoBanco.GotFocusHandler = new System.EventHandler(this.cpoNumeroContratoBanco_GotFocus);
      componNumeroContratoBanco.Required = true;
      componNumeroContratoBanco.Enabled = false;
      componNumeroContratoBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
      // 
      // Componente DataEmissaoContratoBanco
      // 
      componDataEmissaoContratoBanco.Name = "DataEmissaoContratoBanco";
      // DataEmissaoContratoBanco is Required and disabled, like NumeroContratoBanco before it.
      componDataEmissaoContratoBanco.SourceName = "DataEmissaoContratoBanco";
      componDataEmissaoContratoBanco.Container = this.componBrabevexFrm;
      componDataEmissaoContratoBanco.LabelControl = this.lblDataEmissaoContratoBanco;
      componDataEmissaoContratoBanco.EKControl = this.cpoDataEmissaoContratoBanco;
      componDataEmissaoContratoBanco.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEmissaoContratoBanco_Validating);
      componDataEmissaoContratoBanco.GotFocusHandler = new System.EventHandler(this.cpoDataEmissaoContratoBanco_GotFocus);
      componDataEmissaoContratoBanco.Required = true;
      componDataEmissaoContratoBanco.Enabled = false;
      componDataEmissaoContratoBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataConsultaFinanceira
      // 
      componDataConsultaFinanceira.Name = "DataConsultaFinanceira";
      // The financial-consultation group pairs a date, a Responsavel lookup and an enumeration
      // result, and all three are Required. ResponsavelLiberacaoAlcada, which follows them, is
      // optional.
      componDataConsultaFinanceira.SourceName = "DataConsultaFinanceira";
      componDataConsultaFinanceira.Container = this.componBrabevexFrm;
      componDataConsultaFinanceira.LabelControl = this.lblDataConsultaFinanceira;
      componDataConsultaFinanceira.EKControl = this.cpoDataConsultaFinanceira;
      componDataConsultaFinanceira.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataConsultaFinanceira_Validating);
      componDataConsultaFinanceira.GotFocusHandler = new System.EventHandler(this.cpoDataConsultaFinanceira_GotFocus);
      componDataConsultaFinanceira.Required = true;
      componDataConsultaFinanceira.Enabled = false;
      componDataConsultaFinanceira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente ResponsavelConsultaFinanceira
      // 
      componResponsavelConsultaFinanceira.Name = "ResponsavelConsultaFinanceira";
      componResponsavelConsultaFinanceira.SourceName = "ResponsavelConsultaFinanceira";
      componResponsavelConsultaFinanceira.Container = this.componBrabevexFrm;
      componResponsavelConsultaFinanceira.LabelControl = this.lblResponsavelConsultaFinanceira;
      componResponsavelConsultaFinanceira.EKControl = this.cpoResponsavelConsultaFinanceira;
      componResponsavelConsultaFinanceira.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelConsultaFinanceira_Validating);
      componResponsavelConsultaFinanceira.GotFocusHandler = new System.EventHandler(this.cpoResponsavelConsultaFinanceira_GotFocus);
      componResponsavelConsultaFinanceira.SearchControl = this.btnResponsavelConsultaFinanceira;
      componResponsavelConsultaFinanceira.PFControl = this.lblResponsavelConsultaFinanceiraPF;
      componResponsavelConsultaFinanceira.Required = true;
      componResponsavelConsultaFinanceira.Enabled = false;
      componResponsavelConsultaFinanceira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelConsultaFinanceira.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelConsultaFinanceira.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Consulta Financeira");
      componResponsavelConsultaFinanceira.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Consulta Financeira");
      // 
      // Componente ResultadoConsultaFinanceira
      // 
      componResultadoConsultaFinanceira.Name = "ResultadoConsultaFinanceira";
      // Enumeration-backed fields are BrabevexAppObject components with a BrabevexString client
      // provider and a server provider in the e-Enumeracoes assembly. Unlike the lookups, they
      // have no search button, PF label, search provider or expand provider.
      componResultadoConsultaFinanceira.SourceName = "ResultadoConsultaFinanceira";
      componResultadoConsultaFinanceira.Container = this.componBrabevexFrm;
      componResultadoConsultaFinanceira.LabelControl = this.lblResultadoConsultaFinanceira;
      componResultadoConsultaFinanceira.EKControl = this.cpoResultadoConsultaFinanceira;
      componResultadoConsultaFinanceira.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResultadoConsultaFinanceira_Validating);
      componResultadoConsultaFinanceira.GotFocusHandler = new System.EventHandler(this.cpoResultadoConsultaFinanceira_GotFocus);
      componResultadoConsultaFinanceira.Required = true;
      componResultadoConsultaFinanceira.Enabled = false;
      componResultadoConsultaFinanceira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
      // This result draws its values from the ResultadoAnaliseFinanceira enumeration, with client
      // argument v,2.
      componResultadoConsultaFinanceira.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseFinanceira", "", "");
      // 
      // Componente ResponsavelLiberacaoAlcada
      // 
      componResponsavelLiberacaoAlcada.Name = "ResponsavelLiberacaoAlcada";
      // ResponsavelLiberacaoAlcada is the optional member of the Responsavel lookup family and is
      // otherwise identical to the others.
      componResponsavelLiberacaoAlcada.SourceName = "ResponsavelLiberacaoAlcada";
      componResponsavelLiberacaoAlcada.Container = this.componBrabevexFrm;
      componResponsavelLiberacaoAlcada.LabelControl = this.lblResponsavelLiberacaoAlcada;
      componResponsavelLiberacaoAlcada.EKControl = this.cpoResponsavelLiberacaoAlcada;
      componResponsavelLiberacaoAlcada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelLiberacaoAlcada_Validating);
      componResponsavelLiberacaoAlcada.GotFocusHandler = new System.EventHandler(this.cpoResponsavelLiberacaoAlcada_GotFocus);
      componResponsavelLiberacaoAlcada.SearchControl = this.btnResponsavelLiberacaoAlcada;
      componResponsavelLiberacaoAlcada.PFControl = this.lblResponsavelLiberacaoAlcadaPF;
      componResponsavelLiberacaoAlcada.Required = false;
      componResponsavelLiberacaoAlcada.Enabled = false;
      componResponsavelLiberacaoAlcada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelLiberacaoAlcada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelLiberacaoAlcada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Liberação Alçada");
      componResponsavelLiberacaoAlcada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Liberação Alçada");
      // 
      // Componente PassivelRenegociacao
      // 
      componPassivelRenegociacao.Name = "PassivelRenegociacao";
      // PassivelRenegociacao uses the TipoSimNao enumeration. Its argument f,1 is the only
      // client-provider argument in this method that starts with f rather than v.
      componPassivelRenegociacao.SourceName = "PassivelRenegociacao";
      componPassivelRenegociacao.Container = this.componBrabevexFrm;
      componPassivelRenegociacao.LabelControl = this.lblPassivelRenegociacao;
      componPassivelRenegociacao.EKControl = this.cpoPassivelRenegociacao;
      componPassivelRenegociacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPassivelRenegociacao_Validating);
      componPassivelRenegociacao.GotFocusHandler = new System.EventHandler(this.cpoPassivelRenegociacao_GotFocus);
      componPassivelRenegociacao.Required = false;
      componPassivelRenegociacao.Enabled = false;
      componPassivelRenegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
      componPassivelRenegociacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao", "", "");
      // 
      // Componente DataRenegociacao
      // 
      componDataRenegociacao.Name = "DataRenegociacao";
      // DataRenegociacao and ResponsavelRenegociacao are both optional and disabled.
      componDataRenegociacao.SourceName = "DataRenegociacao";
      componDataRenegociacao.Container = this.componBrabevexFrm;
      componDataRenegociacao.LabelControl = this.lblDataRenegociacao;
      componDataRenegociacao.EKControl = this.cpoDataRenegociacao;
      componDataRenegociacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRenegociacao_Validating);
      componDataRenegociacao.GotFocusHandler = new System.EventHandler(this.cpoDataRenegociacao_GotFocus);
      componDataRenegociacao.Required = false;
      componDataRenegociacao.Enabled = false;
      componDataRenegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente ResponsavelRenegociacao
      // 
      componResponsavelRenegociacao.Name = "ResponsavelRenegociacao";
      componResponsavelRenegociacao.SourceName = "ResponsavelRenegociacao";
      componResponsavelRenegociacao.Container = this.componBrabevexFrm;
      componResponsavelRenegociacao.LabelControl = this.lblResponsavelRenegociacao;
      componResponsavelRenegociacao.EKControl = this.cpoResponsavelRenegociacao;
      componResponsavelRenegociacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelRenegociacao_Validating);
      componResponsavelRenegociacao.GotFocusHandler = new System.EventHandler(this.cpoResponsavelRenegociacao_GotFocus);
      componResponsavelRenegociacao.SearchControl = this.btnResponsavelRenegociacao;
      componResponsavelRenegociacao.PFControl = this.lblResponsavelRenegociacaoPF;
      componResponsavelRenegociacao.Required = false;
      componResponsavelRenegociacao.Enabled = false;
      componResponsavelRenegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelRenegociacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelRenegociacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Renegociação");
      componResponsavelRenegociacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Renegociação");
      // 
      // Componente ContratoAditivado
      // 
      componContratoAditivado.Name = "ContratoAditivado";
      // ContratoAditivado, Distratar and EncaminharNovaAnalise follow the boolean-flag shape: an
      // edit control and two handlers, no label control and no provider.
      componContratoAditivado.SourceName = "ContratoAditivado";
      componContratoAditivado.Container = this.componBrabevexFrm;
      componContratoAditivado.EKControl = this.cpoContratoAditivado;
      componContratoAditivado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoAditivado_Validating);
      componContratoAditivado.GotFocusHandler = new System.EventHandler(this.cpoContratoAditivado_GotFocus);
      componContratoAditivado.Required = true;
      componContratoAditivado.Enabled = false;
      // 
      // Componente Distratar
      // 
      componDistratar.Name = "Distratar";
      componDistratar.SourceName = "Distratar";
      componDistratar.Container = this.componBrabevexFrm;
      componDistratar.EKControl = this.cpoDistratar;
      componDistratar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDistratar_Validating);
      componDistratar.GotFocusHandler = new System.EventHandler(this.cpoDistratar_GotFocus);
      componDistratar.Required = true;
      componDistratar.Enabled = false;
      // 
      // Componente EncaminharNovaAnalise
      // 
      componEncaminharNovaAnalise.Name = "EncaminharNovaAnalise";
      componEncaminharNovaAnalise.SourceName = "EncaminharNovaAnalise";
      componEncaminharNovaAnalise.Container = this.componBrabevexFrm;
      componEncaminharNovaAnalise.EKControl = this.cpoEncaminharNovaAnalise;
      componEncaminharNovaAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEncaminharNovaAnalise_Validating);
      componEncaminharNovaAnalise.GotFocusHandler = new System.EventHandler(this.cpoEncaminharNovaAnalise_GotFocus);
      componEncaminharNovaAnalise.Required = true;
      componEncaminharNovaAnalise.Enabled = false;
      // 
      // Componente DataEnvioCEHOP
      // 
      componDataEnvioCEHOP.Name = "DataEnvioCEHOP";
      // DataEnvioCEHOP and DataRegistroPortalCEF are Required, while DataLiberacaoCEHOP between
      // them is optional.
      componDataEnvioCEHOP.SourceName = "DataEnvioCEHOP";
      componDataEnvioCEHOP.Container = this.componBrabevexFrm;
      componDataEnvioCEHOP.LabelControl = this.lblDataEnvioCEHOP;
      componDataEnvioCEHOP.EKControl = this.cpoDataEnvioCEHOP;
      componDataEnvioCEHOP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEnvioCEHOP_Validating);
      componDataEnvioCEHOP.GotFocusHandler = new System.EventHandler(this.cpoDataEnvioCEHOP_GotFocus);
      componDataEnvioCEHOP.Required = true;
      componDataEnvioCEHOP.Enabled = false;
      componDataEnvioCEHOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataLiberacaoCEHOP
      // 
      componDataLiberacaoCEHOP.Name = "DataLiberacaoCEHOP";
      componDataLiberacaoCEHOP.SourceName = "DataLiberacaoCEHOP";
      componDataLiberacaoCEHOP.Container = this.componBrabevexFrm;
      componDataLiberacaoCEHOP.LabelControl = this.lblDataLiberacaoCEHOP;
      componDataLiberacaoCEHOP.EKControl = this.cpoDataLiberacaoCEHOP;
      componDataLiberacaoCEHOP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataLiberacaoCEHOP_Validating);
      componDataLiberacaoCEHOP.GotFocusHandler = new System.EventHandler(this.cpoDataLiberacaoCEHOP_GotFocus);
      componDataLiberacaoCEHOP.Required = false;
      componDataLiberacaoCEHOP.Enabled = false;
      componDataLiberacaoCEHOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataRegistroPortalCEF
      // 
      componDataRegistroPortalCEF.Name = "DataRegistroPortalCEF";
      componDataRegistroPortalCEF.SourceName = "DataRegistroPortalCEF";
      componDataRegistroPortalCEF.Container = this.componBrabevexFrm;
      componDataRegistroPortalCEF.LabelControl = this.lblDataRegistroPortalCEF;
      componDataRegistroPortalCEF.EKControl = this.cpoDataRegistroPortalCEF;
      componDataRegistroPortalCEF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRegistroPortalCEF_Validating);
      componDataRegistroPortalCEF.GotFocusHandler = new System.EventHandler(this.cpoDataRegistroPortalCEF_GotFocus);
      componDataRegistroPortalCEF.Required = true;
      componDataRegistroPortalCEF.Enabled = false;
      componDataRegistroPortalCEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataAnaliseDefinitiva
      // 
      componDataAnaliseDefinitiva.Name = "DataAnaliseDefinitiva";
      // Every field in the definitive-analysis group is Required: the date, the result and the
      // Responsavel lookup.
      componDataAnaliseDefinitiva.SourceName = "DataAnaliseDefinitiva";
      componDataAnaliseDefinitiva.Container = this.componBrabevexFrm;
      componDataAnaliseDefinitiva.LabelControl = this.lblDataAnaliseDefinitiva;
      componDataAnaliseDefinitiva.EKControl = this.cpoDataAnaliseDefinitiva;
      componDataAnaliseDefinitiva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAnaliseDefinitiva_Validating);
      componDataAnaliseDefinitiva.GotFocusHandler = new System.EventHandler(this.cpoDataAnaliseDefinitiva_GotFocus);
      componDataAnaliseDefinitiva.Required = true;
      componDataAnaliseDefinitiva.Enabled = false;
      componDataAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente ResultadoAnaliseDefinitiva
      // 
      componResultadoAnaliseDefinitiva.Name = "ResultadoAnaliseDefinitiva";
      componResultadoAnaliseDefinitiva.SourceName = "ResultadoAnaliseDefinitiva";
      componResultadoAnaliseDefinitiva.Container = this.componBrabevexFrm;
      componResultadoAnaliseDefinitiva.LabelControl = this.lblResultadoAnaliseDefinitiva;
      componResultadoAnaliseDefinitiva.EKControl = this.cpoResultadoAnaliseDefinitiva;
      componResultadoAnaliseDefinitiva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResultadoAnaliseDefinitiva_Validating);
      componResultadoAnaliseDefinitiva.GotFocusHandler = new System.EventHandler(this.cpoResultadoAnaliseDefinitiva_GotFocus);
      componResultadoAnaliseDefinitiva.Required = true;
      componResultadoAnaliseDefinitiva.Enabled = false;
      // ResultadoAnaliseDefinitiva and ResultadoAnalise both name the ResultadoAnaliseCredito
      // enumeration with BrabevexString v,2, so the two results draw on the same set of values.
      componResultadoAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
      componResultadoAnaliseDefinitiva.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");
      // 
      // Componente ResponsavelAnaliseDefinitiva
      // 
      componResponsavelAnaliseDefinitiva.Name = "ResponsavelAnaliseDefinitiva";
      // ResponsavelAnaliseDefinitiva is a Required Responsavel lookup whose only distinctive
      // setting is its caption.
      componResponsavelAnaliseDefinitiva.SourceName = "ResponsavelAnaliseDefinitiva";
      componResponsavelAnaliseDefinitiva.Container = this.componBrabevexFrm;
      componResponsavelAnaliseDefinitiva.LabelControl = this.lblResponsavelAnaliseDefinitiva;
      componResponsavelAnaliseDefinitiva.EKControl = this.cpoResponsavelAnaliseDefinitiva;
      componResponsavelAnaliseDefinitiva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelAnaliseDefinitiva_Validating);
      componResponsavelAnaliseDefinitiva.GotFocusHandler = new System.EventHandler(this.cpoResponsavelAnaliseDefinitiva_GotFocus);
      componResponsavelAnaliseDefinitiva.SearchControl = this.btnResponsavelAnaliseDefinitiva;
      componResponsavelAnaliseDefinitiva.PFControl = this.lblResponsavelAnaliseDefinitivaPF;
      componResponsavelAnaliseDefinitiva.Required = true;
      componResponsavelAnaliseDefinitiva.Enabled = false;
      componResponsavelAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelAnaliseDefinitiva.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelAnaliseDefinitiva.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Análise Definitiva");
      componResponsavelAnaliseDefinitiva.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Análise Definitiva");
      // 
      // Componente DataAnalise
      // 
      componDataAnalise.Name = "DataAnalise";
      // DataAnalise and ResponsavelAnalise are optional, in contrast to the three
      // definitive-analysis fields above.
      componDataAnalise.SourceName = "DataAnalise";
      componDataAnalise.Container = this.componBrabevexFrm;
      componDataAnalise.LabelControl = this.lblDataAnalise;
      componDataAnalise.EKControl = this.cpoDataAnalise;
      componDataAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAnalise_Validating);
      componDataAnalise.GotFocusHandler = new System.EventHandler(this.cpoDataAnalise_GotFocus);
      componDataAnalise.Required = false;
      componDataAnalise.Enabled = false;
      componDataAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente ResponsavelAnalise
      // 
      componResponsavelAnalise.Name = "ResponsavelAnalise";
      componResponsavelAnalise.SourceName = "ResponsavelAnalise";
      componResponsavelAnalise.Container = this.componBrabevexFrm;
      componResponsavelAnalise.LabelControl = this.lblResponsavelAnalise;
      componResponsavelAnalise.EKControl = this.cpoResponsavelAnalise;
      componResponsavelAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelAnalise_Validating);
      componResponsavelAnalise.GotFocusHandler = new System.EventHandler(this.cpoResponsavelAnalise_GotFocus);
      componResponsavelAnalise.SearchControl = this.btnResponsavelAnalise;
      componResponsavelAnalise.PFControl = this.lblResponsavelAnalisePF;
      componResponsavelAnalise.Required = false;
      componResponsavelAnalise.Enabled = false;
      componResponsavelAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelAnalise.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável pela Análise");
      componResponsavelAnalise.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável pela Análise");
      // 
      // Componente ValorAvaliacao
      // 
      componValorAvaliacao.Name = "ValorAvaliacao";
      // From ValorAvaliacao to ValorParcela, the seven currency amounts are all Required and all
      // disabled.
      componValorAvaliacao.SourceName = "ValorAvaliacao";
      componValorAvaliacao.Container = this.componBrabevexFrm;
      componValorAvaliacao.LabelControl = this.lblValorAvaliacao;
      componValorAvaliacao.EKControl = this.cpoValorAvaliacao;
      componValorAvaliacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorAvaliacao_Validating);
      componValorAvaliacao.GotFocusHandler = new System.EventHandler(this.cpoValorAvaliacao_GotFocus);
      componValorAvaliacao.Required = true;
      componValorAvaliacao.Enabled = false;
      componValorAvaliacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente RendaComprovadaCEFCliente
      // 
      componRendaComprovadaCEFCliente.Name = "RendaComprovadaCEFCliente";
      // RendaComprovadaCEFCliente and RendaClienteApurada have identical settings and differ only
      // in their names and controls.
      componRendaComprovadaCEFCliente.SourceName = "RendaComprovadaCEFCliente";
      componRendaComprovadaCEFCliente.Container = this.componBrabevexFrm;
      componRendaComprovadaCEFCliente.LabelControl = this.lblRendaComprovadaCEFCliente;
      componRendaComprovadaCEFCliente.EKControl = this.cpoRendaComprovadaCEFCliente;
      componRendaComprovadaCEFCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaComprovadaCEFCliente_Validating);
      componRendaComprovadaCEFCliente.GotFocusHandler = new System.EventHandler(this.cpoRendaComprovadaCEFCliente_GotFocus);
      componRendaComprovadaCEFCliente.Required = true;
      componRendaComprovadaCEFCliente.Enabled = false;
      componRendaComprovadaCEFCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente RendaClienteApurada
      // 
      componRendaClienteApurada.Name = "RendaClienteApurada";
      componRendaClienteApurada.SourceName = "RendaClienteApurada";
      componRendaClienteApurada.Container = this.componBrabevexFrm;
      componRendaClienteApurada.LabelControl = this.lblRendaClienteApurada;
      componRendaClienteApurada.EKControl = this.cpoRendaClienteApurada;
      componRendaClienteApurada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaClienteApurada_Validating);
      componRendaClienteApurada.GotFocusHandler = new System.EventHandler(this.cpoRendaClienteApurada_GotFocus);
      componRendaClienteApurada.Required = true;
      componRendaClienteApurada.Enabled = false;
      componRendaClienteApurada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente SaldoFGTS
      // 
      componSaldoFGTS.Name = "SaldoFGTS";
      componSaldoFGTS.SourceName = "SaldoFGTS";
      componSaldoFGTS.Container = this.componBrabevexFrm;
      componSaldoFGTS.LabelControl = this.lblSaldoFGTS;
      componSaldoFGTS.EKControl = this.cpoSaldoFGTS;
      componSaldoFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSaldoFGTS_Validating);
      componSaldoFGTS.GotFocusHandler = new System.EventHandler(this.cpoSaldoFGTS_GotFocus);
      componSaldoFGTS.Required = true;
      componSaldoFGTS.Enabled = false;
      componSaldoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente ValorSubsidio
      // 
      componValorSubsidio.Name = "ValorSubsidio";
      componValorSubsidio.SourceName = "ValorSubsidio";
      componValorSubsidio.Container = this.componBrabevexFrm;
      componValorSubsidio.LabelControl = this.lblValorSubsidio;
      componValorSubsidio.EKControl = this.cpoValorSubsidio;
      componValorSubsidio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorSubsidio_Validating);
      componValorSubsidio.GotFocusHandler = new System.EventHandler(this.cpoValorSubsidio_GotFocus);
      componValorSubsidio.Required = true;
      componValorSubsidio.Enabled = false;
      componValorSubsidio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente ValorFinanciamento
      // 
      componValorFinanciamento.Name = "ValorFinanciamento";
      componValorFinanciamento.SourceName = "ValorFinanciamento";
      componValorFinanciamento.Container = this.componBrabevexFrm;
      componValorFinanciamento.LabelControl = this.lblValorFinanciamento;
      componValorFinanciamento.EKControl = this.cpoValorFinanciamento;
      componValorFinanciamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorFinanciamento_Validating);
      componValorFinanciamento.GotFocusHandler = new System.EventHandler(this.cpoValorFinanciamento_GotFocus);
      componValorFinanciamento.Required = true;
      componValorFinanciamento.Enabled = false;
      componValorFinanciamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente ValorParcela
      // 
      componValorParcela.Name = "ValorParcela";
      componValorParcela.SourceName = "ValorParcela";
      componValorParcela.Container = this.componBrabevexFrm;
      componValorParcela.LabelControl = this.lblValorParcela;
      componValorParcela.EKControl = this.cpoValorParcela;
      componValorParcela.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorParcela_Validating);
      componValorParcela.GotFocusHandler = new System.EventHandler(this.cpoValorParcela_GotFocus);
      componValorParcela.Required = true;
      componValorParcela.Enabled = false;
      componValorParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
      // 
      // Componente ResultadoAnalise
      // 
      componResultadoAnalise.Name = "ResultadoAnalise";
      // ResultadoAnalise is optional, unlike ResultadoAnaliseDefinitiva, even though both use the
      // same enumeration.
      componResultadoAnalise.SourceName = "ResultadoAnalise";
      componResultadoAnalise.Container = this.componBrabevexFrm;
      componResultadoAnalise.LabelControl = this.lblResultadoAnalise;
      componResultadoAnalise.EKControl = this.cpoResultadoAnalise;
      componResultadoAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResultadoAnalise_Validating);
      componResultadoAnalise.GotFocusHandler = new System.EventHandler(this.cpoResultadoAnalise_GotFocus);
      componResultadoAnalise.Required = false;
      componResultadoAnalise.Enabled = false;
      componResultadoAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
      componResultadoAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");
      // 
      // Componente ProcessoDiferenciado
      // 
      componProcessoDiferenciado.Name = "ProcessoDiferenciado";
      // ProcessoDiferenciado is another Required, disabled boolean with no label control.
      componProcessoDiferenciado.SourceName = "ProcessoDiferenciado";
      componProcessoDiferenciado.Container = this.componBrabevexFrm;
      componProcessoDiferenciado.EKControl = this.cpoProcessoDiferenciado;
      componProcessoDiferenciado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProcessoDiferenciado_Validating);
      componProcessoDiferenciado.GotFocusHandler = new System.EventHandler(this.cpoProcessoDiferenciado_GotFocus);
      componProcessoDiferenciado.Required = true;
      componProcessoDiferenciado.Enabled = false;
      // 
      // Componente DataAssinaturaFormulario
      // 
      componDataAssinaturaFormulario.Name = "DataAssinaturaFormulario";
      // DataAssinaturaFormulario and HoraAssinaturaFormulario form a date-and-time pair, and both
      // are optional. The time field again puts BrabevexTime on a numeric component.
      componDataAssinaturaFormulario.SourceName = "DataAssinaturaFormulario";
      componDataAssinaturaFormulario.Container = this.componBrabevexFrm;
      componDataAssinaturaFormulario.LabelControl = this.lblDataAssinaturaFormulario;
      componDataAssinaturaFormulario.EKControl = this.cpoDataAssinaturaFormulario;
      componDataAssinaturaFormulario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAssinaturaFormulario_Validating);
      componDataAssinaturaFormulario.GotFocusHandler = new System.EventHandler(this.cpoDataAssinaturaFormulario_GotFocus);
      componDataAssinaturaFormulario.Required = false;
      componDataAssinaturaFormulario.Enabled = false;
      componDataAssinaturaFormulario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente HoraAssinaturaFormulario
      // 
      componHoraAssinaturaFormulario.Name = "HoraAssinaturaFormulario";
      componHoraAssinaturaFormulario.SourceName = "HoraAssinaturaFormulario";
      componHoraAssinaturaFormulario.Container = this.componBrabevexFrm;
      componHoraAssinaturaFormulario.LabelControl = this.lblHoraAssinaturaFormulario;
      componHoraAssinaturaFormulario.EKControl = this.cpoHoraAssinaturaFormulario;
      componHoraAssinaturaFormulario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraAssinaturaFormulario_Validating);
      componHoraAssinaturaFormulario.GotFocusHandler = new System.EventHandler(this.cpoHoraAssinaturaFormulario_GotFocus);
      componHoraAssinaturaFormulario.Required = false;
      componHoraAssinaturaFormulario.Enabled = false;
      componHoraAssinaturaFormulario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
      // 
      // Componente UtilizaFGTS
      // 
      componUtilizaFGTS.Name = "UtilizaFGTS";
      // UtilizaFGTS and DocumentacaoDisponivelFGTS are Required flags, while DataDebitoFGTS and
      // DataRessarcimentosFGTS after them are optional dates.
      componUtilizaFGTS.SourceName = "UtilizaFGTS";
      componUtilizaFGTS.Container = this.componBrabevexFrm;
      componUtilizaFGTS.EKControl = this.cpoUtilizaFGTS;
      componUtilizaFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUtilizaFGTS_Validating);
      componUtilizaFGTS.GotFocusHandler = new System.EventHandler(this.cpoUtilizaFGTS_GotFocus);
      componUtilizaFGTS.Required = true;
      componUtilizaFGTS.Enabled = false;
      // 
      // Componente DocumentacaoDisponivelFGTS
      // 
      componDocumentacaoDisponivelFGTS.Name = "DocumentacaoDisponivelFGTS";
      componDocumentacaoDisponivelFGTS.SourceName = "DocumentacaoDisponivelFGTS";
      componDocumentacaoDisponivelFGTS.Container = this.componBrabevexFrm;
      componDocumentacaoDisponivelFGTS.EKControl = this.cpoDocumentacaoDisponivelFGTS;
      componDocumentacaoDisponivelFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumentacaoDisponivelFGTS_Validating);
      componDocumentacaoDisponivelFGTS.GotFocusHandler = new System.EventHandler(this.cpoDocumentacaoDisponivelFGTS_GotFocus);
      componDocumentacaoDisponivelFGTS.Required = true;
      componDocumentacaoDisponivelFGTS.Enabled = false;
      // 
      // Componente DataDebitoFGTS
      // 
      componDataDebitoFGTS.Name = "DataDebitoFGTS";
      componDataDebitoFGTS.SourceName = "DataDebitoFGTS";
      componDataDebitoFGTS.Container = this.componBrabevexFrm;
      componDataDebitoFGTS.LabelControl = this.lblDataDebitoFGTS;
      componDataDebitoFGTS.EKControl = this.cpoDataDebitoFGTS;
      componDataDebitoFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataDebitoFGTS_Validating);
      componDataDebitoFGTS.GotFocusHandler = new System.EventHandler(this.cpoDataDebitoFGTS_GotFocus);
      componDataDebitoFGTS.Required = false;
      componDataDebitoFGTS.Enabled = false;
      componDataDebitoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DataRessarcimentosFGTS
      // 
      componDataRessarcimentosFGTS.Name = "DataRessarcimentosFGTS";
      componDataRessarcimentosFGTS.SourceName = "DataRessarcimentosFGTS";
      componDataRessarcimentosFGTS.Container = this.componBrabevexFrm;
      componDataRessarcimentosFGTS.LabelControl = this.lblDataRessarcimentosFGTS;
      componDataRessarcimentosFGTS.EKControl = this.cpoDataRessarcimentosFGTS;
      componDataRessarcimentosFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRessarcimentosFGTS_Validating);
      componDataRessarcimentosFGTS.GotFocusHandler = new System.EventHandler(this.cpoDataRessarcimentosFGTS_GotFocus);
      componDataRessarcimentosFGTS.Required = false;
      componDataRessarcimentosFGTS.Enabled = false;
      componDataRessarcimentosFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente ResponsavelConferencia
      // 
      componResponsavelConferencia.Name = "ResponsavelConferencia";
      // ResponsavelConferencia, DataConferencia and DocumentacaoConferida close the field list.
      // All three are optional and disabled, and DocumentacaoConferida uses the BrabevexText
      // primitive.
      componResponsavelConferencia.SourceName = "ResponsavelConferencia";
      componResponsavelConferencia.Container = this.componBrabevexFrm;
      componResponsavelConferencia.LabelControl = this.lblResponsavelConferencia;
      componResponsavelConferencia.EKControl = this.cpoResponsavelConferencia;
      componResponsavelConferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelConferencia_Validating);
      componResponsavelConferencia.GotFocusHandler = new System.EventHandler(this.cpoResponsavelConferencia_GotFocus);
      componResponsavelConferencia.SearchControl = this.btnResponsavelConferencia;
      componResponsavelConferencia.PFControl = this.lblResponsavelConferenciaPF;
      componResponsavelConferencia.Required = false;
      componResponsavelConferencia.Enabled = false;
      componResponsavelConferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
      componResponsavelConferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
      componResponsavelConferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Conferência");
      componResponsavelConferencia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Conferência");
      // 
      // Componente DataConferencia
      // 
      componDataConferencia.Name = "DataConferencia";
      componDataConferencia.SourceName = "DataConferencia";
      componDataConferencia.Container = this.componBrabevexFrm;
      componDataConferencia.LabelControl = this.lblDataConferencia;
      componDataConferencia.EKControl = this.cpoDataConferencia;
      componDataConferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataConferencia_Validating);
      componDataConferencia.GotFocusHandler = new System.EventHandler(this.cpoDataConferencia_GotFocus);
      componDataConferencia.Required = false;
      componDataConferencia.Enabled = false;
      componDataConferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // 
      // Componente DocumentacaoConferida
      // 
      componDocumentacaoConferida.Name = "DocumentacaoConferida";
      componDocumentacaoConferida.SourceName = "DocumentacaoConferida";
      componDocumentacaoConferida.Container = this.componBrabevexFrm;
      componDocumentacaoConferida.LabelControl = this.lblDocumentacaoConferida;
      componDocumentacaoConferida.EKControl = this.cpoDocumentacaoConferida;
      componDocumentacaoConferida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumentacaoConferida_Validating);
      componDocumentacaoConferida.GotFocusHandler = new System.EventHandler(this.cpoDocumentacaoConferida_GotFocus);
      componDocumentacaoConferida.Required = false;
      componDocumentacaoConferida.Enabled = false;
      componDocumentacaoConferida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
      // 
      // componBrabevexFrm
      // 
      this.componBrabevexFrm.Form = this;
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).DescLineCompons[0] = this.componProposta;
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).PKCompons[0] = this.componAutoId;
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm)this.componBrabevexFrm).SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelPesquisaPosVenda", "", "frm:5254", "");
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).SetComplInfo("5254", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).WithNextList.Add(this.cpoTabsDados);
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
      // EditHandler, DeleteHandler, SaveHandler, SearchHandler and AdSearchHandler are set on
      // componBrabevexFrm directly. The surrounding form members are reached through casts to
      // BrabevexForm, BrabevexDataForm or BrabevexEntryForm, and each explicit cast throws
      // InvalidCastException if the runtime object does not derive from that type.
      componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
      // Every delegate in this method is bound to a named method of this class when the delegate
      // is created. Renaming btnBrabevexDelete_Click or any other bound method therefore breaks
      // compilation of this file instead of failing at run time.
      componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
      // New, Undo, Edit, Delete and Save each have their own delegate, so each toolbar action runs
      // a separate method of this class.
      componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
      // SearchHandler and AdSearchHandler are separate delegates. The form's SearchProvider, set
      // earlier through the BrabevexEntryForm cast, names SelPesquisaPosVenda with identifier
      // frm:5254, the same number passed as the first argument of SetComplInfo.
      componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
      // After these toolbar delegates, the method binds the form's update-tree, leave-expansion,
      // description-line refresh, fill and close callbacks. Because those are the last statements,
      // this method has not assigned them until it runs to the end.
      componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
      ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
    }
  }
}
