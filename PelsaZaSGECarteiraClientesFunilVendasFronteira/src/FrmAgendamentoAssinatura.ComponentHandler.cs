/*
 * Builds the Brabevex component tree behind the FrmAgendamentoAssinatura data-entry screen. It
 * holds single-value field components for the funnel record, four BrabevexGrid components for its
 * child rows, and the form component componBrabevexFrm that contains the fields and grids.
 * ConfigureComponentHandler does the whole job in one call. It reads the designer's lbl, cpo, btn
 * and dg controls and this class's handler methods, and writes the compon fields it creates. Field
 * blocks follow one another in a fixed order, grid columns are configured just before their grid,
 * and the form component comes last because it points back at Numero and AutoId.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
public partial class FrmAgendamentoAssinatura : FrmBrabevexDataEntry
{
   /// <summary>
   /// Binds every Brabevex component on this screen to its source field, its WinForms controls, its
   /// lookup entities and its handlers, then configures componBrabevexFrm itself. The work is done in
   /// two passes: every component is instantiated first, and only then is each one configured. The
   /// split matters because later assignments point from one component to another. Columns name
   /// their grid through Container, and the form names Numero and AutoId through DescLineCompons
   /// and PKCompons. Every object referenced has to exist before it is assigned. If creation and
   /// configuration were merged in the order written, the first signing-grid column would receive a
   /// null grid as its Container.
   /// </summary>
   private void ConfigureComponentHandler()
   {
     // The creation pass only calls constructors and sets no property, so lines inside this list
     // can be reordered freely. A component added to the screen needs a new line here as well as
     // its own block below. If its field is still null when the second pass reaches it, the first
     // property assignment on it throws a NullReferenceException before any later component is
     // configured. componBrabevexFrm is not created in this list, so it must already hold an
     // instance when the method runs.
     componAutoId = new BrabevexAutoNum();
     componNumero = new BrabevexNum();
     componResponsavelRegistro = new BrabevexUserObject();
     componDataRegistro = new BrabevexDate();
     componHoraRegistro = new BrabevexNum();
     componCorretor = new BrabevexUserObject();
     componVinculoAcompanhante = new BrabevexAppObject();
     // Each grid's columns are created just before the grid that will contain them, mirroring the
     // order of the configuration blocks below. Here that order is only for reading. A column and
     // its grid are linked later, through Container, once both objects exist.
     componDgAgendamentosAssinaturaAutoId = new BrabevexAutoNumColumn();
     componDgAgendamentosAssinaturaDataAgendamento = new BrabevexDateColumn();
     componDgAgendamentosAssinaturaHoraAgendamento = new BrabevexNumColumn();
     componDgAgendamentosAssinaturaAgendamentoConfirmado = new BrabevexBooleanColumn();
     componDgAgendamentosAssinaturaVisitaConfirmada = new BrabevexBooleanColumn();
     componDgAgendamentosAssinaturaCorretor = new BrabevexUserObjectColumn();
     componDgAgendamentosAssinaturaFunilVenda = new BrabevexUserObjectColumn();
     componDgAgendamentosAssinaturaTipoAgendamento = new BrabevexAppObjectColumn();
     // componDgAgendamentosAssinatura is the first of three schedule grids created here.
     // RetornoAnalises and Visitas, which follow, get columns of the same eight types in the same
     // order, and all three are later configured over the same source field.
     componDgAgendamentosAssinatura = new BrabevexGrid();
     componDgAgendamentosRetornoAnalisesAutoId = new BrabevexAutoNumColumn();
     componDgAgendamentosRetornoAnalisesDataAgendamento = new BrabevexDateColumn();
     componDgAgendamentosRetornoAnalisesHoraAgendamento = new BrabevexNumColumn();
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado = new BrabevexBooleanColumn();
     componDgAgendamentosRetornoAnalisesVisitaConfirmada = new BrabevexBooleanColumn();
     componDgAgendamentosRetornoAnalisesCorretor = new BrabevexUserObjectColumn();
     componDgAgendamentosRetornoAnalisesFunilVenda = new BrabevexUserObjectColumn();
     componDgAgendamentosRetornoAnalisesTipoAgendamento = new BrabevexAppObjectColumn();
     componDgAgendamentosRetornoAnalises = new BrabevexGrid();
     componDgAgendamentosVisitasAutoId = new BrabevexAutoNumColumn();
     componDgAgendamentosVisitasDataAgendamento = new BrabevexDateColumn();
     componDgAgendamentosVisitasHoraAgendamento = new BrabevexNumColumn();
     componDgAgendamentosVisitasAgendamentoConfirmado = new BrabevexBooleanColumn();
     componDgAgendamentosVisitasVisitaConfirmada = new BrabevexBooleanColumn();
     componDgAgendamentosVisitasCorretor = new BrabevexUserObjectColumn();
     componDgAgendamentosVisitasFunilVenda = new BrabevexUserObjectColumn();
     componDgAgendamentosVisitasTipoAgendamento = new BrabevexAppObjectColumn();
     componDgAgendamentosVisitas = new BrabevexGrid();
     componMotivoDesistencia = new BrabevexAppObject();
     componDataDesistencia = new BrabevexDate();
     componNome = new BrabevexText();
     componEmail = new BrabevexText();
     componEmailAlternativo = new BrabevexText();
     componTelefoneCelular = new BrabevexText();
     componTelefoneCelularAlternativo = new BrabevexText();
     componTelefoneComercial = new BrabevexText();
     componTelefoneResidencial = new BrabevexText();
     componUnidade = new BrabevexUserObject();
     componEmpreendimento = new BrabevexUserObject();
     componMidia = new BrabevexAppObject();
     componSegundaMidia = new BrabevexAppObject();
     componCanal = new BrabevexAppObject();
     componMotivacaoAquisicao = new BrabevexAppObject();
     // The proponent grid is created with three columns instead of the schedule grids' eight: one
     // BrabevexAutoNumColumn and two BrabevexUserObjectColumn instances. They become a hidden key,
     // a hidden link back to the funnel record and the visible person column.
     componDgGridProponentesAutoId = new BrabevexAutoNumColumn();
     componDgGridProponentesFunilVendaProponente = new BrabevexUserObjectColumn();
     componDgGridProponentesPessoaProponente = new BrabevexUserObjectColumn();
     componDgGridProponentes = new BrabevexGrid();
     componDataNascimento = new BrabevexDate();
     componSexoProspeccao = new BrabevexAppObject();
     componEnderecoCEP = new BrabevexText();
     componEnderecoLogradouro = new BrabevexText();
     componEnderecoNumero = new BrabevexNum();
     componEnderecoComplemento = new BrabevexText();
     componEnderecoBairro = new BrabevexText();
     componEnderecoMunicipio = new BrabevexUserObject();
     componEnderecoEstado = new BrabevexUserObject();
     componCNP = new BrabevexText();
     componEstadoCivil = new BrabevexAppObject();
     componNaturalidade = new BrabevexUserObject();
     componPaisOrigem = new BrabevexUserObject();
     componCarteiraIdentidade = new BrabevexText();
     componOrgaoEmissor = new BrabevexText();
     componUFOrgaoEmissor = new BrabevexUserObject();
     componDataEmissaoDocumento = new BrabevexDate();
     componProfissao = new BrabevexUserObject();
     componMoradiaAtual = new BrabevexAppObject();
     componPossuiOutroImovel = new BrabevexBoolean();
     componRegiaoInteresse = new BrabevexAppObject();
     componPossuiOutrosFinanciamentos = new BrabevexBoolean();
     componPossuiContaBancaria = new BrabevexBoolean();
     // Every amount, count, hour and number field on this screen is created as a BrabevexNum, from
     // Numero and HoraRegistro down to ValorParcelaSimulado. The kind of number each one holds is
     // named only by the client provider it receives below: BrabevexNatural, BrabevexTime,
     // BrabevexInteger or BrabevexCurrency.
     componQuantidadeProponentes = new BrabevexNum();
     componValorSinalEntrada = new BrabevexNum();
     componRendaCliente = new BrabevexNum();
     componRendaComplementarCliente = new BrabevexNum();
     componRendaComprovada = new BrabevexBoolean();
     componAtendente = new BrabevexUserObject();
     componDataContatoAgendamento = new BrabevexDate();
     componHoraContatoAgendamento = new BrabevexNum();
     // ConcorrenteVisitado, SumarioRelato, InsercaoRelato and DocumentosAnalisados are all created
     // as BrabevexText. Below, the three note-style fields get the BrabevexText primitive as
     // client provider, while ConcorrenteVisitado gets BrabevexString with an argument string, as
     // the other short text fields do.
     componConcorrenteVisitado = new BrabevexText();
     componEncaminhamento = new BrabevexBoolean();
     componRepique = new BrabevexBoolean();
     componSumarioRelato = new BrabevexText();
     componInsercaoRelato = new BrabevexText();
     componProposta = new BrabevexUserObject();
     componSituacao = new BrabevexUserObject();
     componDataAnalise = new BrabevexDate();
     componResponsavelAnalise = new BrabevexUserObject();
     componValorAvaliacao = new BrabevexNum();
     componRendaComprovadaCEFCliente = new BrabevexNum();
     componRendaClienteApurada = new BrabevexNum();
     componSaldoFGTS = new BrabevexNum();
     componValorSubsidio = new BrabevexNum();
     componValorFinanciamento = new BrabevexNum();
     componValorParcela = new BrabevexNum();
     componResultadoAnalise = new BrabevexAppObject();
     componProcessoDiferenciado = new BrabevexBoolean();
     componCorrespondente = new BrabevexUserObject();
     componDocumentosAnalisados = new BrabevexText();
     componLoja = new BrabevexAppObject();
     componDemonstrouInteresse = new BrabevexBoolean();
     componNivelNegociacao = new BrabevexAppObject();
     componAcompanhanteInteressado = new BrabevexText();
     componValorImovelSimulado = new BrabevexNum();
     componValorCEFSimulado = new BrabevexNum();
     componPrazoSimuladoMeses = new BrabevexNum();
     componValorParcelaSimulado = new BrabevexNum();
     // ProspeccaoFunil and EmpresaFunil are created last and also configured last among the
     // fields. EmpresaFunil ends up hidden and is bound to no control, so nothing here needs a
     // designer control for it.
     componProspeccaoFunil = new BrabevexUserObject();
     componEmpresaFunil = new BrabevexUserObject();

     // Second pass. AutoId gets no label, entry control, handlers or providers and is set hidden,
     // so no control on the screen shows or edits it. It is still marked required, and near the
     // end of the method the form component registers it as PKCompons[0].
     componAutoId.Name = "AutoId";
     // In every field and column block of this method Name and SourceName carry the same string.
     // Only the four grid components use a SourceName that differs from their Name, which matters
     // when several grids read the same source.
     componAutoId.SourceName = "AutoId";
     // Setting Container to componBrabevexFrm makes this a top-level field of the form component.
     // Grid columns instead point their Container at their grid, and each grid in turn points at
     // componBrabevexFrm, giving a two-level tree.
     componAutoId.Container = componBrabevexFrm;
     componAutoId.Required = true;
     componAutoId.Visible = false;
     // Numero is bound to lblNumero and cpoNumero and has its own Validating and GotFocus
     // handlers. It is nonetheless marked required and configured with Enabled set to false. The
     // form component later lists it as DescLineCompons[0], so a change to its settings also
     // reaches the description line.
     componNumero.Name = "Numero";
     componNumero.SourceName = "Numero";
     componNumero.Container = componBrabevexFrm;
     // Field blocks bind LabelControl to the lbl control and EKControl to the cpo control of the
     // same suffix. The Validating and GotFocus handlers are methods named after that cpo control.
     // Renaming a designer control means renaming the references here and both handler methods, or
     // the class stops compiling.
     componNumero.LabelControl = lblNumero;
     componNumero.EKControl = cpoNumero;
     // ValidatingHandler and GotFocusHandler are assigned plain method groups, which C# converts
     // to the property's delegate type. The grid and form handlers further down wrap their methods
     // in explicit constructors such as new EventHandler(...). Both forms yield a delegate bound
     // to this form instance, so the handlers can read the compon fields set in this method.
     componNumero.ValidatingHandler = cpoNumero_Validating;
     componNumero.GotFocusHandler = cpoNumero_GotFocus;
     componNumero.Required = true;
     componNumero.Enabled = false;
     // Numero is a BrabevexNum using the BrabevexNatural primitive. The same provider arguments appear
     // as the second client provider of the proponent grid's FunilVendaProponente column.
     componNumero.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,8", "");
     componResponsavelRegistro.Name = "ResponsavelRegistro";
     componResponsavelRegistro.SourceName = "ResponsavelRegistro";
     componResponsavelRegistro.Container = componBrabevexFrm;
     componResponsavelRegistro.Required = false;
     componResponsavelRegistro.Visible = false;
     // ResponsavelRegistro is hidden and optional and is bound to no controls or handlers. It gets
     // only a ServerProvider naming the Responsavel entity of e-SGE. Unlike Atendente,
     // ResponsavelAnalise and Correspondente, which use the same entity, it has no client, search
     // or expand provider.
     componResponsavelRegistro.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "Responsavel","", "");
     // DataRegistro is required and configured with Enabled false, the same flags as Numero and
     // HoraRegistro. Its BrabevexDate component with the BrabevexDate primitive is the same
     // pairing used by the DataAgendamento column of each of the three schedule grids.
     componDataRegistro.Name = "DataRegistro";
     componDataRegistro.SourceName = "DataRegistro";
     componDataRegistro.Container = componBrabevexFrm;
     componDataRegistro.LabelControl = lblDataRegistro;
     componDataRegistro.EKControl = cpoDataRegistro;
     componDataRegistro.ValidatingHandler = cpoDataRegistro_Validating;
     componDataRegistro.GotFocusHandler = cpoDataRegistro_GotFocus;
     componDataRegistro.Required = true;
     componDataRegistro.Enabled = false;
     componDataRegistro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexDate","", "");
     // HoraRegistro is a BrabevexNum driven by the BrabevexTime primitive rather than a dedicated time
     // component. Code reading its value gets the numeric form.
     componHoraRegistro.Name = "HoraRegistro";
     componHoraRegistro.SourceName = "HoraRegistro";
     componHoraRegistro.Container = componBrabevexFrm;
     componHoraRegistro.LabelControl = lblHoraRegistro;
     componHoraRegistro.EKControl = cpoHoraRegistro;
     componHoraRegistro.ValidatingHandler = cpoHoraRegistro_Validating;
     componHoraRegistro.GotFocusHandler = cpoHoraRegistro_GotFocus;
     componHoraRegistro.Required = true;
     componHoraRegistro.Enabled = false;
     componHoraRegistro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexTime","", "");
     // Corretor is the first field in this method with a search button, btnCorretor, and a
     // PFControl, lblCorretorPF. It is optional and configured with Enabled false. It looks up
     // AgenteComercial in e-SGE, the entity that the Corretor column of each schedule grid also
     // names. Unlike those columns, it also has search and expand providers.
     componCorretor.Name = "Corretor";
     componCorretor.SourceName = "Corretor";
     componCorretor.Container = componBrabevexFrm;
     componCorretor.LabelControl = lblCorretor;
     componCorretor.EKControl = cpoCorretor;
     componCorretor.ValidatingHandler = cpoCorretor_Validating;
     componCorretor.GotFocusHandler = cpoCorretor_GotFocus;
     // Every field in this method that sets a SearchControl also sets a PFControl and both a
     // SearchProvider and an ExpandProvider. The search provider names the Sel class and the
     // expand provider the Frm class of the same namespace, and both share the form tag and
     // caption. Keep the pair in step when either changes.
     componCorretor.SearchControl = btnCorretor;
     componCorretor.PFControl = lblCorretorPF;
     componCorretor.Required = false;
     componCorretor.Enabled = false;
     componCorretor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componCorretor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,15", "");
     // ServerProvider names an entity class through an assembly tag, a namespace and a class name.
     // Here that is AgenteComercial in the Entidade namespace under e-SGE. Client providers
     // instead name a primitive from Brabevex.Primitive, with an argument string in the fifth
     // position.
     componCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial","", "");
     // Search and expand providers take seven arguments instead of six. The sixth is the form tag
     // and the seventh the caption, here "Corretor" for both. A search or expand provider built
     // with only six arguments would drop the caption these fields use.
     componCorretor.SearchProvider = new BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","SelAgenteComercial","","frm:495","Corretor");
     componCorretor.ExpandProvider = new BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","FrmAgenteComercial","","frm:495","Corretor");
     // VinculoAcompanhante is a BrabevexAppObject with no search button. Its values come from
     // VinculoAcompanhanteVenda in e-FunilVendas, through a single BrabevexNatural client provider.
     componVinculoAcompanhante.Name = "VinculoAcompanhante";
     componVinculoAcompanhante.SourceName = "VinculoAcompanhante";
     componVinculoAcompanhante.Container = componBrabevexFrm;
     componVinculoAcompanhante.LabelControl = lblVinculoAcompanhante;
     componVinculoAcompanhante.EKControl = cpoVinculoAcompanhante;
     componVinculoAcompanhante.ValidatingHandler = cpoVinculoAcompanhante_Validating;
     componVinculoAcompanhante.GotFocusHandler = cpoVinculoAcompanhante_GotFocus;
     componVinculoAcompanhante.Required = false;
     componVinculoAcompanhante.Enabled = false;
     componVinculoAcompanhante.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,4", "");
     componVinculoAcompanhante.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "VinculoAcompanhanteVenda","", "");
     // Grid columns are configured differently from form fields. Instead of label and entry
     // controls they get a Label text, a DataAlign, a DataLength, a PfLength and a PfType, and no
     // Validating or GotFocus handler. This AutoId column, like the AutoId column of each of the
     // four grids, is hidden, required, left-aligned, with DataLength 9 and PfLength 0.
     componDgAgendamentosAssinaturaAutoId.Name = "AutoId";
     componDgAgendamentosAssinaturaAutoId.SourceName = "AutoId";
     // The Container assignment is what attaches this column to componDgAgendamentosAssinatura.
     // The Name "AutoId" on its own is also used by the form-level key and by the AutoId column of
     // every other grid.
     componDgAgendamentosAssinaturaAutoId.Container = componDgAgendamentosAssinatura;
     componDgAgendamentosAssinaturaAutoId.Label = "AutoId";
     componDgAgendamentosAssinaturaAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
     componDgAgendamentosAssinaturaAutoId.DataLength = 9;
     componDgAgendamentosAssinaturaAutoId.PfLength = 0;
     componDgAgendamentosAssinaturaAutoId.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosAssinaturaAutoId.Required = true;
     componDgAgendamentosAssinaturaAutoId.Visible = false;
     // The scheduled date column is required and centred, with DataLength 10, PfLength 19, PfType
     // ALPHA and the BrabevexDate primitive. The RetornoAnalises and Visitas grids configure their
     // DataAgendamento columns with identical values, and HoraAgendamento next to it uses the same
     // PfLength of 19.
     componDgAgendamentosAssinaturaDataAgendamento.Name = "DataAgendamento";
     componDgAgendamentosAssinaturaDataAgendamento.SourceName = "DataAgendamento";
     componDgAgendamentosAssinaturaDataAgendamento.Container = componDgAgendamentosAssinatura;
     componDgAgendamentosAssinaturaDataAgendamento.Label = "Data do Agendamento";
     componDgAgendamentosAssinaturaDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosAssinaturaDataAgendamento.DataLength = 10;
     componDgAgendamentosAssinaturaDataAgendamento.PfLength = 19;
     componDgAgendamentosAssinaturaDataAgendamento.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosAssinaturaDataAgendamento.Required = true;
     componDgAgendamentosAssinaturaDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexDate","", "");
     componDgAgendamentosAssinaturaHoraAgendamento.Name = "HoraAgendamento";
     componDgAgendamentosAssinaturaHoraAgendamento.SourceName = "HoraAgendamento";
     componDgAgendamentosAssinaturaHoraAgendamento.Container = componDgAgendamentosAssinatura;
     componDgAgendamentosAssinaturaHoraAgendamento.Label = "Hora de Agendamento";
     componDgAgendamentosAssinaturaHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     // The hour column is a BrabevexNumColumn whose client provider is BrabevexTime. The value is held
     // as a number and handled by a time primitive. The same pairing is used for HoraRegistro and
     // HoraContatoAgendamento on the form.
     componDgAgendamentosAssinaturaHoraAgendamento.DataLength = 8;
     componDgAgendamentosAssinaturaHoraAgendamento.PfLength = 19;
     componDgAgendamentosAssinaturaHoraAgendamento.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosAssinaturaHoraAgendamento.Required = true;
     componDgAgendamentosAssinaturaHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexTime","", "");
     // Both confirmation columns are BrabevexBooleanColumn instances with no ClientProviders
     // entry. They are required, right-aligned and have DataLength 1. Only their PfLength differs:
     // 22 for AgendamentoConfirmado and 17 for VisitaConfirmada. The same pair of values appears
     // in all three schedule grids.
     componDgAgendamentosAssinaturaAgendamentoConfirmado.Name = "AgendamentoConfirmado";
     componDgAgendamentosAssinaturaAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
     componDgAgendamentosAssinaturaAgendamentoConfirmado.Container = componDgAgendamentosAssinatura;
     componDgAgendamentosAssinaturaAgendamentoConfirmado.Label = "Agendamento Confirmado";
     componDgAgendamentosAssinaturaAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
     componDgAgendamentosAssinaturaAgendamentoConfirmado.DataLength = 1;
     componDgAgendamentosAssinaturaAgendamentoConfirmado.PfLength = 22;
     componDgAgendamentosAssinaturaAgendamentoConfirmado.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosAssinaturaAgendamentoConfirmado.Required = true;
     componDgAgendamentosAssinaturaVisitaConfirmada.Name = "VisitaConfirmada";
     componDgAgendamentosAssinaturaVisitaConfirmada.SourceName = "VisitaConfirmada";
     componDgAgendamentosAssinaturaVisitaConfirmada.Container = componDgAgendamentosAssinatura;
     componDgAgendamentosAssinaturaVisitaConfirmada.Label = "Visita Confirmada";
     componDgAgendamentosAssinaturaVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
     componDgAgendamentosAssinaturaVisitaConfirmada.DataLength = 1;
     componDgAgendamentosAssinaturaVisitaConfirmada.PfLength = 17;
     componDgAgendamentosAssinaturaVisitaConfirmada.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosAssinaturaVisitaConfirmada.Required = true;
     // Corretor is the only optional column in this grid, since every other column sets Required
     // to true. It is also the only column here to combine a server provider with client
     // providers, because FunilVenda and TipoAgendamento carry a server provider alone.
     componDgAgendamentosAssinaturaCorretor.Name = "Corretor";
     componDgAgendamentosAssinaturaCorretor.SourceName = "Corretor";
     componDgAgendamentosAssinaturaCorretor.Container = componDgAgendamentosAssinatura;
     componDgAgendamentosAssinaturaCorretor.Label = "Corretor";
     componDgAgendamentosAssinaturaCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosAssinaturaCorretor.DataLength = 9;
     // The Corretor column is the only visible column set to UPPER_ALPHA, with a PfLength of 50,
     // much wider than its label. Its two BrabevexWord client providers and its AgenteComercial
     // server provider are identical to the form-level Corretor field. A change to how brokers are
     // keyed has to be made in all four places.
     componDgAgendamentosAssinaturaCorretor.PfLength = 50;
     componDgAgendamentosAssinaturaCorretor.PfType = InterfaceFormCell.FORMCELL_TYPE.UPPER_ALPHA;
     componDgAgendamentosAssinaturaCorretor.Required = false;
     componDgAgendamentosAssinaturaCorretor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componDgAgendamentosAssinaturaCorretor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,15", "");
     componDgAgendamentosAssinaturaCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial","", "");
     // FunilVenda is a hidden, required link from each schedule row to its funnel record, through
     // the FunilVendaEmpreendimento entity of e-FunilVendas. It has a server provider but no
     // client provider. The FunilVendaProponente column in the proponent grid links to the same
     // entity and does have two client providers.
     componDgAgendamentosAssinaturaFunilVenda.Name = "FunilVenda";
     componDgAgendamentosAssinaturaFunilVenda.SourceName = "FunilVenda";
     componDgAgendamentosAssinaturaFunilVenda.Container = componDgAgendamentosAssinatura;
     componDgAgendamentosAssinaturaFunilVenda.Label = "Funil Venda";
     componDgAgendamentosAssinaturaFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosAssinaturaFunilVenda.DataLength = 9;
     componDgAgendamentosAssinaturaFunilVenda.PfLength = 19;
     componDgAgendamentosAssinaturaFunilVenda.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosAssinaturaFunilVenda.Required = true;
     componDgAgendamentosAssinaturaFunilVenda.Visible = false;
     componDgAgendamentosAssinaturaFunilVenda.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento","", "");
     // TipoAgendamento is hidden and required, with DataLength 2 and PfLength 23. It is looked up
     // in TipoAgendamentoVendaAtendimento from e-Enumeracoes. The third expand filter of this grid
     // tests the same TipoAgendamento field against a literal, which is the one setting that
     // differs between the three schedule grids.
     componDgAgendamentosAssinaturaTipoAgendamento.Name = "TipoAgendamento";
     componDgAgendamentosAssinaturaTipoAgendamento.SourceName = "TipoAgendamento";
     componDgAgendamentosAssinaturaTipoAgendamento.Container = componDgAgendamentosAssinatura;
     componDgAgendamentosAssinaturaTipoAgendamento.Label = "Tipo Agendamento";
     componDgAgendamentosAssinaturaTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosAssinaturaTipoAgendamento.DataLength = 2;
     componDgAgendamentosAssinaturaTipoAgendamento.PfLength = 23;
     componDgAgendamentosAssinaturaTipoAgendamento.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosAssinaturaTipoAgendamento.Required = true;
     componDgAgendamentosAssinaturaTipoAgendamento.Visible = false;
     componDgAgendamentosAssinaturaTipoAgendamento.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento","", "");
     // The grid's Name and ObjectName are AgendamentosAssinatura but its SourceName is
     // AgendamentosFunil, the same source that the RetornoAnalises and Visitas grids read. In this
     // method the three are told apart only by their names, the controls they bind, their expand
     // captions, their handler methods and the literal in their third expand filter.
     componDgAgendamentosAssinatura.Name = "AgendamentosAssinatura";
     componDgAgendamentosAssinatura.ObjectName = "AgendamentosAssinatura";
     componDgAgendamentosAssinatura.SourceName = "AgendamentosFunil";
     componDgAgendamentosAssinatura.Container = componBrabevexFrm;
     componDgAgendamentosAssinatura.LabelControl = lblAgendamentosAssinatura;
     // LabelControl and GridControl take the designer's lblAgendamentosAssinatura and
     // dgAgendamentosAssinatura. The MountColumns, Fill and MountRow handlers registered below are
     // methods named after the same dg control, so renaming that control touches all of them.
     componDgAgendamentosAssinatura.GridControl = dgAgendamentosAssinatura;
     // All four grids on this form use GRID_TYPE.UNCATEGORIZED. A grid added by copying one of
     // these blocks keeps that type unless it is changed here.
     componDgAgendamentosAssinatura.GridType = BrabevexGrid.GRID_TYPE.UNCATEGORIZED;
     // Expansion opens FrmAgendamentoVendaAtendimento from the FunilVendas Fronteira namespace,
     // with form tag frm:5147. All three schedule grids use this class and tag. They differ only
     // in the caption, which here is "Agendamentos Assinatura".
     componDgAgendamentosAssinatura.ExpandProvider = new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento","","frm:5147","Agendamentos Assinatura");
     // Each BrabevexFilterDef gives, in order, a field name, an operator word ("" or "AND"), the
     // comparison "=", a value type and a value. The FunilVenda entries use VALUE_TYPE.PARAMETER
     // and pass null as the value, so no value for them is fixed in this method.
     componDgAgendamentosAssinatura.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.PARAMETER, null);
     componDgAgendamentosAssinatura.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.PARAMETER, null);
     // This entry at index 2 joins with "AND" and compares TipoAgendamento to the LITERAL "ST".
     // The entry is the same shape in the other two schedule grids, which use "RA" and "VS".
     // Copying a block to add another schedule grid means changing this literal along with the
     // Name, ObjectName, controls, caption and handler methods.
     componDgAgendamentosAssinatura.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.LITERAL, "ST");
     // AgendamentosAssinatura is the only one of the four grids that registers New, Edit and
     // Delete handlers and leaves DisableNew, DisableEdit and DisableDelete unset. The other three
     // set all three flags to true and register only Expand, Undo, MountColumns, Fill and
     // MountRow.
     componDgAgendamentosAssinatura.NewHandler = new EventHandler(dgAgendamentosAssinatura_New_Click);
     componDgAgendamentosAssinatura.EditHandler = new EventHandler(dgAgendamentosAssinatura_Edit_Click);
     componDgAgendamentosAssinatura.DeleteHandler = new EventHandler(dgAgendamentosAssinatura_Delete_Click);
     componDgAgendamentosAssinatura.ExpandHandler = new EventHandler(dgAgendamentosAssinatura_Expand_Click);
     componDgAgendamentosAssinatura.UndoHandler = new EventHandler(dgAgendamentosAssinatura_Undo_Click);
     // MountColumns, Fill and MountRow use the grid-specific delegate types
     // BrabevexGridMountColumnsHandler, BrabevexGridFillHandler and BrabevexGridMountRowHandler.
     // The methods they wrap must match those signatures rather than the EventHandler signature
     // used by the button handlers above.
     componDgAgendamentosAssinatura.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosAssinatura_MountColumns);
     componDgAgendamentosAssinatura.FillHandler = new BrabevexGridFillHandler(dgAgendamentosAssinatura_Fill);
     componDgAgendamentosAssinatura.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosAssinatura_MountRow);
     // The RetornoAnalises columns repeat the AgendamentosAssinatura columns value for value:
     // labels, alignments, lengths, PfType, Required, Visible and providers. Only the column
     // fields and their Container differ. Keeping the three schedule grids alike means copying any
     // column change to the other two blocks.
     componDgAgendamentosRetornoAnalisesAutoId.Name = "AutoId";
     componDgAgendamentosRetornoAnalisesAutoId.SourceName = "AutoId";
     componDgAgendamentosRetornoAnalisesAutoId.Container = componDgAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalisesAutoId.Label = "AutoId";
     componDgAgendamentosRetornoAnalisesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
     componDgAgendamentosRetornoAnalisesAutoId.DataLength = 9;
     componDgAgendamentosRetornoAnalisesAutoId.PfLength = 0;
     componDgAgendamentosRetornoAnalisesAutoId.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosRetornoAnalisesAutoId.Required = true;
     componDgAgendamentosRetornoAnalisesAutoId.Visible = false;
     componDgAgendamentosRetornoAnalisesDataAgendamento.Name = "DataAgendamento";
     componDgAgendamentosRetornoAnalisesDataAgendamento.SourceName = "DataAgendamento";
     componDgAgendamentosRetornoAnalisesDataAgendamento.Container = componDgAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalisesDataAgendamento.Label = "Data do Agendamento";
     componDgAgendamentosRetornoAnalisesDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosRetornoAnalisesDataAgendamento.DataLength = 10;
     componDgAgendamentosRetornoAnalisesDataAgendamento.PfLength = 19;
     componDgAgendamentosRetornoAnalisesDataAgendamento.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosRetornoAnalisesDataAgendamento.Required = true;
     componDgAgendamentosRetornoAnalisesDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexDate","", "");
     componDgAgendamentosRetornoAnalisesHoraAgendamento.Name = "HoraAgendamento";
     componDgAgendamentosRetornoAnalisesHoraAgendamento.SourceName = "HoraAgendamento";
     componDgAgendamentosRetornoAnalisesHoraAgendamento.Container = componDgAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalisesHoraAgendamento.Label = "Hora de Agendamento";
     componDgAgendamentosRetornoAnalisesHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosRetornoAnalisesHoraAgendamento.DataLength = 8;
     componDgAgendamentosRetornoAnalisesHoraAgendamento.PfLength = 19;
     componDgAgendamentosRetornoAnalisesHoraAgendamento.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosRetornoAnalisesHoraAgendamento.Required = true;
     componDgAgendamentosRetornoAnalisesHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexTime","", "");
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.Name = "AgendamentoConfirmado";
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.Container = componDgAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.Label = "Agendamento Confirmado";
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.DataLength = 1;
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.PfLength = 22;
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosRetornoAnalisesAgendamentoConfirmado.Required = true;
     componDgAgendamentosRetornoAnalisesVisitaConfirmada.Name = "VisitaConfirmada";
     componDgAgendamentosRetornoAnalisesVisitaConfirmada.SourceName = "VisitaConfirmada";
     componDgAgendamentosRetornoAnalisesVisitaConfirmada.Container = componDgAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalisesVisitaConfirmada.Label = "Visita Confirmada";
     componDgAgendamentosRetornoAnalisesVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
     componDgAgendamentosRetornoAnalisesVisitaConfirmada.DataLength = 1;
     componDgAgendamentosRetornoAnalisesVisitaConfirmada.PfLength = 17;
     componDgAgendamentosRetornoAnalisesVisitaConfirmada.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosRetornoAnalisesVisitaConfirmada.Required = true;
     // As in the AgendamentosAssinatura grid, Corretor is the only optional column of
     // RetornoAnalises. Its two BrabevexWord client providers and its AgenteComercial server
     // provider are the same three settings used by every other Corretor component in this method.
     componDgAgendamentosRetornoAnalisesCorretor.Name = "Corretor";
     componDgAgendamentosRetornoAnalisesCorretor.SourceName = "Corretor";
     componDgAgendamentosRetornoAnalisesCorretor.Container = componDgAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalisesCorretor.Label = "Corretor";
     componDgAgendamentosRetornoAnalisesCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosRetornoAnalisesCorretor.DataLength = 9;
     componDgAgendamentosRetornoAnalisesCorretor.PfLength = 50;
     componDgAgendamentosRetornoAnalisesCorretor.PfType = InterfaceFormCell.FORMCELL_TYPE.UPPER_ALPHA;
     componDgAgendamentosRetornoAnalisesCorretor.Required = false;
     componDgAgendamentosRetornoAnalisesCorretor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componDgAgendamentosRetornoAnalisesCorretor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,15", "");
     componDgAgendamentosRetornoAnalisesCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial","", "");
     // The hidden FunilVenda and TipoAgendamento columns of this grid match their
     // AgendamentosAssinatura counterparts. Both are required and hidden, with a server provider
     // only, naming FunilVendaEmpreendimento and TipoAgendamentoVendaAtendimento respectively.
     componDgAgendamentosRetornoAnalisesFunilVenda.Name = "FunilVenda";
     componDgAgendamentosRetornoAnalisesFunilVenda.SourceName = "FunilVenda";
     componDgAgendamentosRetornoAnalisesFunilVenda.Container = componDgAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalisesFunilVenda.Label = "Funil Venda";
     componDgAgendamentosRetornoAnalisesFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosRetornoAnalisesFunilVenda.DataLength = 9;
     componDgAgendamentosRetornoAnalisesFunilVenda.PfLength = 19;
     componDgAgendamentosRetornoAnalisesFunilVenda.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosRetornoAnalisesFunilVenda.Required = true;
     componDgAgendamentosRetornoAnalisesFunilVenda.Visible = false;
     componDgAgendamentosRetornoAnalisesFunilVenda.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento","", "");
     componDgAgendamentosRetornoAnalisesTipoAgendamento.Name = "TipoAgendamento";
     componDgAgendamentosRetornoAnalisesTipoAgendamento.SourceName = "TipoAgendamento";
     componDgAgendamentosRetornoAnalisesTipoAgendamento.Container = componDgAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalisesTipoAgendamento.Label = "Tipo Agendamento";
     componDgAgendamentosRetornoAnalisesTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosRetornoAnalisesTipoAgendamento.DataLength = 2;
     componDgAgendamentosRetornoAnalisesTipoAgendamento.PfLength = 23;
     componDgAgendamentosRetornoAnalisesTipoAgendamento.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosRetornoAnalisesTipoAgendamento.Required = true;
     componDgAgendamentosRetornoAnalisesTipoAgendamento.Visible = false;
     componDgAgendamentosRetornoAnalisesTipoAgendamento.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento","", "");
     // RetornoAnalises reads the same AgendamentosFunil source as the other schedule grids, under
     // its own Name and ObjectName. It is bound to lblAgendamentosRetornoAnalises and
     // dgAgendamentosRetornoAnalises, and its handler methods carry the
     // dgAgendamentosRetornoAnalises prefix.
     componDgAgendamentosRetornoAnalises.Name = "AgendamentosRetornoAnalises";
     componDgAgendamentosRetornoAnalises.ObjectName = "AgendamentosRetornoAnalises";
     componDgAgendamentosRetornoAnalises.SourceName = "AgendamentosFunil";
     componDgAgendamentosRetornoAnalises.Container = componBrabevexFrm;
     componDgAgendamentosRetornoAnalises.LabelControl = lblAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalises.GridControl = dgAgendamentosRetornoAnalises;
     componDgAgendamentosRetornoAnalises.GridType = BrabevexGrid.GRID_TYPE.UNCATEGORIZED;
     // RetornoAnalises expands to the same FrmAgendamentoVendaAtendimento class and frm:5147 tag
     // as the other schedule grids. The caption "Retorno Análises" is the only difference in this
     // provider.
     componDgAgendamentosRetornoAnalises.ExpandProvider = new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento","","frm:5147","Retorno Análises");
     componDgAgendamentosRetornoAnalises.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.PARAMETER, null);
     componDgAgendamentosRetornoAnalises.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.PARAMETER, null);
     // Here the third filter compares TipoAgendamento to "RA". The first two entries are the same
     // FunilVenda parameter filters as in the other schedule grids.
     componDgAgendamentosRetornoAnalises.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.LITERAL, "RA");
     // With New, Edit and Delete all disabled and no handler given for them, this grid registers
     // only Expand and Undo among its button handlers, plus the three grid callbacks that build
     // and fill it.
     componDgAgendamentosRetornoAnalises.DisableNew = true;
     componDgAgendamentosRetornoAnalises.DisableEdit = true;
     componDgAgendamentosRetornoAnalises.DisableDelete = true;
     componDgAgendamentosRetornoAnalises.ExpandHandler = new EventHandler(dgAgendamentosRetornoAnalises_Expand_Click);
     componDgAgendamentosRetornoAnalises.UndoHandler = new EventHandler(dgAgendamentosRetornoAnalises_Undo_Click);
     componDgAgendamentosRetornoAnalises.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosRetornoAnalises_MountColumns);
     componDgAgendamentosRetornoAnalises.FillHandler = new BrabevexGridFillHandler(dgAgendamentosRetornoAnalises_Fill);
     componDgAgendamentosRetornoAnalises.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosRetornoAnalises_MountRow);
     // The Visitas columns are once more a value-for-value copy of the AgendamentosAssinatura
     // columns, attached to componDgAgendamentosVisitas through Container. Each column keeps the
     // same Name as its counterparts in the other two schedule grids.
     componDgAgendamentosVisitasAutoId.Name = "AutoId";
     componDgAgendamentosVisitasAutoId.SourceName = "AutoId";
     componDgAgendamentosVisitasAutoId.Container = componDgAgendamentosVisitas;
     componDgAgendamentosVisitasAutoId.Label = "AutoId";
     componDgAgendamentosVisitasAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
     componDgAgendamentosVisitasAutoId.DataLength = 9;
     componDgAgendamentosVisitasAutoId.PfLength = 0;
     componDgAgendamentosVisitasAutoId.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosVisitasAutoId.Required = true;
     componDgAgendamentosVisitasAutoId.Visible = false;
     componDgAgendamentosVisitasDataAgendamento.Name = "DataAgendamento";
     componDgAgendamentosVisitasDataAgendamento.SourceName = "DataAgendamento";
     componDgAgendamentosVisitasDataAgendamento.Container = componDgAgendamentosVisitas;
     componDgAgendamentosVisitasDataAgendamento.Label = "Data do Agendamento";
     componDgAgendamentosVisitasDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosVisitasDataAgendamento.DataLength = 10;
     componDgAgendamentosVisitasDataAgendamento.PfLength = 19;
     componDgAgendamentosVisitasDataAgendamento.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosVisitasDataAgendamento.Required = true;
     componDgAgendamentosVisitasDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexDate","", "");
     componDgAgendamentosVisitasHoraAgendamento.Name = "HoraAgendamento";
     componDgAgendamentosVisitasHoraAgendamento.SourceName = "HoraAgendamento";
     componDgAgendamentosVisitasHoraAgendamento.Container = componDgAgendamentosVisitas;
     componDgAgendamentosVisitasHoraAgendamento.Label = "Hora de Agendamento";
     componDgAgendamentosVisitasHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosVisitasHoraAgendamento.DataLength = 8;
     componDgAgendamentosVisitasHoraAgendamento.PfLength = 19;
     componDgAgendamentosVisitasHoraAgendamento.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosVisitasHoraAgendamento.Required = true;
     componDgAgendamentosVisitasHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexTime","", "");
     componDgAgendamentosVisitasAgendamentoConfirmado.Name = "AgendamentoConfirmado";
     componDgAgendamentosVisitasAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
     componDgAgendamentosVisitasAgendamentoConfirmado.Container = componDgAgendamentosVisitas;
     componDgAgendamentosVisitasAgendamentoConfirmado.Label = "Agendamento Confirmado";
     componDgAgendamentosVisitasAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
     componDgAgendamentosVisitasAgendamentoConfirmado.DataLength = 1;
     componDgAgendamentosVisitasAgendamentoConfirmado.PfLength = 22;
     componDgAgendamentosVisitasAgendamentoConfirmado.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosVisitasAgendamentoConfirmado.Required = true;
     componDgAgendamentosVisitasVisitaConfirmada.Name = "VisitaConfirmada";
     componDgAgendamentosVisitasVisitaConfirmada.SourceName = "VisitaConfirmada";
     componDgAgendamentosVisitasVisitaConfirmada.Container = componDgAgendamentosVisitas;
     componDgAgendamentosVisitasVisitaConfirmada.Label = "Visita Confirmada";
     componDgAgendamentosVisitasVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
     componDgAgendamentosVisitasVisitaConfirmada.DataLength = 1;
     componDgAgendamentosVisitasVisitaConfirmada.PfLength = 17;
     componDgAgendamentosVisitasVisitaConfirmada.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosVisitasVisitaConfirmada.Required = true;
     componDgAgendamentosVisitasCorretor.Name = "Corretor";
     componDgAgendamentosVisitasCorretor.SourceName = "Corretor";
     componDgAgendamentosVisitasCorretor.Container = componDgAgendamentosVisitas;
     componDgAgendamentosVisitasCorretor.Label = "Corretor";
     componDgAgendamentosVisitasCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosVisitasCorretor.DataLength = 9;
     componDgAgendamentosVisitasCorretor.PfLength = 50;
     componDgAgendamentosVisitasCorretor.PfType = InterfaceFormCell.FORMCELL_TYPE.UPPER_ALPHA;
     componDgAgendamentosVisitasCorretor.Required = false;
     componDgAgendamentosVisitasCorretor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componDgAgendamentosVisitasCorretor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,15", "");
     componDgAgendamentosVisitasCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial","", "");
     componDgAgendamentosVisitasFunilVenda.Name = "FunilVenda";
     componDgAgendamentosVisitasFunilVenda.SourceName = "FunilVenda";
     componDgAgendamentosVisitasFunilVenda.Container = componDgAgendamentosVisitas;
     componDgAgendamentosVisitasFunilVenda.Label = "Funil Venda";
     componDgAgendamentosVisitasFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosVisitasFunilVenda.DataLength = 9;
     componDgAgendamentosVisitasFunilVenda.PfLength = 19;
     componDgAgendamentosVisitasFunilVenda.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosVisitasFunilVenda.Required = true;
     componDgAgendamentosVisitasFunilVenda.Visible = false;
     componDgAgendamentosVisitasFunilVenda.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento","", "");
     componDgAgendamentosVisitasTipoAgendamento.Name = "TipoAgendamento";
     componDgAgendamentosVisitasTipoAgendamento.SourceName = "TipoAgendamento";
     componDgAgendamentosVisitasTipoAgendamento.Container = componDgAgendamentosVisitas;
     componDgAgendamentosVisitasTipoAgendamento.Label = "Tipo Agendamento";
     componDgAgendamentosVisitasTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgAgendamentosVisitasTipoAgendamento.DataLength = 2;
     componDgAgendamentosVisitasTipoAgendamento.PfLength = 23;
     componDgAgendamentosVisitasTipoAgendamento.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgAgendamentosVisitasTipoAgendamento.Required = true;
     componDgAgendamentosVisitasTipoAgendamento.Visible = false;
     componDgAgendamentosVisitasTipoAgendamento.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento","", "");
     // Visitas is the third grid over AgendamentosFunil. It binds lblAgendamentosVisitas and
     // dgAgendamentosVisitas, and its handlers carry the dgAgendamentosVisitas prefix.
     componDgAgendamentosVisitas.Name = "AgendamentosVisitas";
     componDgAgendamentosVisitas.ObjectName = "AgendamentosVisitas";
     componDgAgendamentosVisitas.SourceName = "AgendamentosFunil";
     componDgAgendamentosVisitas.Container = componBrabevexFrm;
     componDgAgendamentosVisitas.LabelControl = lblAgendamentosVisitas;
     componDgAgendamentosVisitas.GridControl = dgAgendamentosVisitas;
     componDgAgendamentosVisitas.GridType = BrabevexGrid.GRID_TYPE.UNCATEGORIZED;
     // The Visitas expand provider differs from the other two schedule grids only in its caption,
     // "Agendamentos Visitas". Class and form tag stay FrmAgendamentoVendaAtendimento and
     // frm:5147.
     componDgAgendamentosVisitas.ExpandProvider = new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento","","frm:5147","Agendamentos Visitas");
     componDgAgendamentosVisitas.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.PARAMETER, null);
     componDgAgendamentosVisitas.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.PARAMETER, null);
     // For Visitas the third filter compares TipoAgendamento to "VS", completing the set of three
     // literals used by the schedule grids.
     componDgAgendamentosVisitas.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.LITERAL, "VS");
     // The Disable flags and the reduced handler set match RetornoAnalises exactly, so only
     // AgendamentosAssinatura offers New, Edit and Delete among the schedule grids.
     componDgAgendamentosVisitas.DisableNew = true;
     componDgAgendamentosVisitas.DisableEdit = true;
     componDgAgendamentosVisitas.DisableDelete = true;
     componDgAgendamentosVisitas.ExpandHandler = new EventHandler(dgAgendamentosVisitas_Expand_Click);
     componDgAgendamentosVisitas.UndoHandler = new EventHandler(dgAgendamentosVisitas_Undo_Click);
     componDgAgendamentosVisitas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosVisitas_MountColumns);
     componDgAgendamentosVisitas.FillHandler = new BrabevexGridFillHandler(dgAgendamentosVisitas_Fill);
     componDgAgendamentosVisitas.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosVisitas_MountRow);
     // MotivoDesistencia is optional and is looked up in MotivoDesistenciaVenda of e-FunilVendas
     // through a BrabevexNatural provider. Unlike most visible fields in this method, it sets no
     // Enabled value, so it keeps whatever default BrabevexAppObject gives.
     componMotivoDesistencia.Name = "MotivoDesistencia";
     componMotivoDesistencia.SourceName = "MotivoDesistencia";
     componMotivoDesistencia.Container = componBrabevexFrm;
     componMotivoDesistencia.LabelControl = lblMotivoDesistencia;
     componMotivoDesistencia.EKControl = cpoMotivoDesistencia;
     componMotivoDesistencia.ValidatingHandler = cpoMotivoDesistencia_Validating;
     componMotivoDesistencia.GotFocusHandler = cpoMotivoDesistencia_GotFocus;
     componMotivoDesistencia.Required = false;
     componMotivoDesistencia.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,2", "");
     componMotivoDesistencia.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MotivoDesistenciaVenda","", "");
     // DataDesistencia is created as a BrabevexDate and set optional and hidden. It gets no
     // controls, handlers or providers, while every other BrabevexDate in this method receives the
     // BrabevexDate primitive as client provider.
     componDataDesistencia.Name = "DataDesistencia";
     componDataDesistencia.SourceName = "DataDesistencia";
     componDataDesistencia.Container = componBrabevexFrm;
     componDataDesistencia.Required = false;
     componDataDesistencia.Visible = false;
     // Nome is required and configured with Enabled false, and holds free text through a
     // BrabevexString provider. Along with Email and Empreendimento, it is one of the few visible
     // non-numeric fields here marked required.
     componNome.Name = "Nome";
     componNome.SourceName = "Nome";
     componNome.Container = componBrabevexFrm;
     componNome.LabelControl = lblNome;
     componNome.EKControl = cpoNome;
     componNome.ValidatingHandler = cpoNome_Validating;
     componNome.GotFocusHandler = cpoNome_GotFocus;
     componNome.Required = true;
     componNome.Enabled = false;
     componNome.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","V,100", "");
     componEmail.Name = "Email";
     componEmail.SourceName = "Email";
     componEmail.Container = componBrabevexFrm;
     componEmail.LabelControl = lblEmail;
     componEmail.EKControl = cpoEmail;
     componEmail.ValidatingHandler = cpoEmail_Validating;
     componEmail.GotFocusHandler = cpoEmail_GotFocus;
     // Email is required, while EmailAlternativo below is optional. Both use the BrabevexEMail
     // primitive and both are disabled.
     componEmail.Required = true;
     componEmail.Enabled = false;
     componEmail.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexEMail","", "");
     componEmailAlternativo.Name = "EmailAlternativo";
     componEmailAlternativo.SourceName = "EmailAlternativo";
     componEmailAlternativo.Container = componBrabevexFrm;
     componEmailAlternativo.LabelControl = lblEmailAlternativo;
     componEmailAlternativo.EKControl = cpoEmailAlternativo;
     componEmailAlternativo.ValidatingHandler = cpoEmailAlternativo_Validating;
     componEmailAlternativo.GotFocusHandler = cpoEmailAlternativo_GotFocus;
     componEmailAlternativo.Required = false;
     componEmailAlternativo.Enabled = false;
     componEmailAlternativo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexEMail","", "");
     // The four phone fields share the same BrabevexString provider and are all optional.
     componTelefoneCelular.Name = "TelefoneCelular";
     componTelefoneCelular.SourceName = "TelefoneCelular";
     componTelefoneCelular.Container = componBrabevexFrm;
     componTelefoneCelular.LabelControl = lblTelefoneCelular;
     componTelefoneCelular.EKControl = cpoTelefoneCelular;
     componTelefoneCelular.ValidatingHandler = cpoTelefoneCelular_Validating;
     componTelefoneCelular.GotFocusHandler = cpoTelefoneCelular_GotFocus;
     componTelefoneCelular.Required = false;
     componTelefoneCelular.Enabled = false;
     componTelefoneCelular.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,18", "");
     // TelefoneCelularAlternativo is the one phone field that sets no Enabled value. The other
     // three phone fields are set to false, so this one keeps the BrabevexText default.
     componTelefoneCelularAlternativo.Name = "TelefoneCelularAlternativo";
     componTelefoneCelularAlternativo.SourceName = "TelefoneCelularAlternativo";
     componTelefoneCelularAlternativo.Container = componBrabevexFrm;
     componTelefoneCelularAlternativo.LabelControl = lblTelefoneCelularAlternativo;
     componTelefoneCelularAlternativo.EKControl = cpoTelefoneCelularAlternativo;
     componTelefoneCelularAlternativo.ValidatingHandler = cpoTelefoneCelularAlternativo_Validating;
     componTelefoneCelularAlternativo.GotFocusHandler = cpoTelefoneCelularAlternativo_GotFocus;
     componTelefoneCelularAlternativo.Required = false;
     componTelefoneCelularAlternativo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,18", "");
     componTelefoneComercial.Name = "TelefoneComercial";
     componTelefoneComercial.SourceName = "TelefoneComercial";
     componTelefoneComercial.Container = componBrabevexFrm;
     componTelefoneComercial.LabelControl = lblTelefoneComercial;
     componTelefoneComercial.EKControl = cpoTelefoneComercial;
     componTelefoneComercial.ValidatingHandler = cpoTelefoneComercial_Validating;
     componTelefoneComercial.GotFocusHandler = cpoTelefoneComercial_GotFocus;
     componTelefoneComercial.Required = false;
     componTelefoneComercial.Enabled = false;
     componTelefoneComercial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,18", "");
     componTelefoneResidencial.Name = "TelefoneResidencial";
     componTelefoneResidencial.SourceName = "TelefoneResidencial";
     componTelefoneResidencial.Container = componBrabevexFrm;
     componTelefoneResidencial.LabelControl = lblTelefoneResidencial;
     componTelefoneResidencial.EKControl = cpoTelefoneResidencial;
     componTelefoneResidencial.ValidatingHandler = cpoTelefoneResidencial_Validating;
     componTelefoneResidencial.GotFocusHandler = cpoTelefoneResidencial_GotFocus;
     componTelefoneResidencial.Required = false;
     componTelefoneResidencial.Enabled = false;
     componTelefoneResidencial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,18", "");
     // Unidade carries six client providers at indices 0 to 5, in the order BrabevexWord,
     // BrabevexString, BrabevexWord, BrabevexString, BrabevexString, BrabevexWord. The entries are
     // positional and set by index, so inserting one means shifting every later index by hand.
     componUnidade.Name = "Unidade";
     componUnidade.SourceName = "Unidade";
     componUnidade.Container = componBrabevexFrm;
     componUnidade.LabelControl = lblUnidade;
     componUnidade.EKControl = cpoUnidade;
     componUnidade.ValidatingHandler = cpoUnidade_Validating;
     componUnidade.GotFocusHandler = cpoUnidade_GotFocus;
     componUnidade.SearchControl = btnUnidade;
     componUnidade.PFControl = lblUnidadePF;
     componUnidade.Required = false;
     componUnidade.Enabled = false;
     componUnidade.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componUnidade.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","V,6", "");
     componUnidade.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componUnidade.ClientProviders[3] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","V,6", "");
     componUnidade.ClientProviders[4] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","V,6", "");
     componUnidade.ClientProviders[5] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     // Unidade's lookups go to UnidadeEmpreendimento in e-SGE, while its search and expand forms
     // live in the CarteiraClientes Fronteira namespace under frm:4421 with the caption "Unidade".
     componUnidade.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento","", "");
     componUnidade.SearchProvider = new BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelUnidadeEmpreendimento","","frm:4421","Unidade");
     componUnidade.ExpandProvider = new BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmUnidadeEmpreendimento","","frm:4421","Unidade");
     // Empreendimento is required and configured with Enabled false. Its two client providers
     // match the first two of Unidade: BrabevexWord, then BrabevexString, with the same arguments.
     // It looks up the Empreendimento entity of e-SGE and searches through SelEmpreendimento under
     // frm:4403.
     componEmpreendimento.Name = "Empreendimento";
     componEmpreendimento.SourceName = "Empreendimento";
     componEmpreendimento.Container = componBrabevexFrm;
     componEmpreendimento.LabelControl = lblEmpreendimento;
     componEmpreendimento.EKControl = cpoEmpreendimento;
     componEmpreendimento.ValidatingHandler = cpoEmpreendimento_Validating;
     componEmpreendimento.GotFocusHandler = cpoEmpreendimento_GotFocus;
     componEmpreendimento.SearchControl = btnEmpreendimento;
     componEmpreendimento.PFControl = lblEmpreendimentoPF;
     componEmpreendimento.Required = true;
     componEmpreendimento.Enabled = false;
     componEmpreendimento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componEmpreendimento.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","V,6", "");
     componEmpreendimento.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "Empreendimento","", "");
     componEmpreendimento.SearchProvider = new BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelEmpreendimento","","frm:4403","Empreendimento");
     componEmpreendimento.ExpandProvider = new BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmEmpreendimento","","frm:4403","Empreendimento");
     // Midia and SegundaMidia are configured identically apart from their names and controls:
     // optional, Enabled false, a single BrabevexWord provider and the MidiaVenda entity of
     // e-FunilVendas.
     componMidia.Name = "Midia";
     componMidia.SourceName = "Midia";
     componMidia.Container = componBrabevexFrm;
     componMidia.LabelControl = lblMidia;
     componMidia.EKControl = cpoMidia;
     componMidia.ValidatingHandler = cpoMidia_Validating;
     componMidia.GotFocusHandler = cpoMidia_GotFocus;
     componMidia.Required = false;
     componMidia.Enabled = false;
     componMidia.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,2", "");
     componMidia.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MidiaVenda","", "");
     componSegundaMidia.Name = "SegundaMidia";
     componSegundaMidia.SourceName = "SegundaMidia";
     componSegundaMidia.Container = componBrabevexFrm;
     componSegundaMidia.LabelControl = lblSegundaMidia;
     componSegundaMidia.EKControl = cpoSegundaMidia;
     componSegundaMidia.ValidatingHandler = cpoSegundaMidia_Validating;
     componSegundaMidia.GotFocusHandler = cpoSegundaMidia_GotFocus;
     componSegundaMidia.Required = false;
     componSegundaMidia.Enabled = false;
     componSegundaMidia.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,2", "");
     componSegundaMidia.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MidiaVenda","", "");
     // Canal looks up CanalAtendimento in e-SGE rather than an e-FunilVendas entity, although it
     // is a BrabevexAppObject like Midia.
     componCanal.Name = "Canal";
     componCanal.SourceName = "Canal";
     componCanal.Container = componBrabevexFrm;
     componCanal.LabelControl = lblCanal;
     componCanal.EKControl = cpoCanal;
     componCanal.ValidatingHandler = cpoCanal_Validating;
     componCanal.GotFocusHandler = cpoCanal_GotFocus;
     componCanal.Required = false;
     componCanal.Enabled = false;
     componCanal.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,2", "");
     componCanal.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "CanalAtendimento","", "");
     // MotivacaoAquisicao is optional and looks up MotivoAquisicaoImovel through a BrabevexNatural
     // provider.
     componMotivacaoAquisicao.Name = "MotivacaoAquisicao";
     componMotivacaoAquisicao.SourceName = "MotivacaoAquisicao";
     componMotivacaoAquisicao.Container = componBrabevexFrm;
     componMotivacaoAquisicao.LabelControl = lblMotivacaoAquisicao;
     componMotivacaoAquisicao.EKControl = cpoMotivacaoAquisicao;
     componMotivacaoAquisicao.ValidatingHandler = cpoMotivacaoAquisicao_Validating;
     componMotivacaoAquisicao.GotFocusHandler = cpoMotivacaoAquisicao_GotFocus;
     componMotivacaoAquisicao.Required = false;
     componMotivacaoAquisicao.Enabled = false;
     componMotivacaoAquisicao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,4", "");
     componMotivacaoAquisicao.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MotivoAquisicaoImovel","", "");
     // The proponent grid's AutoId column matches the AutoId column of each schedule grid: hidden,
     // required, left-aligned, ALPHA, with DataLength 9 and PfLength 0.
     componDgGridProponentesAutoId.Name = "AutoId";
     componDgGridProponentesAutoId.SourceName = "AutoId";
     componDgGridProponentesAutoId.Container = componDgGridProponentes;
     componDgGridProponentesAutoId.Label = "AutoId";
     componDgGridProponentesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
     componDgGridProponentesAutoId.DataLength = 9;
     componDgGridProponentesAutoId.PfLength = 0;
     componDgGridProponentesAutoId.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgGridProponentesAutoId.Required = true;
     componDgGridProponentesAutoId.Visible = false;
     // Hidden, required link from each proponent row back to the funnel record. Its server entity
     // is FunilVendaEmpreendimento, the same as the form's. The second client provider
     // (BrabevexNatural with "v,8") is the same one set on Numero, the form's description-line field.
     componDgGridProponentesFunilVendaProponente.Name = "FunilVendaProponente";
     componDgGridProponentesFunilVendaProponente.SourceName = "FunilVendaProponente";
     componDgGridProponentesFunilVendaProponente.Container = componDgGridProponentes;
     componDgGridProponentesFunilVendaProponente.Label = "Funil de Venda";
     componDgGridProponentesFunilVendaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgGridProponentesFunilVendaProponente.DataLength = 9;
     componDgGridProponentesFunilVendaProponente.PfLength = 19;
     componDgGridProponentesFunilVendaProponente.PfType = InterfaceFormCell.FORMCELL_TYPE.ALPHA;
     componDgGridProponentesFunilVendaProponente.Required = true;
     componDgGridProponentesFunilVendaProponente.Visible = false;
     componDgGridProponentesFunilVendaProponente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componDgGridProponentesFunilVendaProponente.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,8", "");
     componDgGridProponentesFunilVendaProponente.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento","", "");
     // PessoaProponente is the only visible column of the proponent grid, since AutoId and
     // FunilVendaProponente are both hidden. Every column of this grid is marked required.
     componDgGridProponentesPessoaProponente.Name = "PessoaProponente";
     componDgGridProponentesPessoaProponente.SourceName = "PessoaProponente";
     componDgGridProponentesPessoaProponente.Container = componDgGridProponentes;
     componDgGridProponentesPessoaProponente.Label = "Pessoa";
     componDgGridProponentesPessoaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
     componDgGridProponentesPessoaProponente.DataLength = 9;
     // The person column is the widest in any grid on the form (PfLength 100) and is upper-cased.
     // It uses BrabevexAutoNum as its client provider and the Pessoa entity from e-OfficeManager.
     componDgGridProponentesPessoaProponente.PfLength = 100;
     componDgGridProponentesPessoaProponente.PfType = InterfaceFormCell.FORMCELL_TYPE.UPPER_ALPHA;
     componDgGridProponentesPessoaProponente.Required = true;
     componDgGridProponentesPessoaProponente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexAutoNum","", "");
     componDgGridProponentesPessoaProponente.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa","", "");
     // The proponent grid reads ProponentesFunil rather than AgendamentosFunil, under the Name and
     // ObjectName GridProponentes. Unlike the schedule grids, it has no third expand filter. Both
     // of its entries test FunilVendaProponente against a parameter value.
     componDgGridProponentes.Name = "GridProponentes";
     componDgGridProponentes.ObjectName = "GridProponentes";
     componDgGridProponentes.SourceName = "ProponentesFunil";
     componDgGridProponentes.Container = componBrabevexFrm;
     componDgGridProponentes.LabelControl = lblGridProponentes;
     componDgGridProponentes.GridControl = dgGridProponentes;
     componDgGridProponentes.GridType = BrabevexGrid.GRID_TYPE.UNCATEGORIZED;
     // Expansion opens FrmProponenteFunilVenda from the FunilVendas Fronteira namespace, with form
     // tag frm:5139 and the caption "Proponentes".
     componDgGridProponentes.ExpandProvider = new BrabevexProviderInfo("","FrmProponenteFunilVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmProponenteFunilVenda","","frm:5139","Proponentes");
     componDgGridProponentes.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVendaProponente", "", "=", BrabevexFilterDef.VALUE_TYPE.PARAMETER, null);
     componDgGridProponentes.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVendaProponente", "", "=", BrabevexFilterDef.VALUE_TYPE.PARAMETER, null);
     // Like RetornoAnalises and Visitas, the proponent grid disables New, Edit and Delete and
     // registers only Expand, Undo and the three grid callbacks.
     componDgGridProponentes.DisableNew = true;
     componDgGridProponentes.DisableEdit = true;
     componDgGridProponentes.DisableDelete = true;
     componDgGridProponentes.ExpandHandler = new EventHandler(dgGridProponentes_Expand_Click);
     componDgGridProponentes.UndoHandler = new EventHandler(dgGridProponentes_Undo_Click);
     componDgGridProponentes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgGridProponentes_MountColumns);
     componDgGridProponentes.FillHandler = new BrabevexGridFillHandler(dgGridProponentes_Fill);
     componDgGridProponentes.MountRowHandler = new BrabevexGridMountRowHandler(dgGridProponentes_MountRow);
     // DataNascimento is optional and configured with Enabled false, with the BrabevexDate
     // primitive. DataRegistro, DataEmissaoDocumento, DataContatoAgendamento and DataAnalise use
     // the same client provider.
     componDataNascimento.Name = "DataNascimento";
     componDataNascimento.SourceName = "DataNascimento";
     componDataNascimento.Container = componBrabevexFrm;
     componDataNascimento.LabelControl = lblDataNascimento;
     componDataNascimento.EKControl = cpoDataNascimento;
     componDataNascimento.ValidatingHandler = cpoDataNascimento_Validating;
     componDataNascimento.GotFocusHandler = cpoDataNascimento_GotFocus;
     componDataNascimento.Required = false;
     componDataNascimento.Enabled = false;
     componDataNascimento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexDate","", "");
     // SexoProspeccao and EstadoCivil both use a BrabevexWord provider with "f,1" arguments and look
     // up e-OfficeManager entities (Sexo and EstadoCivil).
     componSexoProspeccao.Name = "SexoProspeccao";
     componSexoProspeccao.SourceName = "SexoProspeccao";
     componSexoProspeccao.Container = componBrabevexFrm;
     componSexoProspeccao.LabelControl = lblSexoProspeccao;
     componSexoProspeccao.EKControl = cpoSexoProspeccao;
     componSexoProspeccao.ValidatingHandler = cpoSexoProspeccao_Validating;
     componSexoProspeccao.GotFocusHandler = cpoSexoProspeccao_GotFocus;
     componSexoProspeccao.Required = false;
     componSexoProspeccao.Enabled = false;
     componSexoProspeccao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","f,1", "");
     componSexoProspeccao.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Sexo","", "");
     // EnderecoCEP is held in a BrabevexText component with a BrabevexWord provider, not in a
     // BrabevexNum, so the component keeps it as text rather than as a number.
     componEnderecoCEP.Name = "EnderecoCEP";
     componEnderecoCEP.SourceName = "EnderecoCEP";
     componEnderecoCEP.Container = componBrabevexFrm;
     componEnderecoCEP.LabelControl = lblEnderecoCEP;
     componEnderecoCEP.EKControl = cpoEnderecoCEP;
     componEnderecoCEP.ValidatingHandler = cpoEnderecoCEP_Validating;
     componEnderecoCEP.GotFocusHandler = cpoEnderecoCEP_GotFocus;
     componEnderecoCEP.Required = false;
     componEnderecoCEP.Enabled = false;
     componEnderecoCEP.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     // The address fields from EnderecoCEP to EnderecoEstado are all optional and configured with
     // Enabled false. Logradouro, Complemento and Bairro are free text through BrabevexString
     // providers with different argument strings.
     componEnderecoLogradouro.Name = "EnderecoLogradouro";
     componEnderecoLogradouro.SourceName = "EnderecoLogradouro";
     componEnderecoLogradouro.Container = componBrabevexFrm;
     componEnderecoLogradouro.LabelControl = lblEnderecoLogradouro;
     componEnderecoLogradouro.EKControl = cpoEnderecoLogradouro;
     componEnderecoLogradouro.ValidatingHandler = cpoEnderecoLogradouro_Validating;
     componEnderecoLogradouro.GotFocusHandler = cpoEnderecoLogradouro_GotFocus;
     componEnderecoLogradouro.Required = false;
     componEnderecoLogradouro.Enabled = false;
     componEnderecoLogradouro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","V,255", "");
     // EnderecoNumero is a BrabevexNum with a BrabevexNatural provider. A street number containing
     // letters would not fit this component.
     componEnderecoNumero.Name = "EnderecoNumero";
     componEnderecoNumero.SourceName = "EnderecoNumero";
     componEnderecoNumero.Container = componBrabevexFrm;
     componEnderecoNumero.LabelControl = lblEnderecoNumero;
     componEnderecoNumero.EKControl = cpoEnderecoNumero;
     componEnderecoNumero.ValidatingHandler = cpoEnderecoNumero_Validating;
     componEnderecoNumero.GotFocusHandler = cpoEnderecoNumero_GotFocus;
     componEnderecoNumero.Required = false;
     componEnderecoNumero.Enabled = false;
     componEnderecoNumero.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,5", "");
     componEnderecoComplemento.Name = "EnderecoComplemento";
     componEnderecoComplemento.SourceName = "EnderecoComplemento";
     componEnderecoComplemento.Container = componBrabevexFrm;
     componEnderecoComplemento.LabelControl = lblEnderecoComplemento;
     componEnderecoComplemento.EKControl = cpoEnderecoComplemento;
     componEnderecoComplemento.ValidatingHandler = cpoEnderecoComplemento_Validating;
     componEnderecoComplemento.GotFocusHandler = cpoEnderecoComplemento_GotFocus;
     componEnderecoComplemento.Required = false;
     componEnderecoComplemento.Enabled = false;
     componEnderecoComplemento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,30", "");
     componEnderecoBairro.Name = "EnderecoBairro";
     componEnderecoBairro.SourceName = "EnderecoBairro";
     componEnderecoBairro.Container = componBrabevexFrm;
     componEnderecoBairro.LabelControl = lblEnderecoBairro;
     componEnderecoBairro.EKControl = cpoEnderecoBairro;
     componEnderecoBairro.ValidatingHandler = cpoEnderecoBairro_Validating;
     componEnderecoBairro.GotFocusHandler = cpoEnderecoBairro_GotFocus;
     componEnderecoBairro.Required = false;
     componEnderecoBairro.Enabled = false;
     componEnderecoBairro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,65", "");
     // EnderecoMunicipio and Naturalidade are set up alike: three BrabevexWord providers with the
     // same arguments in the same order, the Municipio entity of e-OfficeManager, and search
     // through SelMunicipio under frm:1125. Only the captions differ, "Cidade" here and
     // "Naturalidade" there.
     componEnderecoMunicipio.Name = "EnderecoMunicipio";
     componEnderecoMunicipio.SourceName = "EnderecoMunicipio";
     componEnderecoMunicipio.Container = componBrabevexFrm;
     componEnderecoMunicipio.LabelControl = lblEnderecoMunicipio;
     componEnderecoMunicipio.EKControl = cpoEnderecoMunicipio;
     componEnderecoMunicipio.ValidatingHandler = cpoEnderecoMunicipio_Validating;
     componEnderecoMunicipio.GotFocusHandler = cpoEnderecoMunicipio_GotFocus;
     componEnderecoMunicipio.SearchControl = btnEnderecoMunicipio;
     componEnderecoMunicipio.PFControl = lblEnderecoMunicipioPF;
     componEnderecoMunicipio.Required = false;
     componEnderecoMunicipio.Enabled = false;
     componEnderecoMunicipio.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componEnderecoMunicipio.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","V,5", "");
     componEnderecoMunicipio.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componEnderecoMunicipio.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio","", "");
     componEnderecoMunicipio.SearchProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
     componEnderecoMunicipio.ExpandProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");
     // EnderecoEstado and UFOrgaoEmissor share the Estado entity, the same two BrabevexWord
     // providers and the SelEstado and FrmEstado classes under frm:1123. Their captions are
     // "Estado" and "UF Orgão Emissor".
     componEnderecoEstado.Name = "EnderecoEstado";
     componEnderecoEstado.SourceName = "EnderecoEstado";
     componEnderecoEstado.Container = componBrabevexFrm;
     componEnderecoEstado.LabelControl = lblEnderecoEstado;
     componEnderecoEstado.EKControl = cpoEnderecoEstado;
     componEnderecoEstado.ValidatingHandler = cpoEnderecoEstado_Validating;
     componEnderecoEstado.GotFocusHandler = cpoEnderecoEstado_GotFocus;
     componEnderecoEstado.SearchControl = btnEnderecoEstado;
     componEnderecoEstado.PFControl = lblEnderecoEstadoPF;
     componEnderecoEstado.Required = false;
     componEnderecoEstado.Enabled = false;
     componEnderecoEstado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componEnderecoEstado.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","V,5", "");
     componEnderecoEstado.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado","", "");
     componEnderecoEstado.SearchProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","Estado");
     componEnderecoEstado.ExpandProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","Estado");
     // CNP is the only field whose client provider comes from PelsaZa.OfficeManager.Tipos
     // (BribeNexCPFCNPJNIF in t-OfficeManager) instead of Brabevex.Primitive. Any rule on its format
     // lives in that type, not in this form.
     componCNP.Name = "CNP";
     componCNP.SourceName = "CNP";
     componCNP.Container = componBrabevexFrm;
     componCNP.LabelControl = lblCNP;
     componCNP.EKControl = cpoCNP;
     componCNP.ValidatingHandler = cpoCNP_Validating;
     componCNP.GotFocusHandler = cpoCNP_GotFocus;
     componCNP.Required = false;
     componCNP.Enabled = false;
     componCNP.ClientProviders[0] = new BrabevexProviderInfo("","t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexCPFCNPJNIF","", "");
     componEstadoCivil.Name = "EstadoCivil";
     componEstadoCivil.SourceName = "EstadoCivil";
     componEstadoCivil.Container = componBrabevexFrm;
     componEstadoCivil.LabelControl = lblEstadoCivil;
     componEstadoCivil.EKControl = cpoEstadoCivil;
     componEstadoCivil.ValidatingHandler = cpoEstadoCivil_Validating;
     componEstadoCivil.GotFocusHandler = cpoEstadoCivil_GotFocus;
     componEstadoCivil.Required = false;
     componEstadoCivil.Enabled = false;
     componEstadoCivil.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","f,1", "");
     componEstadoCivil.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "EstadoCivil","", "");
     componNaturalidade.Name = "Naturalidade";
     componNaturalidade.SourceName = "Naturalidade";
     componNaturalidade.Container = componBrabevexFrm;
     componNaturalidade.LabelControl = lblNaturalidade;
     componNaturalidade.EKControl = cpoNaturalidade;
     componNaturalidade.ValidatingHandler = cpoNaturalidade_Validating;
     componNaturalidade.GotFocusHandler = cpoNaturalidade_GotFocus;
     componNaturalidade.SearchControl = btnNaturalidade;
     componNaturalidade.PFControl = lblNaturalidadePF;
     componNaturalidade.Required = false;
     componNaturalidade.Enabled = false;
     componNaturalidade.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componNaturalidade.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","V,5", "");
     componNaturalidade.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componNaturalidade.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio","", "");
     componNaturalidade.SearchProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Naturalidade");
     componNaturalidade.ExpandProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Naturalidade");
     // PaisOrigem uses a single BrabevexWord provider and looks up Pais through FrmPais, with the
     // caption "País de Origem".
     componPaisOrigem.Name = "PaisOrigem";
     componPaisOrigem.SourceName = "PaisOrigem";
     componPaisOrigem.Container = componBrabevexFrm;
     componPaisOrigem.LabelControl = lblPaisOrigem;
     componPaisOrigem.EKControl = cpoPaisOrigem;
     componPaisOrigem.ValidatingHandler = cpoPaisOrigem_Validating;
     componPaisOrigem.GotFocusHandler = cpoPaisOrigem_GotFocus;
     componPaisOrigem.SearchControl = btnPaisOrigem;
     componPaisOrigem.PFControl = lblPaisOrigemPF;
     componPaisOrigem.Required = false;
     componPaisOrigem.Enabled = false;
     componPaisOrigem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componPaisOrigem.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pais","", "");
     componPaisOrigem.SearchProvider = new BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","SelPais","","frm:1121","País de Origem");
     componPaisOrigem.ExpandProvider = new BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","FrmPais","","frm:1121","País de Origem");
     // CarteiraIdentidade, OrgaoEmissor, UFOrgaoEmissor and DataEmissaoDocumento are consecutive
     // optional fields, all configured with Enabled false. CarteiraIdentidade and OrgaoEmissor are
     // free text through BrabevexString providers, UFOrgaoEmissor is a lookup with a search
     // button, and DataEmissaoDocumento is a date.
     componCarteiraIdentidade.Name = "CarteiraIdentidade";
     componCarteiraIdentidade.SourceName = "CarteiraIdentidade";
     componCarteiraIdentidade.Container = componBrabevexFrm;
     componCarteiraIdentidade.LabelControl = lblCarteiraIdentidade;
     componCarteiraIdentidade.EKControl = cpoCarteiraIdentidade;
     componCarteiraIdentidade.ValidatingHandler = cpoCarteiraIdentidade_Validating;
     componCarteiraIdentidade.GotFocusHandler = cpoCarteiraIdentidade_GotFocus;
     componCarteiraIdentidade.Required = false;
     componCarteiraIdentidade.Enabled = false;
     componCarteiraIdentidade.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","V,50", "");
     componOrgaoEmissor.Name = "OrgaoEmissor";
     componOrgaoEmissor.SourceName = "OrgaoEmissor";
     componOrgaoEmissor.Container = componBrabevexFrm;
     componOrgaoEmissor.LabelControl = lblOrgaoEmissor;
     componOrgaoEmissor.EKControl = cpoOrgaoEmissor;
     componOrgaoEmissor.ValidatingHandler = cpoOrgaoEmissor_Validating;
     componOrgaoEmissor.GotFocusHandler = cpoOrgaoEmissor_GotFocus;
     componOrgaoEmissor.Required = false;
     componOrgaoEmissor.Enabled = false;
     componOrgaoEmissor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,10", "");
     componUFOrgaoEmissor.Name = "UFOrgaoEmissor";
     componUFOrgaoEmissor.SourceName = "UFOrgaoEmissor";
     componUFOrgaoEmissor.Container = componBrabevexFrm;
     componUFOrgaoEmissor.LabelControl = lblUFOrgaoEmissor;
     componUFOrgaoEmissor.EKControl = cpoUFOrgaoEmissor;
     componUFOrgaoEmissor.ValidatingHandler = cpoUFOrgaoEmissor_Validating;
     componUFOrgaoEmissor.GotFocusHandler = cpoUFOrgaoEmissor_GotFocus;
     componUFOrgaoEmissor.SearchControl = btnUFOrgaoEmissor;
     componUFOrgaoEmissor.PFControl = lblUFOrgaoEmissorPF;
     componUFOrgaoEmissor.Required = false;
     componUFOrgaoEmissor.Enabled = false;
     componUFOrgaoEmissor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componUFOrgaoEmissor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","V,5", "");
     componUFOrgaoEmissor.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado","", "");
     componUFOrgaoEmissor.SearchProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","UF Orgão Emissor");
     componUFOrgaoEmissor.ExpandProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","UF Orgão Emissor");
     componDataEmissaoDocumento.Name = "DataEmissaoDocumento";
     componDataEmissaoDocumento.SourceName = "DataEmissaoDocumento";
     componDataEmissaoDocumento.Container = componBrabevexFrm;
     componDataEmissaoDocumento.LabelControl = lblDataEmissaoDocumento;
     componDataEmissaoDocumento.EKControl = cpoDataEmissaoDocumento;
     componDataEmissaoDocumento.ValidatingHandler = cpoDataEmissaoDocumento_Validating;
     componDataEmissaoDocumento.GotFocusHandler = cpoDataEmissaoDocumento_GotFocus;
     componDataEmissaoDocumento.Required = false;
     componDataEmissaoDocumento.Enabled = false;
     componDataEmissaoDocumento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexDate","", "");
     // Profissao has a single BrabevexWord client provider and looks up Profissao in
     // e-OfficeManager. Its search and expand captions read "Atividade Profissional" rather than
     // the field name, under frm:1139.
     componProfissao.Name = "Profissao";
     componProfissao.SourceName = "Profissao";
     componProfissao.Container = componBrabevexFrm;
     componProfissao.LabelControl = lblProfissao;
     componProfissao.EKControl = cpoProfissao;
     componProfissao.ValidatingHandler = cpoProfissao_Validating;
     componProfissao.GotFocusHandler = cpoProfissao_GotFocus;
     componProfissao.SearchControl = btnProfissao;
     componProfissao.PFControl = lblProfissaoPF;
     componProfissao.Required = false;
     componProfissao.Enabled = false;
     componProfissao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componProfissao.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Profissao","", "");
     componProfissao.SearchProvider = new BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","SelProfissao","","frm:1139","Atividade Profissional");
     componProfissao.ExpandProvider = new BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","FrmProfissao","","frm:1139","Atividade Profissional");
     // MoradiaAtual uses the same BrabevexNatural provider arguments as VinculoAcompanhante and
     // MotivacaoAquisicao, and looks up MoradiaAtualVenda in e-FunilVendas. It is optional and
     // configured with Enabled false.
     componMoradiaAtual.Name = "MoradiaAtual";
     componMoradiaAtual.SourceName = "MoradiaAtual";
     componMoradiaAtual.Container = componBrabevexFrm;
     componMoradiaAtual.LabelControl = lblMoradiaAtual;
     componMoradiaAtual.EKControl = cpoMoradiaAtual;
     componMoradiaAtual.ValidatingHandler = cpoMoradiaAtual_Validating;
     componMoradiaAtual.GotFocusHandler = cpoMoradiaAtual_GotFocus;
     componMoradiaAtual.Required = false;
     componMoradiaAtual.Enabled = false;
     componMoradiaAtual.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,4", "");
     componMoradiaAtual.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "MoradiaAtualVenda","", "");
     // Every BrabevexBoolean on this form (PossuiOutroImovel, PossuiOutrosFinanciamentos,
     // PossuiContaBancaria, RendaComprovada, Encaminhamento, Repique, ProcessoDiferenciado and
     // DemonstrouInteresse) is required. None of them has a LabelControl or a client provider. All
     // are disabled.
     componPossuiOutroImovel.Name = "PossuiOutroImovel";
     componPossuiOutroImovel.SourceName = "PossuiOutroImovel";
     componPossuiOutroImovel.Container = componBrabevexFrm;
     componPossuiOutroImovel.EKControl = cpoPossuiOutroImovel;
     componPossuiOutroImovel.ValidatingHandler = cpoPossuiOutroImovel_Validating;
     componPossuiOutroImovel.GotFocusHandler = cpoPossuiOutroImovel_GotFocus;
     componPossuiOutroImovel.Required = true;
     componPossuiOutroImovel.Enabled = false;
     // RegiaoInteresse looks up RegiaoInteresseCompra through a BrabevexString provider rather than a
     // numeric one.
     componRegiaoInteresse.Name = "RegiaoInteresse";
     componRegiaoInteresse.SourceName = "RegiaoInteresse";
     componRegiaoInteresse.Container = componBrabevexFrm;
     componRegiaoInteresse.LabelControl = lblRegiaoInteresse;
     componRegiaoInteresse.EKControl = cpoRegiaoInteresse;
     componRegiaoInteresse.ValidatingHandler = cpoRegiaoInteresse_Validating;
     componRegiaoInteresse.GotFocusHandler = cpoRegiaoInteresse_GotFocus;
     componRegiaoInteresse.Required = false;
     componRegiaoInteresse.Enabled = false;
     componRegiaoInteresse.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,5", "");
     componRegiaoInteresse.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "RegiaoInteresseCompra","", "");
     componPossuiOutrosFinanciamentos.Name = "PossuiOutrosFinanciamentos";
     componPossuiOutrosFinanciamentos.SourceName = "PossuiOutrosFinanciamentos";
     componPossuiOutrosFinanciamentos.Container = componBrabevexFrm;
     componPossuiOutrosFinanciamentos.EKControl = cpoPossuiOutrosFinanciamentos;
     componPossuiOutrosFinanciamentos.ValidatingHandler = cpoPossuiOutrosFinanciamentos_Validating;
     componPossuiOutrosFinanciamentos.GotFocusHandler = cpoPossuiOutrosFinanciamentos_GotFocus;
     componPossuiOutrosFinanciamentos.Required = true;
     componPossuiOutrosFinanciamentos.Enabled = false;
     componPossuiContaBancaria.Name = "PossuiContaBancaria";
     componPossuiContaBancaria.SourceName = "PossuiContaBancaria";
     componPossuiContaBancaria.Container = componBrabevexFrm;
     componPossuiContaBancaria.EKControl = cpoPossuiContaBancaria;
     componPossuiContaBancaria.ValidatingHandler = cpoPossuiContaBancaria_Validating;
     componPossuiContaBancaria.GotFocusHandler = cpoPossuiContaBancaria_GotFocus;
     componPossuiContaBancaria.Required = true;
     componPossuiContaBancaria.Enabled = false;
     // QuantidadeProponentes is an optional, disabled BrabevexInteger. This method does not tie it to
     // the number of rows in the proponent grid.
     componQuantidadeProponentes.Name = "QuantidadeProponentes";
     componQuantidadeProponentes.SourceName = "QuantidadeProponentes";
     componQuantidadeProponentes.Container = componBrabevexFrm;
     componQuantidadeProponentes.LabelControl = lblQuantidadeProponentes;
     componQuantidadeProponentes.EKControl = cpoQuantidadeProponentes;
     componQuantidadeProponentes.ValidatingHandler = cpoQuantidadeProponentes_Validating;
     componQuantidadeProponentes.GotFocusHandler = cpoQuantidadeProponentes_GotFocus;
     componQuantidadeProponentes.Required = false;
     componQuantidadeProponentes.Enabled = false;
     componQuantidadeProponentes.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexInteger","v,2", "");
     // Every BrabevexCurrency field on the form is required. That covers entry value, income,
     // appraisal, FGTS balance, subsidy, financing, instalment and the three simulated amounts.
     // PrazoSimuladoMeses, which sits among the simulation fields, is an optional BrabevexInteger.
     componValorSinalEntrada.Name = "ValorSinalEntrada";
     componValorSinalEntrada.SourceName = "ValorSinalEntrada";
     componValorSinalEntrada.Container = componBrabevexFrm;
     componValorSinalEntrada.LabelControl = lblValorSinalEntrada;
     componValorSinalEntrada.EKControl = cpoValorSinalEntrada;
     componValorSinalEntrada.ValidatingHandler = cpoValorSinalEntrada_Validating;
     componValorSinalEntrada.GotFocusHandler = cpoValorSinalEntrada_GotFocus;
     componValorSinalEntrada.Required = true;
     componValorSinalEntrada.Enabled = false;
     componValorSinalEntrada.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     // RendaCliente and RendaComplementarCliente are separate required currency fields. This
     // method sets no sum or link between them, nor with RendaClienteApurada and
     // RendaComprovadaCEFCliente further down. Any relation between these amounts is kept outside
     // this configuration.
     componRendaCliente.Name = "RendaCliente";
     componRendaCliente.SourceName = "RendaCliente";
     componRendaCliente.Container = componBrabevexFrm;
     componRendaCliente.LabelControl = lblRendaCliente;
     componRendaCliente.EKControl = cpoRendaCliente;
     componRendaCliente.ValidatingHandler = cpoRendaCliente_Validating;
     componRendaCliente.GotFocusHandler = cpoRendaCliente_GotFocus;
     componRendaCliente.Required = true;
     componRendaCliente.Enabled = false;
     componRendaCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     componRendaComplementarCliente.Name = "RendaComplementarCliente";
     componRendaComplementarCliente.SourceName = "RendaComplementarCliente";
     componRendaComplementarCliente.Container = componBrabevexFrm;
     componRendaComplementarCliente.LabelControl = lblRendaComplementarCliente;
     componRendaComplementarCliente.EKControl = cpoRendaComplementarCliente;
     componRendaComplementarCliente.ValidatingHandler = cpoRendaComplementarCliente_Validating;
     componRendaComplementarCliente.GotFocusHandler = cpoRendaComplementarCliente_GotFocus;
     componRendaComplementarCliente.Required = true;
     componRendaComplementarCliente.Enabled = false;
     componRendaComplementarCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     // RendaComprovada is a BrabevexBoolean placed between the income amounts. No setting here
     // ties its value to RendaCliente or RendaComplementarCliente.
     componRendaComprovada.Name = "RendaComprovada";
     componRendaComprovada.SourceName = "RendaComprovada";
     componRendaComprovada.Container = componBrabevexFrm;
     componRendaComprovada.EKControl = cpoRendaComprovada;
     componRendaComprovada.ValidatingHandler = cpoRendaComprovada_Validating;
     componRendaComprovada.GotFocusHandler = cpoRendaComprovada_GotFocus;
     componRendaComprovada.Required = true;
     componRendaComprovada.Enabled = false;
     // Atendente, ResponsavelAnalise and Correspondente are set up alike. Each uses a BrabevexString
     // provider, the Responsavel entity, and the FrmResponsavel search and expand forms with its
     // own caption. A change to how responsáveis are keyed has to be repeated in all three and in
     // ResponsavelRegistro.
     componAtendente.Name = "Atendente";
     componAtendente.SourceName = "Atendente";
     componAtendente.Container = componBrabevexFrm;
     componAtendente.LabelControl = lblAtendente;
     componAtendente.EKControl = cpoAtendente;
     componAtendente.ValidatingHandler = cpoAtendente_Validating;
     componAtendente.GotFocusHandler = cpoAtendente_GotFocus;
     componAtendente.SearchControl = btnAtendente;
     componAtendente.PFControl = lblAtendentePF;
     componAtendente.Required = false;
     componAtendente.Enabled = false;
     componAtendente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,15", "");
     componAtendente.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "Responsavel","", "");
     // Atendente's search opens SelResponsavel under frm:1582. ResponsavelAnalise and
     // Correspondente use the same class and tag, so the caption passed as the seventh argument is
     // the only thing that tells the three search windows apart.
     componAtendente.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Atendente");
     componAtendente.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Atendente");
     // The contact date and hour for the appointment are optional. The hour is again a BrabevexNum
     // driven by BrabevexTime.
     componDataContatoAgendamento.Name = "DataContatoAgendamento";
     componDataContatoAgendamento.SourceName = "DataContatoAgendamento";
     componDataContatoAgendamento.Container = componBrabevexFrm;
     componDataContatoAgendamento.LabelControl = lblDataContatoAgendamento;
     componDataContatoAgendamento.EKControl = cpoDataContatoAgendamento;
     componDataContatoAgendamento.ValidatingHandler = cpoDataContatoAgendamento_Validating;
     componDataContatoAgendamento.GotFocusHandler = cpoDataContatoAgendamento_GotFocus;
     componDataContatoAgendamento.Required = false;
     componDataContatoAgendamento.Enabled = false;
     componDataContatoAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexDate","", "");
     componHoraContatoAgendamento.Name = "HoraContatoAgendamento";
     componHoraContatoAgendamento.SourceName = "HoraContatoAgendamento";
     componHoraContatoAgendamento.Container = componBrabevexFrm;
     componHoraContatoAgendamento.LabelControl = lblHoraContatoAgendamento;
     componHoraContatoAgendamento.EKControl = cpoHoraContatoAgendamento;
     componHoraContatoAgendamento.ValidatingHandler = cpoHoraContatoAgendamento_Validating;
     componHoraContatoAgendamento.GotFocusHandler = cpoHoraContatoAgendamento_GotFocus;
     componHoraContatoAgendamento.Required = false;
     componHoraContatoAgendamento.Enabled = false;
     componHoraContatoAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexTime","", "");
     // ConcorrenteVisitado and AcompanhanteInteressado are both optional free-text fields of the
     // same BrabevexString length.
     componConcorrenteVisitado.Name = "ConcorrenteVisitado";
     componConcorrenteVisitado.SourceName = "ConcorrenteVisitado";
     componConcorrenteVisitado.Container = componBrabevexFrm;
     componConcorrenteVisitado.LabelControl = lblConcorrenteVisitado;
     componConcorrenteVisitado.EKControl = cpoConcorrenteVisitado;
     componConcorrenteVisitado.ValidatingHandler = cpoConcorrenteVisitado_Validating;
     componConcorrenteVisitado.GotFocusHandler = cpoConcorrenteVisitado_GotFocus;
     componConcorrenteVisitado.Required = false;
     componConcorrenteVisitado.Enabled = false;
     componConcorrenteVisitado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,40", "");
     componEncaminhamento.Name = "Encaminhamento";
     componEncaminhamento.SourceName = "Encaminhamento";
     componEncaminhamento.Container = componBrabevexFrm;
     componEncaminhamento.EKControl = cpoEncaminhamento;
     componEncaminhamento.ValidatingHandler = cpoEncaminhamento_Validating;
     componEncaminhamento.GotFocusHandler = cpoEncaminhamento_GotFocus;
     componEncaminhamento.Required = true;
     componEncaminhamento.Enabled = false;
     componRepique.Name = "Repique";
     componRepique.SourceName = "Repique";
     componRepique.Container = componBrabevexFrm;
     componRepique.EKControl = cpoRepique;
     componRepique.ValidatingHandler = cpoRepique_Validating;
     componRepique.GotFocusHandler = cpoRepique_GotFocus;
     componRepique.Required = true;
     componRepique.Enabled = false;
     // SumarioRelato is disabled while InsercaoRelato below is not. Of the two BrabevexText note
     // fields, only the insertion field takes typing on this screen.
     componSumarioRelato.Name = "SumarioRelato";
     componSumarioRelato.SourceName = "SumarioRelato";
     componSumarioRelato.Container = componBrabevexFrm;
     componSumarioRelato.LabelControl = lblSumarioRelato;
     componSumarioRelato.EKControl = cpoSumarioRelato;
     componSumarioRelato.ValidatingHandler = cpoSumarioRelato_Validating;
     componSumarioRelato.GotFocusHandler = cpoSumarioRelato_GotFocus;
     componSumarioRelato.Required = false;
     componSumarioRelato.Enabled = false;
     componSumarioRelato.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexText","", "");
     componInsercaoRelato.Name = "InsercaoRelato";
     componInsercaoRelato.SourceName = "InsercaoRelato";
     componInsercaoRelato.Container = componBrabevexFrm;
     componInsercaoRelato.LabelControl = lblInsercaoRelato;
     componInsercaoRelato.EKControl = cpoInsercaoRelato;
     componInsercaoRelato.ValidatingHandler = cpoInsercaoRelato_Validating;
     componInsercaoRelato.GotFocusHandler = cpoInsercaoRelato_GotFocus;
     componInsercaoRelato.Required = false;
     componInsercaoRelato.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexText","", "");
     // Proposta and Situacao are both required and both disabled. Proposta looks up
     // PropostaVendaUnidade with the same provider pair as ProspeccaoFunil (BrabevexWord with "v,10",
     // then BrabevexNatural with "v,9").
     componProposta.Name = "Proposta";
     componProposta.SourceName = "Proposta";
     componProposta.Container = componBrabevexFrm;
     componProposta.LabelControl = lblProposta;
     componProposta.EKControl = cpoProposta;
     componProposta.ValidatingHandler = cpoProposta_Validating;
     componProposta.GotFocusHandler = cpoProposta_GotFocus;
     componProposta.SearchControl = btnProposta;
     componProposta.PFControl = lblPropostaPF;
     componProposta.Required = true;
     componProposta.Enabled = false;
     componProposta.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componProposta.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,9", "");
     componProposta.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade","", "");
     componProposta.SearchProvider = new BrabevexProviderInfo("","FrmPropostaVendaUnidade","PelsaZa.SGE.CarteiraClientes.Fronteira","SelPropostaVendaUnidade","","frm:4429","Proposta");
     componProposta.ExpandProvider = new BrabevexProviderInfo("","FrmPropostaVendaUnidade","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmPropostaVendaUnidade","","frm:4429","Proposta");
     // Situacao looks up SituacaoPropostaVenda through a BrabevexString provider, and its forms are
     // captioned "Situação Proposta".
     componSituacao.Name = "Situacao";
     componSituacao.SourceName = "Situacao";
     componSituacao.Container = componBrabevexFrm;
     componSituacao.LabelControl = lblSituacao;
     componSituacao.EKControl = cpoSituacao;
     componSituacao.ValidatingHandler = cpoSituacao_Validating;
     componSituacao.GotFocusHandler = cpoSituacao_GotFocus;
     componSituacao.SearchControl = btnSituacao;
     componSituacao.PFControl = lblSituacaoPF;
     componSituacao.Required = true;
     componSituacao.Enabled = false;
     componSituacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,2", "");
     componSituacao.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda","", "");
     componSituacao.SearchProvider = new BrabevexProviderInfo("","FrmSituacaoPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","SelSituacaoPropostaVenda","","frm:4419","Situação Proposta");
     componSituacao.ExpandProvider = new BrabevexProviderInfo("","FrmSituacaoPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmSituacaoPropostaVenda","","frm:4419","Situação Proposta");
     // DataAnalise is optional and configured with Enabled false, with the BrabevexDate primitive.
     // It is followed by ResponsavelAnalise and the run of currency amounts that share the
     // analysis area of the record.
     componDataAnalise.Name = "DataAnalise";
     componDataAnalise.SourceName = "DataAnalise";
     componDataAnalise.Container = componBrabevexFrm;
     componDataAnalise.LabelControl = lblDataAnalise;
     componDataAnalise.EKControl = cpoDataAnalise;
     componDataAnalise.ValidatingHandler = cpoDataAnalise_Validating;
     componDataAnalise.GotFocusHandler = cpoDataAnalise_GotFocus;
     componDataAnalise.Required = false;
     componDataAnalise.Enabled = false;
     componDataAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexDate","", "");
     // ResponsavelAnalise is optional and configured with Enabled false. Its caption "Responsável
     // pela Análise" is what the SelResponsavel and FrmResponsavel windows receive for this field.
     componResponsavelAnalise.Name = "ResponsavelAnalise";
     componResponsavelAnalise.SourceName = "ResponsavelAnalise";
     componResponsavelAnalise.Container = componBrabevexFrm;
     componResponsavelAnalise.LabelControl = lblResponsavelAnalise;
     componResponsavelAnalise.EKControl = cpoResponsavelAnalise;
     componResponsavelAnalise.ValidatingHandler = cpoResponsavelAnalise_Validating;
     componResponsavelAnalise.GotFocusHandler = cpoResponsavelAnalise_GotFocus;
     componResponsavelAnalise.SearchControl = btnResponsavelAnalise;
     componResponsavelAnalise.PFControl = lblResponsavelAnalisePF;
     componResponsavelAnalise.Required = false;
     componResponsavelAnalise.Enabled = false;
     componResponsavelAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,15", "");
     componResponsavelAnalise.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "Responsavel","", "");
     componResponsavelAnalise.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável pela Análise");
     componResponsavelAnalise.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável pela Análise");
     // ValorAvaliacao, RendaComprovadaCEFCliente, RendaClienteApurada, SaldoFGTS, ValorSubsidio,
     // ValorFinanciamento and ValorParcela follow one another in identical blocks apart from names
     // and controls. This method sets no calculation or dependency between their values.
     componValorAvaliacao.Name = "ValorAvaliacao";
     componValorAvaliacao.SourceName = "ValorAvaliacao";
     componValorAvaliacao.Container = componBrabevexFrm;
     componValorAvaliacao.LabelControl = lblValorAvaliacao;
     componValorAvaliacao.EKControl = cpoValorAvaliacao;
     componValorAvaliacao.ValidatingHandler = cpoValorAvaliacao_Validating;
     componValorAvaliacao.GotFocusHandler = cpoValorAvaliacao_GotFocus;
     componValorAvaliacao.Required = true;
     componValorAvaliacao.Enabled = false;
     componValorAvaliacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     componRendaComprovadaCEFCliente.Name = "RendaComprovadaCEFCliente";
     componRendaComprovadaCEFCliente.SourceName = "RendaComprovadaCEFCliente";
     componRendaComprovadaCEFCliente.Container = componBrabevexFrm;
     componRendaComprovadaCEFCliente.LabelControl = lblRendaComprovadaCEFCliente;
     componRendaComprovadaCEFCliente.EKControl = cpoRendaComprovadaCEFCliente;
     componRendaComprovadaCEFCliente.ValidatingHandler = cpoRendaComprovadaCEFCliente_Validating;
     componRendaComprovadaCEFCliente.GotFocusHandler = cpoRendaComprovadaCEFCliente_GotFocus;
     componRendaComprovadaCEFCliente.Required = true;
     componRendaComprovadaCEFCliente.Enabled = false;
     componRendaComprovadaCEFCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     componRendaClienteApurada.Name = "RendaClienteApurada";
     componRendaClienteApurada.SourceName = "RendaClienteApurada";
     componRendaClienteApurada.Container = componBrabevexFrm;
     componRendaClienteApurada.LabelControl = lblRendaClienteApurada;
     componRendaClienteApurada.EKControl = cpoRendaClienteApurada;
     componRendaClienteApurada.ValidatingHandler = cpoRendaClienteApurada_Validating;
     componRendaClienteApurada.GotFocusHandler = cpoRendaClienteApurada_GotFocus;
     componRendaClienteApurada.Required = true;
     componRendaClienteApurada.Enabled = false;
     componRendaClienteApurada.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     componSaldoFGTS.Name = "SaldoFGTS";
     componSaldoFGTS.SourceName = "SaldoFGTS";
     componSaldoFGTS.Container = componBrabevexFrm;
     componSaldoFGTS.LabelControl = lblSaldoFGTS;
     componSaldoFGTS.EKControl = cpoSaldoFGTS;
     componSaldoFGTS.ValidatingHandler = cpoSaldoFGTS_Validating;
     componSaldoFGTS.GotFocusHandler = cpoSaldoFGTS_GotFocus;
     componSaldoFGTS.Required = true;
     componSaldoFGTS.Enabled = false;
     componSaldoFGTS.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     componValorSubsidio.Name = "ValorSubsidio";
     componValorSubsidio.SourceName = "ValorSubsidio";
     componValorSubsidio.Container = componBrabevexFrm;
     componValorSubsidio.LabelControl = lblValorSubsidio;
     componValorSubsidio.EKControl = cpoValorSubsidio;
     componValorSubsidio.ValidatingHandler = cpoValorSubsidio_Validating;
     componValorSubsidio.GotFocusHandler = cpoValorSubsidio_GotFocus;
     componValorSubsidio.Required = true;
     componValorSubsidio.Enabled = false;
     componValorSubsidio.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     componValorFinanciamento.Name = "ValorFinanciamento";
     componValorFinanciamento.SourceName = "ValorFinanciamento";
     componValorFinanciamento.Container = componBrabevexFrm;
     componValorFinanciamento.LabelControl = lblValorFinanciamento;
     componValorFinanciamento.EKControl = cpoValorFinanciamento;
     componValorFinanciamento.ValidatingHandler = cpoValorFinanciamento_Validating;
     componValorFinanciamento.GotFocusHandler = cpoValorFinanciamento_GotFocus;
     componValorFinanciamento.Required = true;
     componValorFinanciamento.Enabled = false;
     componValorFinanciamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     componValorParcela.Name = "ValorParcela";
     componValorParcela.SourceName = "ValorParcela";
     componValorParcela.Container = componBrabevexFrm;
     componValorParcela.LabelControl = lblValorParcela;
     componValorParcela.EKControl = cpoValorParcela;
     componValorParcela.ValidatingHandler = cpoValorParcela_Validating;
     componValorParcela.GotFocusHandler = cpoValorParcela_GotFocus;
     componValorParcela.Required = true;
     componValorParcela.Enabled = false;
     componValorParcela.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     // ResultadoAnalise and NivelNegociacao come from e-Enumeracoes, like the schedule grids'
     // TipoAgendamento. Both use BrabevexString providers and both are optional.
     componResultadoAnalise.Name = "ResultadoAnalise";
     componResultadoAnalise.SourceName = "ResultadoAnalise";
     componResultadoAnalise.Container = componBrabevexFrm;
     componResultadoAnalise.LabelControl = lblResultadoAnalise;
     componResultadoAnalise.EKControl = cpoResultadoAnalise;
     componResultadoAnalise.ValidatingHandler = cpoResultadoAnalise_Validating;
     componResultadoAnalise.GotFocusHandler = cpoResultadoAnalise_GotFocus;
     componResultadoAnalise.Required = false;
     componResultadoAnalise.Enabled = false;
     componResultadoAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,2", "");
     componResultadoAnalise.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito","", "");
     componProcessoDiferenciado.Name = "ProcessoDiferenciado";
     componProcessoDiferenciado.SourceName = "ProcessoDiferenciado";
     componProcessoDiferenciado.Container = componBrabevexFrm;
     componProcessoDiferenciado.EKControl = cpoProcessoDiferenciado;
     componProcessoDiferenciado.ValidatingHandler = cpoProcessoDiferenciado_Validating;
     componProcessoDiferenciado.GotFocusHandler = cpoProcessoDiferenciado_GotFocus;
     componProcessoDiferenciado.Required = true;
     componProcessoDiferenciado.Enabled = false;
     // Correspondente is optional and configured with Enabled false. Apart from its controls and
     // its "Correspondente" caption, it is configured the same way as Atendente and
     // ResponsavelAnalise.
     componCorrespondente.Name = "Correspondente";
     componCorrespondente.SourceName = "Correspondente";
     componCorrespondente.Container = componBrabevexFrm;
     componCorrespondente.LabelControl = lblCorrespondente;
     componCorrespondente.EKControl = cpoCorrespondente;
     componCorrespondente.ValidatingHandler = cpoCorrespondente_Validating;
     componCorrespondente.GotFocusHandler = cpoCorrespondente_GotFocus;
     componCorrespondente.SearchControl = btnCorrespondente;
     componCorrespondente.PFControl = lblCorrespondentePF;
     componCorrespondente.Required = false;
     componCorrespondente.Enabled = false;
     componCorrespondente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,15", "");
     componCorrespondente.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "Responsavel","", "");
     componCorrespondente.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Correspondente");
     componCorrespondente.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Correspondente");
     // DocumentosAnalisados is an optional BrabevexText, disabled like SumarioRelato.
     componDocumentosAnalisados.Name = "DocumentosAnalisados";
     componDocumentosAnalisados.SourceName = "DocumentosAnalisados";
     componDocumentosAnalisados.Container = componBrabevexFrm;
     componDocumentosAnalisados.LabelControl = lblDocumentosAnalisados;
     componDocumentosAnalisados.EKControl = cpoDocumentosAnalisados;
     componDocumentosAnalisados.ValidatingHandler = cpoDocumentosAnalisados_Validating;
     componDocumentosAnalisados.GotFocusHandler = cpoDocumentosAnalisados_GotFocus;
     componDocumentosAnalisados.Required = false;
     componDocumentosAnalisados.Enabled = false;
     componDocumentosAnalisados.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexText","", "");
     // Loja has two client providers, BrabevexWord and BrabevexString, and looks up
     // LojaVendaEmpreendimento in e-SGE.
     componLoja.Name = "Loja";
     componLoja.SourceName = "Loja";
     componLoja.Container = componBrabevexFrm;
     componLoja.LabelControl = lblLoja;
     componLoja.EKControl = cpoLoja;
     componLoja.ValidatingHandler = cpoLoja_Validating;
     componLoja.GotFocusHandler = cpoLoja_GotFocus;
     componLoja.Required = false;
     componLoja.Enabled = false;
     componLoja.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componLoja.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,5", "");
     componLoja.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "LojaVendaEmpreendimento","", "");
     // DemonstrouInteresse is configured independently of NivelNegociacao, which follows it. No
     // setting here makes the negotiation level depend on this flag.
     componDemonstrouInteresse.Name = "DemonstrouInteresse";
     componDemonstrouInteresse.SourceName = "DemonstrouInteresse";
     componDemonstrouInteresse.Container = componBrabevexFrm;
     componDemonstrouInteresse.EKControl = cpoDemonstrouInteresse;
     componDemonstrouInteresse.ValidatingHandler = cpoDemonstrouInteresse_Validating;
     componDemonstrouInteresse.GotFocusHandler = cpoDemonstrouInteresse_GotFocus;
     componDemonstrouInteresse.Required = true;
     componDemonstrouInteresse.Enabled = false;
     componNivelNegociacao.Name = "NivelNegociacao";
     componNivelNegociacao.SourceName = "NivelNegociacao";
     componNivelNegociacao.Container = componBrabevexFrm;
     componNivelNegociacao.LabelControl = lblNivelNegociacao;
     componNivelNegociacao.EKControl = cpoNivelNegociacao;
     componNivelNegociacao.ValidatingHandler = cpoNivelNegociacao_Validating;
     componNivelNegociacao.GotFocusHandler = cpoNivelNegociacao_GotFocus;
     componNivelNegociacao.Required = false;
     componNivelNegociacao.Enabled = false;
     componNivelNegociacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,1", "");
     componNivelNegociacao.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "NivelNegociacaoFunil","", "");
     componAcompanhanteInteressado.Name = "AcompanhanteInteressado";
     componAcompanhanteInteressado.SourceName = "AcompanhanteInteressado";
     componAcompanhanteInteressado.Container = componBrabevexFrm;
     componAcompanhanteInteressado.LabelControl = lblAcompanhanteInteressado;
     componAcompanhanteInteressado.EKControl = cpoAcompanhanteInteressado;
     componAcompanhanteInteressado.ValidatingHandler = cpoAcompanhanteInteressado_Validating;
     componAcompanhanteInteressado.GotFocusHandler = cpoAcompanhanteInteressado_GotFocus;
     componAcompanhanteInteressado.Required = false;
     componAcompanhanteInteressado.Enabled = false;
     componAcompanhanteInteressado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexString","v,40", "");
     // ValorImovelSimulado, ValorCEFSimulado, PrazoSimuladoMeses and ValorParcelaSimulado are four
     // separate fields, all configured with Enabled false. This method computes none of them from
     // the others, so the simulated instalment is stored as given.
     componValorImovelSimulado.Name = "ValorImovelSimulado";
     componValorImovelSimulado.SourceName = "ValorImovelSimulado";
     componValorImovelSimulado.Container = componBrabevexFrm;
     componValorImovelSimulado.LabelControl = lblValorImovelSimulado;
     componValorImovelSimulado.EKControl = cpoValorImovelSimulado;
     componValorImovelSimulado.ValidatingHandler = cpoValorImovelSimulado_Validating;
     componValorImovelSimulado.GotFocusHandler = cpoValorImovelSimulado_GotFocus;
     componValorImovelSimulado.Required = true;
     componValorImovelSimulado.Enabled = false;
     componValorImovelSimulado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     componValorCEFSimulado.Name = "ValorCEFSimulado";
     componValorCEFSimulado.SourceName = "ValorCEFSimulado";
     componValorCEFSimulado.Container = componBrabevexFrm;
     componValorCEFSimulado.LabelControl = lblValorCEFSimulado;
     componValorCEFSimulado.EKControl = cpoValorCEFSimulado;
     componValorCEFSimulado.ValidatingHandler = cpoValorCEFSimulado_Validating;
     componValorCEFSimulado.GotFocusHandler = cpoValorCEFSimulado_GotFocus;
     componValorCEFSimulado.Required = true;
     componValorCEFSimulado.Enabled = false;
     componValorCEFSimulado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     componPrazoSimuladoMeses.Name = "PrazoSimuladoMeses";
     componPrazoSimuladoMeses.SourceName = "PrazoSimuladoMeses";
     componPrazoSimuladoMeses.Container = componBrabevexFrm;
     componPrazoSimuladoMeses.LabelControl = lblPrazoSimuladoMeses;
     componPrazoSimuladoMeses.EKControl = cpoPrazoSimuladoMeses;
     componPrazoSimuladoMeses.ValidatingHandler = cpoPrazoSimuladoMeses_Validating;
     componPrazoSimuladoMeses.GotFocusHandler = cpoPrazoSimuladoMeses_GotFocus;
     componPrazoSimuladoMeses.Required = false;
     componPrazoSimuladoMeses.Enabled = false;
     componPrazoSimuladoMeses.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexInteger","v,4", "");
     componValorParcelaSimulado.Name = "ValorParcelaSimulado";
     componValorParcelaSimulado.SourceName = "ValorParcelaSimulado";
     componValorParcelaSimulado.Container = componBrabevexFrm;
     componValorParcelaSimulado.LabelControl = lblValorParcelaSimulado;
     componValorParcelaSimulado.EKControl = cpoValorParcelaSimulado;
     componValorParcelaSimulado.ValidatingHandler = cpoValorParcelaSimulado_Validating;
     componValorParcelaSimulado.GotFocusHandler = cpoValorParcelaSimulado_GotFocus;
     componValorParcelaSimulado.Required = true;
     componValorParcelaSimulado.Enabled = false;
     componValorParcelaSimulado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexCurrency","", "");
     // ProspeccaoFunil is optional and configured with Enabled false. It looks up Prospeccao in
     // e-SGE through SelProspeccao and FrmProspeccao under frm:4423, with the caption "Prospecção"
     // shown by both windows.
     componProspeccaoFunil.Name = "ProspeccaoFunil";
     componProspeccaoFunil.SourceName = "ProspeccaoFunil";
     componProspeccaoFunil.Container = componBrabevexFrm;
     componProspeccaoFunil.LabelControl = lblProspeccaoFunil;
     componProspeccaoFunil.EKControl = cpoProspeccaoFunil;
     componProspeccaoFunil.ValidatingHandler = cpoProspeccaoFunil_Validating;
     componProspeccaoFunil.GotFocusHandler = cpoProspeccaoFunil_GotFocus;
     componProspeccaoFunil.SearchControl = btnProspeccaoFunil;
     componProspeccaoFunil.PFControl = lblProspeccaoFunilPF;
     componProspeccaoFunil.Required = false;
     componProspeccaoFunil.Enabled = false;
     componProspeccaoFunil.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10", "");
     componProspeccaoFunil.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,9", "");
     componProspeccaoFunil.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "Prospeccao","", "");
     componProspeccaoFunil.SearchProvider = new BrabevexProviderInfo("","FrmProspeccao","PelsaZa.SGE.CarteiraClientes.Fronteira","SelProspeccao","","frm:4423","Prospecção");
     componProspeccaoFunil.ExpandProvider = new BrabevexProviderInfo("","FrmProspeccao","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmProspeccao","","frm:4423","Prospecção");
     // EmpresaFunil is the last field: required, hidden, with no controls or handlers, and a
     // ServerProvider for Empresa in e-SGE. Like AutoId, it is marked required while no control on
     // the screen is bound to it.
     componEmpresaFunil.Name = "EmpresaFunil";
     componEmpresaFunil.SourceName = "EmpresaFunil";
     componEmpresaFunil.Container = componBrabevexFrm;
     componEmpresaFunil.Required = true;
     componEmpresaFunil.Visible = false;
     componEmpresaFunil.ServerProvider = new BrabevexProviderInfo("","e-SGE", "PelsaZa.SGE.Entidade", "Empresa","", "");
     // From here on the form component itself is configured, after every field and grid that it
     // references. Form links componBrabevexFrm back to this form instance.
     componBrabevexFrm.Form = this;
     // Numero, configured above as required and disabled, is the description-line component.
     // brabevexDescLine_Refresh, registered at the end, is the handler bound to refreshing that line.
     componBrabevexFrm.DescLineCompons[0] = componNumero;
     // componAutoId, configured at the start of the second pass as required and hidden, becomes
     // the first primary-key component of the form.
     componBrabevexFrm.PKCompons[0] = componAutoId;
     // The form's own search provider names SelFunilVendaEmpreendimento in the FunilVendas
     // Fronteira namespace with form tag frm:5211. That tag matches the "5211" passed to
     // SetComplInfo below, so the two have to change together.
     componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelFunilVendaEmpreendimento", "","frm:5211","");
     // The entity is given twice, as the short name FunilVendaEmpreendimento and as the full type
     // name in PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade. Both must name the same class.
     // The same entity is the server provider of the hidden FunilVenda columns in the schedule
     // grids and of FunilVendaProponente in the proponent grid.
     componBrabevexFrm.SetComplInfo("5211", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
     // cpoTabsDados is the only control this method adds to WithNextList. The call comes after the
     // form, key, description line, search provider and entity have all been set.
     componBrabevexFrm.WithNextList.Add(cpoTabsDados);
     // The form-level button handlers follow the btnBrabevex..._Click naming and use EventHandler.
     // The tree, expansion, description-line and fill callbacks after them take Brabevex delegate
     // types and methods prefixed brabevexObject_ or brabevexDescLine_.
     componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
     componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
     componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
     componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
     componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
     componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
     componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
     // UpdateTree and LeaveExpansion take their own delegate types, BrabevexUpdateTreeHandler and
     // BrabevexLeaveExpansionHandler. The methods they wrap must match those signatures rather
     // than EventHandler's.
     componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
     componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
     componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
     // The form-level Fill handler uses BrabevexFillHandler. It is distinct from the
     // BrabevexGridFillHandler delegates registered on each of the four grids.
     componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
     // CloseHandler is the last assignment. Once it is set, every handler named in this method is
     // registered on componBrabevexFrm or on its grids and fields.
     componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
  }
}
}
