/*
 * Declares the fields, constructor and disposal of a Windows Forms data-entry screen derived from
 * FrmBrabevexDataEntry. Every business value is held twice: once as a Brabevex component object in
 * a compon field, and once as the WinForms controls that display it. Those controls sit under a
 * root panel and across the tab pages of one TabControl. The constructor needs a fixed order:
 * create the entry form from the thread context, build the controls, size the window from the
 * presentation settings, apply the skin and then attach handlers. Dispose releases the entry form
 * first and then runs the standard Dispose(true) path.
 */
#region Tipos Importados
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
#endregion

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
  /// <summary>
  /// FRM Matrícula Imobiliária
  /// </summary>
  public partial class FrmMatriculaImobiliaria : FrmBrabevexDataEntry {
    
    #region Propriedades
    

    #endregion

    #region Members
    /// <summary>
    /// A fixed GUID string kept as a writable instance field rather than a const or readonly value,
    /// so each form instance holds its own copy and code in this class could reassign it.
    /// </summary>
    private string FORM_VERSION = "364d1a73-2628-4c8d-b0d5-5366d2ec0316";
    /// <summary>
    /// The lookup is keyed on this type's full name, so renaming the class or moving its namespace
    /// changes which embedded resources are found.
    /// </summary>
    private ResourceManager resources = new ResourceManager(typeof(FrmMatriculaImobiliaria));
    /// <summary>
    /// Each compon field pairs by suffix with the lbl, cpo and btn controls declared further down,
    /// e.g. componProposta with lblProposta, cpoProposta and btnProposta.
    /// </summary>
    private BrabevexAutoNum componAutoId;
    /// <summary>
    /// The first lookup field, a BrabevexUserObject shown through cpoProposta, btnProposta,
    /// lblProposta and lblPropostaPF; its controls are declared before cpoTabsDados, together with
    /// those of the registration date and hour.
    /// </summary>
    private BrabevexUserObject componProposta;
    /// <summary>
    /// Date components pair with a Label and a plain TextBox only, and no date-picker control is
    /// declared for any of them.
    /// </summary>
    private BrabevexDate componDataRegistro;
    /// <summary>
    /// The hour is held as a number separate from the date, so date and time of registration are
    /// edited and stored as two values.
    /// </summary>
    private BrabevexNum componHoraRegistro;
    /// <summary>
    /// A registry-office lookup whose control set is declared right after the cpoTabMatriculaOnus
    /// page, next to the two matrícula date fields that follow.
    /// </summary>
    private BrabevexUserObject componCartorio;
    private BrabevexDate componDataSolicitacaoMatricula;
    private BrabevexDate componDataCertidaoMatricula;
    /// <summary>
    /// Free-text components such as this one and the insertion text below are shown in ordinary
    /// TextBox controls whose names repeat the compon suffix, e.g. cpoSumarioRelato.
    /// </summary>
    private BrabevexText componSumarioRelato;
    private BrabevexText componInsercaoRelato;
    /// <summary>
    /// There are five check-list lookups, each a BrabevexUserObject with its own text box, button
    /// and PF label, and each declared with a different tab page: PesquisaSatisfacao,
    /// EntregaCliente, LiberacaoUnidade, ComiteClientes and ProcessoVenda.
    /// </summary>
    private BrabevexUserObject componCheckListPesquisaSatisfacao;
    /// <summary>
    /// These two transfer dates are the only fields of cpoTabTransferenciaTitularidade, matching
    /// the two label and text box pairs declared after that page.
    /// </summary>
    private BrabevexDate componDataTransferenciaIPTU;
    private BrabevexDate componDataTransferenciaTaxaCondom;
    private BrabevexUserObject componCheckListEntregaCliente;
    /// <summary>
    /// The key-delivery date is entered, like every BrabevexDate field, through a TextBox carrying
    /// the same suffix, here cpoDataEntregaChaves.
    /// </summary>
    private BrabevexDate componDataEntregaChaves;
    /// <summary>
    /// BrabevexBoolean components pair with a single CheckBox and no Label, unlike every other
    /// field type here; cpoAprovadoCliente is the control for this one.
    /// </summary>
    private BrabevexBoolean componAprovadoCliente;
    /// <summary>
    /// Responsible-person lookups follow the same four-control pattern as the check lists; this one
    /// is declared together with the vistorias scheduling grid after
    /// cpoTabAgendamentoVistoriaCliente.
    /// </summary>
    private BrabevexUserObject componResponsavelEntregaUnidade;
    /// <summary>
    /// The three scheduling grids share one eight-column layout: AutoId, DataAgendamento,
    /// HoraAgendamento, AgendamentoConfirmado, VisitaConfirmada, Corretor, FunilVenda and
    /// TipoAgendamento. A column added to one grid is not added to the others.
    /// </summary>
    private BrabevexAutoNumColumn componDgAgendamentosVistoriasClientesAutoId;
    /// <summary>
    /// Scheduling date and hour are split into a date column and a numeric column, just as the
    /// registration date and hour are split into componDataRegistro and componHoraRegistro.
    /// </summary>
    private BrabevexDateColumn componDgAgendamentosVistoriasClientesDataAgendamento;
    private BrabevexNumColumn componDgAgendamentosVistoriasClientesHoraAgendamento;
    /// <summary>
    /// Two Boolean columns keep booking confirmation and visit confirmation apart, so a row can
    /// hold a confirmed booking whose visit flag is still false.
    /// </summary>
    private BrabevexBooleanColumn componDgAgendamentosVistoriasClientesAgendamentoConfirmado;
    private BrabevexBooleanColumn componDgAgendamentosVistoriasClientesVisitaConfirmada;
    /// <summary>
    /// Corretor and FunilVenda are user-object columns, the grid counterpart of the lookup fields
    /// with text box and button.
    /// </summary>
    private BrabevexUserObjectColumn componDgAgendamentosVistoriasClientesCorretor;
    private BrabevexUserObjectColumn componDgAgendamentosVistoriasClientesFunilVenda;
    /// <summary>
    /// The only application-object column in the set, the column counterpart of the three
    /// BrabevexAppObject fields that use drop-down lists.
    /// </summary>
    private BrabevexAppObjectColumn componDgAgendamentosVistoriasClientesTipoAgendamento;
    /// <summary>
    /// Grid component that owns the eight columns above; on screen it matches the
    /// dgAgendamentosVistoriasClientes ListView and its LinkLabel caption.
    /// </summary>
    private BrabevexGrid componDgAgendamentosVistoriasClientes;
    private BrabevexUserObject componCheckListLiberacaoUnidade;
    private BrabevexBoolean componEntregaAutorizada;
    /// <summary>
    /// Several names are cut short, such as Entr here and Entga, Cartor, Condom and Empreendiment
    /// elsewhere; the matching lbl, cpo and btn controls repeat the same shortened suffix, so a
    /// rename has to cover every member of the set.
    /// </summary>
    private BrabevexUserObject componResponsavelAutorizacaoEntr;
    private BrabevexDate componDataAutorizacaoEntrega;
    /// <summary>
    /// The bank contract number is kept as BrabevexText rather than a number, like the protocol
    /// numbers and the AR number further down.
    /// </summary>
    private BrabevexText componNumeroContratoBanco;
    private BrabevexDate componDataConsultaFinEntrega;
    /// <summary>
    /// An application-object result, so its value is picked in the cpoResultadoConsultaFinEntrega
    /// ComboBox instead of a lookup text box and button.
    /// </summary>
    private BrabevexAppObject componResultadoConsultaFinEntrega;
    private BrabevexUserObject componResponsavelConsultaFinEntga;
    /// <summary>
    /// Debt-confession flag shown as cpoConfissaoDivida; the released amount and the term date that
    /// follow each have their own label and text box.
    /// </summary>
    private BrabevexBoolean componConfissaoDivida;
    /// <summary>
    /// Money amounts such as this one, ValorTaxasCartorio, ValorGuiaITBI and
    /// ValorPreCalculoRegistro use BrabevexNum, the same component type as the hour fields.
    /// </summary>
    private BrabevexNum componValorLiberadoConfissao;
    private BrabevexDate componDataTermoConfissaoDivida;
    private BrabevexUserObject componCheckListComiteClientes;
    private BrabevexDate componDataPrevisaoEntregaEmpreendiment;
    private BrabevexUserObject componCheckListProcessoVenda;
    private BrabevexDate componDataEnvioContratoBanco;
    private BrabevexText componNumeroProtocoloBanco;
    private BrabevexDate componDataEnvioContratoCliente;
    private BrabevexText componNumeroARCliente;
    private BrabevexDate componDataRegistroContratoCartor;
    /// <summary>
    /// The responsible person for the contract registration, a lookup declared with
    /// cpoTabRegistroContrato between the registration date and the send-authorization date.
    /// </summary>
    private BrabevexUserObject componResponsavelRegistroContrato;
    private BrabevexDate componDataAutorizacaoEnvio;
    /// <summary>
    /// The registry-office page has six components here, from entry date to pending report,
    /// matching six label and text box pairs declared after cpoTabCartorio.
    /// </summary>
    private BrabevexDate componDataEntradaCartorio;
    private BrabevexDate componDataPrevistaEntregaCartorio;
    private BrabevexText componNumeroProtocoloCartorio;
    private BrabevexDate componDataPagamentoTaxasCartorio;
    /// <summary>
    /// The fee value is a BrabevexNum, while the pending report right after it is free text in a
    /// TextBox.
    /// </summary>
    private BrabevexNum componValorTaxasCartorio;
    private BrabevexText componRelatoPendenciaCartorio;
    /// <summary>
    /// The ITBI guide request, city-hall return, payment date and guide value, plus the
    /// pre-calculated registration value, are declared with cpoTabPrefeitura.
    /// </summary>
    private BrabevexDate componDataSolicitacaoGuiaITBI;
    private BrabevexDate componDataRetornoPrefeitura;
    private BrabevexDate componDataPagamentoGuiaITBI;
    private BrabevexNum componValorGuiaITBI;
    private BrabevexNum componValorPreCalculoRegistro;
    private BrabevexDate componDataAssinatura;
    private BrabevexUserObject componRepresentanteAssinatura;
    private BrabevexBoolean componDemandaMinima;
    private BrabevexDate componDataEmissaoContratoBanco;
    /// <summary>
    /// Same column set as the vistorias grid above, for the minuta schedule.
    /// </summary>
    private BrabevexAutoNumColumn componDgAgendamentoMinutaAutoId;
    /// <summary>
    /// Each minuta column name is the grid name plus the column suffix, e.g.
    /// componDgAgendamentoMinutaCorretor, the same scheme as the vistorias grid.
    /// </summary>
    private BrabevexDateColumn componDgAgendamentoMinutaDataAgendamento;
    private BrabevexNumColumn componDgAgendamentoMinutaHoraAgendamento;
    private BrabevexBooleanColumn componDgAgendamentoMinutaAgendamentoConfirmado;
    private BrabevexBooleanColumn componDgAgendamentoMinutaVisitaConfirmada;
    private BrabevexUserObjectColumn componDgAgendamentoMinutaCorretor;
    private BrabevexUserObjectColumn componDgAgendamentoMinutaFunilVenda;
    private BrabevexAppObjectColumn componDgAgendamentoMinutaTipoAgendamento;
    /// <summary>
    /// Minuta scheduling grid; its ListView dgAgendamentoMinuta is declared after
    /// cpoTabAgendamentos together with dgAssinaturaFormulario, so two grids share that page.
    /// </summary>
    private BrabevexGrid componDgAgendamentoMinuta;
    /// <summary>
    /// Same column set again, for the form-signature schedule.
    /// </summary>
    private BrabevexAutoNumColumn componDgAssinaturaFormularioAutoId;
    private BrabevexDateColumn componDgAssinaturaFormularioDataAgendamento;
    private BrabevexNumColumn componDgAssinaturaFormularioHoraAgendamento;
    private BrabevexBooleanColumn componDgAssinaturaFormularioAgendamentoConfirmado;
    private BrabevexBooleanColumn componDgAssinaturaFormularioVisitaConfirmada;
    private BrabevexUserObjectColumn componDgAssinaturaFormularioCorretor;
    private BrabevexUserObjectColumn componDgAssinaturaFormularioFunilVenda;
    private BrabevexAppObjectColumn componDgAssinaturaFormularioTipoAgendamento;
    /// <summary>
    /// Form-signature scheduling grid, kept apart from the single signature date and hour held in
    /// componDataAssinaturaFormulario and componHoraAssinaturaFormulario.
    /// </summary>
    private BrabevexGrid componDgAssinaturaFormulario;
    /// <summary>
    /// Alçada-release responsible, the first of two lookups declared with
    /// cpoTabLiberacaoFinanceira, with the renegotiation responsible after it.
    /// </summary>
    private BrabevexUserObject componResponsavelLiberacaoAlcada;
    /// <summary>
    /// Second application-object field, backed by the cpoPassivelRenegociacao drop-down.
    /// </summary>
    private BrabevexAppObject componPassivelRenegociacao;
    private BrabevexDate componDataRenegociacao;
    private BrabevexUserObject componResponsavelRenegociacao;
    /// <summary>
    /// Three separate Boolean flags, each with its own CheckBox; nothing in these declarations ties
    /// them into a single choice.
    /// </summary>
    private BrabevexBoolean componContratoAditivado;
    private BrabevexBoolean componDistratar;
    private BrabevexBoolean componEncaminharNovaAnalise;
    /// <summary>
    /// CEHOP send and release dates, declared with the page field cpoTabCEHOp, whose name ends in a
    /// lower-case p unlike the component names.
    /// </summary>
    private BrabevexDate componDataEnvioCEHOP;
    private BrabevexDate componDataLiberacaoCEHOP;
    /// <summary>
    /// Portal CEF registration date and the final-analysis date, result and responsible are
    /// declared together with cpoTabPortalCEF.
    /// </summary>
    private BrabevexDate componDataRegistroPortalCEF;
    private BrabevexDate componDataAnaliseDefinitiva;
    /// <summary>
    /// Third and last application-object field, shown through the cpoResultadoAnaliseDefinitiva
    /// drop-down.
    /// </summary>
    private BrabevexAppObject componResultadoAnaliseDefinitiva;
    private BrabevexUserObject componResponsavelAnaliseDefinitiva;
    private BrabevexDate componDataAssinaturaFormulario;
    private BrabevexNum componHoraAssinaturaFormulario;
    /// <summary>
    /// Two FGTS flags followed by debit and reimbursement dates, all declared with
    /// cpoTabAnaliseFGTS.
    /// </summary>
    private BrabevexBoolean componUtilizaFGTS;
    private BrabevexBoolean componDocumentacaoDisponivelFGTS;
    private BrabevexDate componDataDebitoFGTS;
    private BrabevexDate componDataRessarcimentosFGTS;
    /// <summary>
    /// Conference responsible lookup, declared with cpoTabConferenciaDocumentacao together with the
    /// conference date and the documentation text.
    /// </summary>
    private BrabevexUserObject componResponsavelConferencia;
    private BrabevexDate componDataConferencia;
    /// <summary>
    /// Last component field: the checked documentation is free text shown in
    /// cpoDocumentacaoConferida.
    /// </summary>
    private BrabevexText componDocumentacaoConferida;
    /// <summary>
    /// Created in the constructor before the layout is built and released first in Dispose.
    /// </summary>
    private BrabevexEntryForm componBrabevexFrm;

    /// <summary>
    /// Container de componentes
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Root panel holding every control of the screen.
    /// </summary>
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    /// <summary>
    /// Control names are a prefix plus the component suffix: lbl for captions, cpo for value
    /// controls and tab pages, btn for lookup buttons and dg for grid views.
    /// </summary>
    private System.Windows.Forms.Label lblProposta;
    private System.Windows.Forms.TextBox cpoProposta;
    private System.Windows.Forms.Button btnProposta;
    /// <summary>
    /// Lookup fields come as a set of label, text box, selection button and a PF label; all four
    /// must be kept when one is renamed or removed.
    /// </summary>
    private System.Windows.Forms.Label lblPropostaPF;
    private System.Windows.Forms.Label lblDataRegistro;
    private System.Windows.Forms.TextBox cpoDataRegistro;
    private System.Windows.Forms.Label lblHoraRegistro;
    private System.Windows.Forms.TextBox cpoHoraRegistro;
    /// <summary>
    /// TabControl holding the cpoTab pages declared below; in this list each page is followed by
    /// the controls of its own fields.
    /// </summary>
    private System.Windows.Forms.TabControl cpoTabsDados;
    private System.Windows.Forms.TabPage cpoTabMatriculaOnus;
    /// <summary>
    /// Here the registry-office lookup controls follow cpoTabMatriculaOnus, the first page
    /// declared.
    /// </summary>
    private System.Windows.Forms.Label lblCartorio;
    private System.Windows.Forms.TextBox cpoCartorio;
    private System.Windows.Forms.Button btnCartorio;
    private System.Windows.Forms.Label lblCartorioPF;
    private System.Windows.Forms.Label lblDataSolicitacaoMatricula;
    private System.Windows.Forms.TextBox cpoDataSolicitacaoMatricula;
    private System.Windows.Forms.Label lblDataCertidaoMatricula;
    private System.Windows.Forms.TextBox cpoDataCertidaoMatricula;
    private System.Windows.Forms.TabPage cpoTabRelato;
    private System.Windows.Forms.Label lblSumarioRelato;
    private System.Windows.Forms.TextBox cpoSumarioRelato;
    private System.Windows.Forms.Label lblInsercaoRelato;
    private System.Windows.Forms.TextBox cpoInsercaoRelato;
    private System.Windows.Forms.TabPage cpoTabPesquisaSatisfacao;
    private System.Windows.Forms.Label lblCheckListPesquisaSatisfacao;
    private System.Windows.Forms.TextBox cpoCheckListPesquisaSatisfacao;
    private System.Windows.Forms.Button btnCheckListPesquisaSatisfacao;
    private System.Windows.Forms.Label lblCheckListPesquisaSatisfacaoPF;
    private System.Windows.Forms.TabPage cpoTabTransferenciaTitularidade;
    private System.Windows.Forms.Label lblDataTransferenciaIPTU;
    private System.Windows.Forms.TextBox cpoDataTransferenciaIPTU;
    private System.Windows.Forms.Label lblDataTransferenciaTaxaCondom;
    private System.Windows.Forms.TextBox cpoDataTransferenciaTaxaCondom;
    private System.Windows.Forms.TabPage cpoTabVistoriaCliente;
    private System.Windows.Forms.Label lblCheckListEntregaCliente;
    private System.Windows.Forms.TextBox cpoCheckListEntregaCliente;
    private System.Windows.Forms.Button btnCheckListEntregaCliente;
    private System.Windows.Forms.Label lblCheckListEntregaClientePF;
    private System.Windows.Forms.Label lblDataEntregaChaves;
    private System.Windows.Forms.TextBox cpoDataEntregaChaves;
    /// <summary>
    /// This check box has no matching lbl field, as with every Boolean component.
    /// </summary>
    private System.Windows.Forms.CheckBox cpoAprovadoCliente;
    private System.Windows.Forms.TabPage cpoTabAgendamentoVistoriaCliente;
    private System.Windows.Forms.Label lblResponsavelEntregaUnidade;
    private System.Windows.Forms.TextBox cpoResponsavelEntregaUnidade;
    private System.Windows.Forms.Button btnResponsavelEntregaUnidade;
    private System.Windows.Forms.Label lblResponsavelEntregaUnidadePF;
    /// <summary>
    /// Each grid is shown as a ListView with a LinkLabel caption above it.
    /// </summary>
    private System.Windows.Forms.LinkLabel lblAgendamentosVistoriasClientes;
    /// <summary>
    /// The vistorias grid is displayed in a ListView rather than a data grid control, with
    /// lblAgendamentosVistoriasClientes as its caption.
    /// </summary>
    private System.Windows.Forms.ListView dgAgendamentosVistoriasClientes;
    private System.Windows.Forms.TabPage cpoTabVistoriaLiberacao;
    private System.Windows.Forms.Label lblCheckListLiberacaoUnidade;
    private System.Windows.Forms.TextBox cpoCheckListLiberacaoUnidade;
    private System.Windows.Forms.Button btnCheckListLiberacaoUnidade;
    private System.Windows.Forms.Label lblCheckListLiberacaoUnidadePF;
    private System.Windows.Forms.CheckBox cpoEntregaAutorizada;
    private System.Windows.Forms.Label lblResponsavelAutorizacaoEntr;
    private System.Windows.Forms.TextBox cpoResponsavelAutorizacaoEntr;
    private System.Windows.Forms.Button btnResponsavelAutorizacaoEntr;
    private System.Windows.Forms.Label lblResponsavelAutorizacaoEntrPF;
    private System.Windows.Forms.Label lblDataAutorizacaoEntrega;
    private System.Windows.Forms.TextBox cpoDataAutorizacaoEntrega;
    private System.Windows.Forms.TabPage cpoTabAutorizacaoFinanceiraEntrega;
    private System.Windows.Forms.Label lblNumeroContratoBanco;
    private System.Windows.Forms.TextBox cpoNumeroContratoBanco;
    private System.Windows.Forms.Label lblDataConsultaFinEntrega;
    private System.Windows.Forms.TextBox cpoDataConsultaFinEntrega;
    private System.Windows.Forms.Label lblResultadoConsultaFinEntrega;
    /// <summary>
    /// Drop-down lists back the BrabevexAppObject fields, while BrabevexUserObject fields use a text box
    /// with a lookup button.
    /// </summary>
    private System.Windows.Forms.ComboBox cpoResultadoConsultaFinEntrega;
    private System.Windows.Forms.Label lblResponsavelConsultaFinEntga;
    private System.Windows.Forms.TextBox cpoResponsavelConsultaFinEntga;
    private System.Windows.Forms.Button btnResponsavelConsultaFinEntga;
    private System.Windows.Forms.Label lblResponsavelConsultaFinEntgaPF;
    private System.Windows.Forms.CheckBox cpoConfissaoDivida;
    private System.Windows.Forms.Label lblValorLiberadoConfissao;
    private System.Windows.Forms.TextBox cpoValorLiberadoConfissao;
    private System.Windows.Forms.Label lblDataTermoConfissaoDivida;
    private System.Windows.Forms.TextBox cpoDataTermoConfissaoDivida;
    private System.Windows.Forms.TabPage cpoTabVistoriaComiteClientes;
    private System.Windows.Forms.Label lblCheckListComiteClientes;
    private System.Windows.Forms.TextBox cpoCheckListComiteClientes;
    private System.Windows.Forms.Button btnCheckListComiteClientes;
    private System.Windows.Forms.Label lblCheckListComiteClientesPF;
    private System.Windows.Forms.TabPage cpoTabCheckListVendas;
    private System.Windows.Forms.Label lblDataPrevisaoEntregaEmpreendiment;
    private System.Windows.Forms.TextBox cpoDataPrevisaoEntregaEmpreendiment;
    private System.Windows.Forms.Label lblCheckListProcessoVenda;
    private System.Windows.Forms.TextBox cpoCheckListProcessoVenda;
    private System.Windows.Forms.Button btnCheckListProcessoVenda;
    private System.Windows.Forms.Label lblCheckListProcessoVendaPF;
    private System.Windows.Forms.TabPage cpoTabEnvioContrato;
    private System.Windows.Forms.Label lblDataEnvioContratoBanco;
    private System.Windows.Forms.TextBox cpoDataEnvioContratoBanco;
    private System.Windows.Forms.Label lblNumeroProtocoloBanco;
    private System.Windows.Forms.TextBox cpoNumeroProtocoloBanco;
    private System.Windows.Forms.Label lblDataEnvioContratoCliente;
    private System.Windows.Forms.TextBox cpoDataEnvioContratoCliente;
    private System.Windows.Forms.Label lblNumeroARCliente;
    private System.Windows.Forms.TextBox cpoNumeroARCliente;
    private System.Windows.Forms.TabPage cpoTabRegistroContrato;
    private System.Windows.Forms.Label lblDataRegistroContratoCartor;
    private System.Windows.Forms.TextBox cpoDataRegistroContratoCartor;
    private System.Windows.Forms.Label lblResponsavelRegistroContrato;
    private System.Windows.Forms.TextBox cpoResponsavelRegistroContrato;
    private System.Windows.Forms.Button btnResponsavelRegistroContrato;
    private System.Windows.Forms.Label lblResponsavelRegistroContratoPF;
    private System.Windows.Forms.Label lblDataAutorizacaoEnvio;
    private System.Windows.Forms.TextBox cpoDataAutorizacaoEnvio;
    private System.Windows.Forms.TabPage cpoTabCartorio;
    private System.Windows.Forms.Label lblDataEntradaCartorio;
    private System.Windows.Forms.TextBox cpoDataEntradaCartorio;
    private System.Windows.Forms.Label lblDataPrevistaEntregaCartorio;
    private System.Windows.Forms.TextBox cpoDataPrevistaEntregaCartorio;
    private System.Windows.Forms.Label lblNumeroProtocoloCartorio;
    private System.Windows.Forms.TextBox cpoNumeroProtocoloCartorio;
    private System.Windows.Forms.Label lblDataPagamentoTaxasCartorio;
    private System.Windows.Forms.TextBox cpoDataPagamentoTaxasCartorio;
    private System.Windows.Forms.Label lblValorTaxasCartorio;
    private System.Windows.Forms.TextBox cpoValorTaxasCartorio;
    private System.Windows.Forms.Label lblRelatoPendenciaCartorio;
    private System.Windows.Forms.TextBox cpoRelatoPendenciaCartorio;
    private System.Windows.Forms.TabPage cpoTabPrefeitura;
    private System.Windows.Forms.Label lblDataSolicitacaoGuiaITBI;
    private System.Windows.Forms.TextBox cpoDataSolicitacaoGuiaITBI;
    private System.Windows.Forms.Label lblDataRetornoPrefeitura;
    private System.Windows.Forms.TextBox cpoDataRetornoPrefeitura;
    private System.Windows.Forms.Label lblDataPagamentoGuiaITBI;
    private System.Windows.Forms.TextBox cpoDataPagamentoGuiaITBI;
    private System.Windows.Forms.Label lblValorGuiaITBI;
    private System.Windows.Forms.TextBox cpoValorGuiaITBI;
    private System.Windows.Forms.Label lblValorPreCalculoRegistro;
    private System.Windows.Forms.TextBox cpoValorPreCalculoRegistro;
    private System.Windows.Forms.TabPage cpoTabAssinaturaMinuta;
    private System.Windows.Forms.Label lblDataAssinatura;
    private System.Windows.Forms.TextBox cpoDataAssinatura;
    private System.Windows.Forms.Label lblRepresentanteAssinatura;
    private System.Windows.Forms.TextBox cpoRepresentanteAssinatura;
    private System.Windows.Forms.Button btnRepresentanteAssinatura;
    private System.Windows.Forms.Label lblRepresentanteAssinaturaPF;
    private System.Windows.Forms.CheckBox cpoDemandaMinima;
    private System.Windows.Forms.Label lblDataEmissaoContratoBanco;
    private System.Windows.Forms.TextBox cpoDataEmissaoContratoBanco;
    /// <summary>
    /// The only tab page declared with two grids and no other field.
    /// </summary>
    private System.Windows.Forms.TabPage cpoTabAgendamentos;
    private System.Windows.Forms.LinkLabel lblAgendamentoMinuta;
    private System.Windows.Forms.ListView dgAgendamentoMinuta;
    private System.Windows.Forms.LinkLabel lblAssinaturaFormulario;
    private System.Windows.Forms.ListView dgAssinaturaFormulario;
    private System.Windows.Forms.TabPage cpoTabLiberacaoFinanceira;
    private System.Windows.Forms.Label lblResponsavelLiberacaoAlcada;
    private System.Windows.Forms.TextBox cpoResponsavelLiberacaoAlcada;
    private System.Windows.Forms.Button btnResponsavelLiberacaoAlcada;
    private System.Windows.Forms.Label lblResponsavelLiberacaoAlcadaPF;
    private System.Windows.Forms.Label lblPassivelRenegociacao;
    /// <summary>
    /// Drop-down for componPassivelRenegociacao, declared between the alçada responsible lookup and
    /// the renegotiation date.
    /// </summary>
    private System.Windows.Forms.ComboBox cpoPassivelRenegociacao;
    private System.Windows.Forms.Label lblDataRenegociacao;
    private System.Windows.Forms.TextBox cpoDataRenegociacao;
    private System.Windows.Forms.Label lblResponsavelRenegociacao;
    private System.Windows.Forms.TextBox cpoResponsavelRenegociacao;
    private System.Windows.Forms.Button btnResponsavelRenegociacao;
    private System.Windows.Forms.Label lblResponsavelRenegociacaoPF;
    private System.Windows.Forms.CheckBox cpoContratoAditivado;
    private System.Windows.Forms.CheckBox cpoDistratar;
    private System.Windows.Forms.CheckBox cpoEncaminharNovaAnalise;
    private System.Windows.Forms.TabPage cpoTabCEHOp;
    private System.Windows.Forms.Label lblDataEnvioCEHOP;
    private System.Windows.Forms.TextBox cpoDataEnvioCEHOP;
    private System.Windows.Forms.Label lblDataLiberacaoCEHOP;
    private System.Windows.Forms.TextBox cpoDataLiberacaoCEHOP;
    private System.Windows.Forms.TabPage cpoTabPortalCEF;
    private System.Windows.Forms.Label lblDataRegistroPortalCEF;
    private System.Windows.Forms.TextBox cpoDataRegistroPortalCEF;
    private System.Windows.Forms.Label lblDataAnaliseDefinitiva;
    private System.Windows.Forms.TextBox cpoDataAnaliseDefinitiva;
    private System.Windows.Forms.Label lblResultadoAnaliseDefinitiva;
    private System.Windows.Forms.ComboBox cpoResultadoAnaliseDefinitiva;
    private System.Windows.Forms.Label lblResponsavelAnaliseDefinitiva;
    private System.Windows.Forms.TextBox cpoResponsavelAnaliseDefinitiva;
    private System.Windows.Forms.Button btnResponsavelAnaliseDefinitiva;
    private System.Windows.Forms.Label lblResponsavelAnaliseDefinitivaPF;
    private System.Windows.Forms.TabPage cpoTabAssinaturaFormulario;
    private System.Windows.Forms.Label lblDataAssinaturaFormulario;
    private System.Windows.Forms.TextBox cpoDataAssinaturaFormulario;
    private System.Windows.Forms.Label lblHoraAssinaturaFormulario;
    private System.Windows.Forms.TextBox cpoHoraAssinaturaFormulario;
    /// <summary>
    /// FGTS page with two check boxes first, then two date label and text box pairs.
    /// </summary>
    private System.Windows.Forms.TabPage cpoTabAnaliseFGTS;
    private System.Windows.Forms.CheckBox cpoUtilizaFGTS;
    private System.Windows.Forms.CheckBox cpoDocumentacaoDisponivelFGTS;
    private System.Windows.Forms.Label lblDataDebitoFGTS;
    private System.Windows.Forms.TextBox cpoDataDebitoFGTS;
    private System.Windows.Forms.Label lblDataRessarcimentosFGTS;
    private System.Windows.Forms.TextBox cpoDataRessarcimentosFGTS;
    private System.Windows.Forms.TabPage cpoTabConferenciaDocumentacao;
    private System.Windows.Forms.Label lblResponsavelConferencia;
    private System.Windows.Forms.TextBox cpoResponsavelConferencia;
    private System.Windows.Forms.Button btnResponsavelConferencia;
    private System.Windows.Forms.Label lblResponsavelConferenciaPF;
    private System.Windows.Forms.Label lblDataConferencia;
    private System.Windows.Forms.TextBox cpoDataConferencia;
    private System.Windows.Forms.Label lblDocumentacaoConferida;
    /// <summary>
    /// Last control field, the text box of the last tab page declared.
    /// </summary>
    private System.Windows.Forms.TextBox cpoDocumentacaoConferida;
    #endregion
    #region Construtores

    /// <summary>
    /// The base constructor runs first, so the Thread property already returns the given context
    /// when the entry form is created below.
    /// </summary>
    public FrmMatriculaImobiliaria(BrabevexThreadContext thread) : base(thread) {
      // Made before InitializeComponent so the entry form exists while the designer layout is
      // built.
      componBrabevexFrm = new BrabevexEntryForm(Thread);
      // Builds the controls. The size on the next line is set afterwards, so it overrides whatever
      // size the designer layout gives the form. The cast picks Form.Size even if a base class
      // declares a Size member of its own.
      InitializeComponent();
      ((Form)this).Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      // Applied once InitializeComponent has created all controls, so the skin can reach each of
      // them.
      thread.Presentation.SetSkin(this);
      // Runs last, after the controls and skin are in place, so handlers are attached to the final
      // controls.
      ConfigureComponentHandler();
    }

    /// <summary>
    /// Destrutor
    /// </summary>
    public override void Dispose() {
      // The null check together with the reset below means a second Dispose call skips the entry
      // form instead of disposing it twice.
      if (componBrabevexFrm != null) {
        // Released before Dispose(true), so the entry form goes before the container and the child
        // controls are torn down.
        componBrabevexFrm.Dispose();
        // Clearing the reference also lets the entry form be collected while this form object is
        // still referenced.
        componBrabevexFrm = null;
      }
      // The standard disposing path releases the component container and the child controls of the
      // form.
      Dispose(true);
    }

    #endregion
  }
}
