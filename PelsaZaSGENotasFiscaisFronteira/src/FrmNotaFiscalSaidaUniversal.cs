/*
 * Declares the state of a partial data-entry form, derived from FrmBrabevexDataEntry, for a
 * universal outgoing invoice. Windows Forms controls are arranged as a root panel, a top-level
 * TabControl, its TabPages and two nested TabControls, with lookup fields as label, text box,
 * button and label. Alongside them sit Brabevex data components whose name suffixes match the
 * controls, plus grid components that each pair a BrabevexGrid with the column fields declared
 * next to it and a ListView of the same suffix. A few fields hold form-wide state: the new-invoice
 * flag, the accounting controller, the initial parameters, the order-ticket mode and the import
 * log table.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    using PelsaZa.SGE.ControleCl;
    using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Brabevex.Client;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;

    public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry
    {
        /// <summary>
        /// A compile-time constant that always evaluates to true. Changing it changes every use at
        /// compile time, not at run time.
        /// </summary>
        private const bool HABILITADO = true;
        /// <summary>
        /// Also a compile-time constant that is always true, so no code can toggle it per field
        /// while the form is running.
        /// </summary>
        private const bool OBRIGATORIO = true;
        /// <summary>
        /// A single BrabevexAction held by the form. No initializer is given, so its value depends
        /// on code in the class that assigns it.
        /// </summary>
        private BrabevexAction brabevexAction;
        /// <summary>
        /// The designer-style container for components. Each Brabevex component declared below lives
        /// next to the Windows Forms control it is shown in.
        /// </summary>
        private IContainer components;

        #region Panel and Grid Items
        /// <summary>
        /// The cpo, lbl and btn fields are plain Windows Forms controls. The compon fields further
        /// down are the Brabevex components that carry the invoice data for them.
        /// </summary>
        private Panel cpoBrabevexRoot;
        /// <summary>
        /// The root TabControl, declared right after the root panel. The TabPage fields below are
        /// each followed by the controls declared for that page, though declaration order does not
        /// set the page order at run time.
        /// </summary>
        private TabControl cpoTabs;
        /// <summary>
        /// The first header page. The number, series, dates, lookups, totals and fiscal status
        /// controls are declared after it, as is the nested sub-tab control for the invoice
        /// variants.
        /// </summary>
        private TabPage cpoTabCabecalho1;
        
        private Label lblNumero;
        /// <summary>
        /// A plain TextBox whose data counterpart by name, componNumero, is a BrabevexNum. The
        /// number is typed as text here but held by a numeric component.
        /// </summary>
        private TextBox cpoNumero;
        private Label lblSerie;
        /// <summary>
        /// A ComboBox rather than a lookup group, which matches componSerie being a
        /// BrabevexAppObject choice list instead of a BrabevexUserObject reference.
        /// </summary>
        private ComboBox cpoSerie;
        private Label lblDataEmissao;
        /// <summary>
        /// The emission, exit and billing date fields are all TextBox controls, while their
        /// counterparts componDataEmissao, componDataSaida and componDataFaturamento are
        /// BrabevexDate components.
        /// </summary>
        private TextBox cpoDataEmissao;
        private Label lblDataSaida;
        private TextBox cpoDataSaida;
        private Label lblHoraSaida;
        /// <summary>
        /// Like the date fields around it, the hour is entered in a plain TextBox; no time picker
        /// or masked control is declared for it.
        /// </summary>
        private TextBox cpoHoraSaida;
        private Label lblDataFaturamento;
        private TextBox cpoDataFaturamento;

        /// <summary>
        /// A lookup field is declared as a group of four: the label, the code text box, a search
        /// button, and a PF label beside the button.
        /// </summary>
        private Label lblTipoOperacaoNota;
        /// <summary>
        /// This is the first lookup group on the header page. Its data counterpart,
        /// componTipoOperacaoNota, is a BrabevexUserObject, the type used for references to other
        /// records.
        /// </summary>
        private TextBox cpoTipoOperacaoNota;
        private Button btnTipoOperacaoNota;
        private Label lblTipoOperacaoNotaPF;

        private Label lblModeloDocumento;
        /// <summary>
        /// The second lookup group; componModeloDocumento is a BrabevexUserObject, so the model is
        /// stored as a reference and not as a choice from a fixed list.
        /// </summary>
        private TextBox cpoModeloDocumento;
        private Button btnModeloDocumento;
        private Label lblModeloDocumentoPF;

        private Label lblFinalidadeEmissao;
        /// <summary>
        /// A ComboBox paired by name with componFinalidadeEmissao, a BrabevexAppObject, so the
        /// purpose of emission is picked from a fixed list.
        /// </summary>
        private ComboBox cpoFinalidadeEmissao;

        /// <summary>
        /// The sale, return, transfer and shipment sub-tabs hold the header fields that belong to
        /// each kind of outgoing invoice.
        /// </summary>
        private TabControl cpoTabsSubAbasCabecalho;
        /// <summary>
        /// The sale sub-tab. Two panels, cpoPainelVendaEsquerda and cpoPainelVendaDireita, are
        /// declared after it; the agent lookup follows the first panel and the orders list follows
        /// the second.
        /// </summary>
        private TabPage cpoSubTabVenda;
        private Panel cpoPainelVendaEsquerda;
        private Label lblAgenteComercialNota;
        private TextBox cpoAgenteComercialNota;
        private Button btnAgenteComercialNota;
        private Label lblAgenteComercialNotaPF;

        private Panel cpoPainelVendaDireita;
        /// <summary>
        /// Grid captions are LinkLabel controls, not Label like the field captions. Every ListView
        /// in this class is declared directly after such a LinkLabel.
        /// </summary>
        private LinkLabel lblPedidos;
        /// <summary>
        /// A ListView with the dg prefix. Its data side is componDgPedidos together with three
        /// column fields, two user-object columns and one auto-number column.
        /// </summary>
        private ListView dgPedidos;
        
        //devolucão
        private TabPage cpoSubTabDevolucao;
        private Label lblNotaFiscalEntradaNota;
        /// <summary>
        /// The code box of the incoming-invoice lookup on the return sub-tab;
        /// componNotaFiscalEntradaNota is a BrabevexUserObject reference.
        /// </summary>
        private TextBox cpoNotaFiscalEntradaNota;
        private Button btnNotaFiscalEntradaNota;
        private Label lblNotaFiscalEntradaNotaPF;
        private Label lblFornecedorNFE;
        /// <summary>
        /// A second lookup group on the same sub-tab, paired by name with componFornecedorNFE, also
        /// a BrabevexUserObject.
        /// </summary>
        private TextBox cpoFornecedorNFE;
        private Button btnFornecedorNFE;
        private Label lblFornecedorNFEPF;
        
        /// <summary>
        /// The transfer sub-tab holds two lookup groups, EmpresaDestino and AlmoxarifadoDestino.
        /// Both counterparts are BrabevexUserObject components.
        /// </summary>
        private TabPage cpoSubTabTransferencia;
        private Label lblEmpresaDestino;
        private TextBox cpoEmpresaDestino;
        private Button btnEmpresaDestino;
        private Label lblEmpresaDestinoPF;
        private Label lblAlmoxarifadoDestino;
        private TextBox cpoAlmoxarifadoDestino;
        private Button btnAlmoxarifadoDestino;
        private Label lblAlmoxarifadoDestinoPF;

        /// <summary>
        /// The shipment sub-tab. Its NotaMae group pairs with componNotaMae, a BrabevexUserObject,
        /// so the related invoice is chosen as a record reference.
        /// </summary>
        private TabPage cpoSubTabRemessa;
        private Label lblNotaMae;
        private TextBox cpoNotaMae;
        private Button btnNotaMae;
        private Label lblNotaMaePF;
        private Label lblClienteNota;
        /// <summary>
        /// The client lookup code box, matching componClienteNota, a BrabevexUserObject.
        /// </summary>
        private TextBox cpoClienteNota;
        private Button btnClienteNota;
        private Label lblClienteNotaPF;

        private Label lblNatureza;
        /// <summary>
        /// The Natureza lookup, paired with componNatureza, a BrabevexUserObject.
        /// </summary>
        private TextBox cpoNatureza;
        private Button btnNatureza;
        private Label lblNaturezaPF;

        private Label lblCfopNota;
        /// <summary>
        /// The CFOP lookup code box. A separate description text box follows the lookup group.
        /// </summary>
        private TextBox cpoCfopNota;
        private Button btnCfopNota;
        private Label lblCfopNotaPF;
        private Label lblDescricaoCFOP;
        /// <summary>
        /// Its counterpart componDescricaoCFOP is a BrabevexText, not a reference, so the
        /// description is held as free text beside the referenced CFOP.
        /// </summary>
        private TextBox cpoDescricaoCFOP;

        private Label lblCondicaoPagamentoNota;
        /// <summary>
        /// The payment-condition lookup, matching componCondicaoPagamentoNota, a
        /// BrabevexUserObject; the payment-method group after it follows the same pattern.
        /// </summary>
        private TextBox cpoCondicaoPagamentoNota;
        private Button btnCondicaoPagamentoNota;
        private Label lblCondicaoPagamentoNotaPF;

        private Label lblMeioPagamentoNota;
        private TextBox cpoMeioPagamentoNota;
        private Button btnMeioPagamentoNota;
        private Label lblMeioPagamentoNotaPF;


        private Label lblValorTotalNota;
        /// <summary>
        /// The invoice, ICMS and IPI totals, each a TextBox whose same-suffix component is a
        /// BrabevexNum. None of these declarations computes one total from another.
        /// </summary>
        private TextBox cpoValorTotalNota;
        private Label lblValorTotalICMS;
        private TextBox cpoValorTotalICMS;
        private Label lblValorTotalIPI;
        private TextBox cpoValorTotalIPI;

        private Label lblValorTotalISS;
        /// <summary>
        /// The ISS, PIS and COFINS totals follow the same TextBox and BrabevexNum pattern. Their
        /// base-of-calculation components for PIS and COFINS have no control with the same suffix
        /// among those above.
        /// </summary>
        private TextBox cpoValorTotalISS;
        private Label lblValorTotalPIS;
        private TextBox cpoValorTotalPIS;
        private Label lblValorTotalCOFINS;
        private TextBox cpoValorTotalCOFINS;

        private Label lblSituacaoFiscal;
        /// <summary>
        /// A ComboBox matching componSituacaoFiscal, a BrabevexAppObject choice list.
        /// </summary>
        private ComboBox cpoSituacaoFiscal;
        /// <summary>
        /// A CheckBox paired with componCancelada, a BrabevexBoolean. componMotivoCancelamento and
        /// componResponsavelCancelamento have no control with the same suffix among those declared.
        /// </summary>
        private CheckBox cpoCancelada;

        /// <summary>
        /// The second header page. The freight group, the other-values group, the ICMS ST group and
        /// the interstate ICMS group are declared after it, in that order.
        /// </summary>
        private TabPage cpoTabCabecalho2;
        /// <summary>
        /// A GroupBox. The carrier, vehicle, freight tax, volume and delivery address controls are
        /// declared after it.
        /// </summary>
        private GroupBox cpoFrete;
        private Label lblTransportadorNota;
        private TextBox cpoTransportadorNota;
        private Button btnTransportadorNota;
        private Label lblTransportadorNotaPF;
        private Label lblTransportadorNome;
        /// <summary>
        /// A TextBox next to the carrier lookup; componTransportadorNome is a BrabevexText, so the
        /// name is stored as text apart from the carrier reference.
        /// </summary>
        private TextBox cpoTransportadorNome;
        private Label lblPlaca;
        private TextBox cpoPlaca;
        private Label lblUFPlacaTransportador;
        /// <summary>
        /// The plate state is free text here: componUFPlacaTransportador is a BrabevexText, while
        /// the boarding state on the export tab uses a BrabevexUserObject lookup.
        /// </summary>
        private TextBox cpoUFPlacaTransportador;
        
        private Label lblMunicipioPlaca;
        /// <summary>
        /// The plate municipality lookup, matching componMunicipioPlaca, a BrabevexUserObject.
        /// </summary>
        private TextBox cpoMunicipioPlaca;
        private Button btnMunicipioPlaca;
        private Label lblMunicipioPlacaPF;
        
        private Label lblMotoristaTransporte;
        private TextBox cpoMotoristaTransporte;
        private Button btnMotoristaTransporte;
        private Label lblMotoristaTransportePF;
        
        private Label lblTipoEquipamentoTransporte;
        /// <summary>
        /// The equipment type lookup. Like the driver lookup before it, its counterpart is a
        /// BrabevexUserObject.
        /// </summary>
        private TextBox cpoTipoEquipamentoTransporte;
        private Button btnTipoEquipamentoTransporte;
        private Label lblTipoEquipamentoTransportePF;

        private Label lblResponsavelFrete;
        /// <summary>
        /// A ComboBox for the freight responsible party, matching componResponsavelFrete, a
        /// BrabevexAppObject choice list.
        /// </summary>
        private ComboBox cpoResponsavelFrete;
        private Label lblValorFrete;
        private TextBox cpoValorFrete;
        private Label lblBaseCalculoICMSFrete;
        private TextBox cpoBaseCalculoICMSFrete;
        private Label lblAliquotaICMSFrete;
        private TextBox cpoAliquotaICMSFrete;
        private Label lblValorICMSFrete;
        private TextBox cpoValorICMSFrete;

        private Label lblMarca;
        private TextBox cpoMarca;
        private Label lblPesoBruto;
        /// <summary>
        /// The gross and net weights are TextBox controls whose counterparts componPesoBruto and
        /// componPesoLiquido are BrabevexNum components.
        /// </summary>
        private TextBox cpoPesoBruto;
        private Label lblPesoLiquido;
        private TextBox cpoPesoLiquido;
        private Label lblQuantidadeVolumes;
        private TextBox cpoQuantidadeVolumes;
        private Label lblNumeroVolumes;
        private TextBox cpoNumeroVolumes;
        private Label lblEspecie;
        private TextBox cpoEspecie;

        private Label lblEnderecoEntrega;
        /// <summary>
        /// The delivery address lookup; componEnderecoEntrega is a BrabevexUserObject, so the
        /// address is a reference and not free text.
        /// </summary>
        private TextBox cpoEnderecoEntrega;
        private Button btnEnderecoEntrega;
        private Label lblEnderecoEntregaPF;

        private Label lblFreteValorST;
        /// <summary>
        /// The freight ST fields repeat the freight ICMS pattern: value, base and tax value as
        /// BrabevexNum, and the rate as BrabevexPercent.
        /// </summary>
        private TextBox cpoFreteValorST;
        private Label lblFreteBaseCalculoICMSST;
        private TextBox cpoFreteBaseCalculoICMSST;
        private Label lblFreteAliquotaICMSST;
        private TextBox cpoFreteAliquotaICMSST;
        private Label lblFreteValorICMSST;
        private TextBox cpoFreteValorICMSST;

        /// <summary>
        /// A GroupBox. It is followed by the customer purchase order text, four value fields and
        /// the business area lookup.
        /// </summary>
        private GroupBox cpoGrupoCabecalho2Outros;
        private Label lblOrdemCompraCliente;
        private TextBox cpoOrdemCompraCliente;

        private Label lblValorTotalDescontoComercial;
        /// <summary>
        /// The discount, expenses, insurance and packaging values are each a BrabevexNum component
        /// behind a TextBox.
        /// </summary>
        private TextBox cpoValorTotalDescontoComercial;
        private Label lblDespesas;
        private TextBox cpoDespesas;
        private Label lblValorSeguro;
        private TextBox cpoValorSeguro;
        private Label lblValorEmbalagem;
        private TextBox cpoValorEmbalagem;

        private Label lblAreaNegocioNota;
        /// <summary>
        /// The business area lookup, paired with componAreaNegocioNota, a BrabevexUserObject.
        /// </summary>
        private TextBox cpoAreaNegocioNota;
        private Button btnAreaNegocioNota;
        private Label lblAreaNegocioNotaPF;

        /// <summary>
        /// A GroupBox holding three TextBox fields, for the substitution base, the substitution
        /// ICMS value and the ICMS relief total, all backed by BrabevexNum.
        /// </summary>
        private GroupBox cpoGrupoICMSST;
        private Label lblBaseCalculoSubstituicao;
        private TextBox cpoBaseCalculoSubstituicao;
        private Label lblValorICMSSubstituicao;
        private TextBox cpoValorICMSSubstituicao;
        private Label lblValorTotalICMSDesoneracao;
        private TextBox cpoValorTotalICMSDesoneracao;

        /// <summary>
        /// A GroupBox with three interstate totals, for FCP destination, ICMS destination and ICMS
        /// sender, each a BrabevexNum.
        /// </summary>
        private GroupBox cpoGrupoICMSInterestadual;
        private Label lblValorTotalFcpDestino;
        private TextBox cpoValorTotalFcpDestino;
        private Label lblValorTotalIcmsDestino;
        private TextBox cpoValorTotalIcmsDestino;
        private Label lblValorTotalIcmsRemetente;
        private TextBox cpoValorTotalIcmsRemetente;

        /// <summary>
        /// The product page. Its grid component, componDgProdutos, has thirteen column fields
        /// declared before it.
        /// </summary>
        private TabPage cpoTabProduto;
        private LinkLabel lblProdutos;
        /// <summary>
        /// The product ListView. Its columns mix text, numeric, percent, date and user-object
        /// types, with the ICMS and IPI rates as BrabevexPercentColumn.
        /// </summary>
        private ListView dgProdutos;
        
        /// <summary>
        /// The service page. It holds a municipality lookup, an execution date and a services grid
        /// whose component has seven column fields.
        /// </summary>
        private TabPage cpoTabServico;
        private Label lblMunicipioPrestacaoServico;
        private TextBox cpoMunicipioPrestacaoServico;
        private Button btnMunicipioPrestacaoServico;
        private Label lblMunicipioPrestacaoServicoPF;
        private Label lblDataExecucaoServico;
        private TextBox cpoDataExecucaoServico;
        private LinkLabel lblServicos;
        private ListView dgServicos;

        private TabPage cpoTabObservacoes;
        /// <summary>
        /// The general observation lookup. componObservacaoGeralNota is a BrabevexUserObject, while
        /// componObservacoes after it is plain BrabevexText.
        /// </summary>
        private Label lblObservacaoGeralNota;
        private TextBox cpoObservacaoGeralNota;
        private Button btnObservacaoGeralNota;
        private Label lblObservacaoGeralNotaPF;
        private Label lblObservacoes;
        private TextBox cpoObservacoes;
        private Label lblObservacao2;
        /// <summary>
        /// A second observation field that is a lookup group; componObservacao2 is a
        /// BrabevexUserObject, unlike the free-text observation fields around it.
        /// </summary>
        private TextBox cpoObservacao2;
        private Button btnObservacao2;
        private Label lblObservacao2PF;

        private Label lblObservacaoNotasFilhas;
        /// <summary>
        /// A TextBox matching componObservacaoNotasFilhas, a BrabevexText.
        /// </summary>
        private TextBox cpoObservacaoNotasFilhas;
        
        /// <summary>
        /// The ticket page, holding only a caption and a grid. Its component has an auto-number
        /// column and two user-object columns.
        /// </summary>
        private TabPage cpoTabTicket;
        private LinkLabel lblListaTickets;
        private ListView dgListaTickets;

        /// <summary>
        /// The withheld tax page. Its grid component has seven columns, two of them
        /// BrabevexPercentColumn and two BrabevexNumColumn.
        /// </summary>
        private TabPage cpoTabImpostoRetido;
        private LinkLabel lblImpostos;
        private ListView dgImpostos;

        private TabPage cpoTabDadosTransporte;
        /// <summary>
        /// A nested TabControl inside the transport data page. Six sub-pages are declared after it.
        /// </summary>
        private TabControl cpoTabsDadosTransporte;
        private TabPage cpoTabSubDadosTransporte;
        /// <summary>
        /// The first of five party lookups on this sub-page, for Remetente, Destinatario,
        /// Redespacho, ExpedidorCarga and RecebedorCarga. All five counterparts are
        /// BrabevexUserObject.
        /// </summary>
        private Label lblRemetente;
        private TextBox cpoRemetente;
        private Button btnRemetente;
        private Label lblRemetentePF;
        private Label lblDestinatario;
        private TextBox cpoDestinatario;
        private Button btnDestinatario;
        private Label lblDestinatarioPF;
        private Label lblRedespacho;
        private TextBox cpoRedespacho;
        private Button btnRedespacho;
        private Label lblRedespachoPF;
        private Label lblExpedidorCarga;
        private TextBox cpoExpedidorCarga;
        private Button btnExpedidorCarga;
        private Label lblExpedidorCargaPF;
        private Label lblRecebedorCarga;
        private TextBox cpoRecebedorCarga;
        private Button btnRecebedorCarga;
        private Label lblRecebedorCargaPF;
        private Label lblNaturezaCarga;
        private TextBox cpoNaturezaCarga;
        private Label lblTipoServicoTransporteNota;
        /// <summary>
        /// A ComboBox matching componTipoServicoTransporteNota, a BrabevexAppObject. The payment
        /// form ComboBox after it follows the same pairing.
        /// </summary>
        private ComboBox cpoTipoServicoTransporteNota;
        private Label lblFormaPagamento;
        private ComboBox cpoFormaPagamento;
        private Label lblColeta;
        /// <summary>
        /// The Coleta, Entrega and LocalEntrega lookups follow the same four-control pattern as the
        /// party lookups above.
        /// </summary>
        private TextBox cpoColeta;
        private Button btnColeta;
        private Label lblColetaPF;
        private Label lblEntrega;
        private TextBox cpoEntrega;
        private Button btnEntrega;
        private Label lblEntregaPF;
        private Label lblLocalEntrega;
        private TextBox cpoLocalEntrega;
        private Button btnLocalEntrega;
        private Label lblLocalEntregaPF;
        /// <summary>
        /// These two CheckBox controls match the BrabevexBoolean components
        /// componRedespachoFretePago and componCosignatarioFretePago.
        /// </summary>
        private CheckBox cpoRedespachoFretePago;
        private CheckBox cpoCosignatarioFretePago;

        private TabPage cpoTabSubDadosTransporteFinsOpCom;
        private Label lblCaracteristicaAdicionalTranspo;
        private TextBox cpoCaracteristicaAdicionalTranspo;
        private Label lblCaracteristicaAdicionalServico;
        private TextBox cpoCaracteristicaAdicionalServico;
        /// <summary>
        /// A GroupBox for the scheduled delivery. Each of the date and hour pairs has a ComboBox
        /// type selector backed by a BrabevexAppObject, followed by start and end fields.
        /// </summary>
        private GroupBox cpoGrupoProgramacaoEntrega;
        private Label lblTipoDataProgramadaEntrega;
        private ComboBox cpoTipoDataProgramadaEntrega;
        private Label lblDataProgramadaEntrega;
        /// <summary>
        /// The start and end dates are TextBox controls backed by BrabevexDate components.
        /// </summary>
        private TextBox cpoDataProgramadaEntrega;
        private Label lblDataFinalProgramadaEntrega;
        private TextBox cpoDataFinalProgramadaEntrega;
        private Label lblTipoHoraProgramadaEntrega;
        private ComboBox cpoTipoHoraProgramadaEntrega;
        private Label lblHoraProgramadaEntrega;
        private TextBox cpoHoraProgramadaEntrega;
        private Label lblHoraFinalProgramadaEntrega;
        private TextBox cpoHoraFinalProgramadaEntrega;
        private Label lblMunicipioOrigemCalculoFrete;
        /// <summary>
        /// The freight calculation origin and destination municipalities are two lookup groups with
        /// BrabevexUserObject counterparts.
        /// </summary>
        private TextBox cpoMunicipioOrigemCalculoFrete;
        private Button btnMunicipioOrigemCalculoFrete;
        private Label lblMunicipioOrigemCalculoFretePF;
        private Label lblMunicipioDestinoCalculoFrete;
        private TextBox cpoMunicipioDestinoCalculoFrete;
        private Button btnMunicipioDestinoCalculoFrete;
        private Label lblMunicipioDestinoCalculoFretePF;
        private Label lblObservacaoCTe;
        /// <summary>
        /// A TextBox matching componObservacaoCTe, a BrabevexText.
        /// </summary>
        private TextBox cpoObservacaoCTe;

        private TabPage cpoTabSubDadosTransporteFluxo;
        private Label lblCodigoOrigemTransporte;
        /// <summary>
        /// A TextBox whose counterpart componCodigoOrigemTransporte is a BrabevexText. The waypoint
        /// and vehicle grids are declared after it on the same sub-page.
        /// </summary>
        private TextBox cpoCodigoOrigemTransporte;
        private LinkLabel lblPontosPassagem;
        private ListView dgPontosPassagem;
        private LinkLabel lblVeiculos;
        private ListView dgVeiculos;

        /// <summary>
        /// A sub-page with the predominant product lookup, a text field for other characteristics,
        /// and the source documents grid.
        /// </summary>
        private TabPage cpoTabSubDadosTransporteDocOriginar;
        private Label lblProdutoPredominanteTransporte;
        private TextBox cpoProdutoPredominanteTransporte;
        private Button btnProdutoPredominanteTransporte;
        private Label lblProdutoPredominanteTransportePF;
        private Label lblOutrasCaracteristicasCarga;
        private TextBox cpoOutrasCaracteristicasCarga;
        private LinkLabel lblDocumentosOriginarios;
        private ListView dgDocumentosOriginarios;

        private TabPage cpoTabSubDadosTransporteSeguroModal;
        /// <summary>
        /// The first of three GroupBox controls on this sub-page; the withdrawal and insurance
        /// groups follow. Only this group holds text, date and check box fields.
        /// </summary>
        private GroupBox cpoGrupoModalRodoviario;
        private Label lblRNTRC;
        private TextBox cpoRNTRC;
        private Label lblDataPrevistaEntregaTransporte;
        private TextBox cpoDataPrevistaEntregaTransporte;
        private Label lblCTRB;
        private TextBox cpoCTRB;
        private Label lblSerieCTRB;
        private TextBox cpoSerieCTRB;
        /// <summary>
        /// A CheckBox matching componLotacao, a BrabevexBoolean.
        /// </summary>
        private CheckBox cpoLotacao;
        private GroupBox cpoGrupoRetirada;
        /// <summary>
        /// A CheckBox backed by componRetirada, a BrabevexBoolean, followed by a free-text details
        /// field backed by BrabevexText.
        /// </summary>
        private CheckBox cpoRetirada;
        private Label lblDetalhesRetirada;
        private TextBox cpoDetalhesRetirada;
        private GroupBox cpoGrupoSeguro;
        private LinkLabel lblSegurosCarga;
        private ListView dgSegurosCarga;

        /// <summary>
        /// A sub-page with four values, for despacho, outros, pedagio and SECCAT, each a
        /// BrabevexNum behind a TextBox.
        /// </summary>
        private TabPage cpoTabSubDadosTransporteModelo08;
        private Label lblValorDespacho;
        private TextBox cpoValorDespacho;
        private Label lblValorOutros;
        private TextBox cpoValorOutros;
        private Label lblValorPedagio;
        private TextBox cpoValorPedagio;
        private Label lblValorSECCAT;
        private TextBox cpoValorSECCAT;

        /// <summary>
        /// A page with two reference grids, one for NFS and one for NFE, each described by an
        /// auto-number column and two user-object columns.
        /// </summary>
        private TabPage cpoTabNotaFiscalReferencia;
        private LinkLabel lblNFSReferenciadas;
        private ListView dgNFSReferenciadas;
        private LinkLabel lblNFEReferenciadas;
        private ListView dgNFEReferenciadas;
        
        private TabPage cpoTabLancamentoContabil;
        /// <summary>
        /// A Button placed before the pre-entry grid on the accounting page.
        /// </summary>
        private Button btnGerarPLC;
        private LinkLabel lblPreLancamentosContabeis;
        private ListView dgPreLancamentosContabeis;

        /// <summary>
        /// The apportionment page. Six Label fields for totals are followed by a Button and the
        /// apportionment grid.
        /// </summary>
        private TabPage cpoTabApuracaoResultados;
        /// <summary>
        /// These six fields are declared as Label, even though they use the btn prefix.
        /// </summary>
        private Label btnTotalDocumento;
        private Label btnValorTotalDocumento;
        private Label btnTotalLancado;
        private Label btnValorTotalLancado;
        private Label btnPendente;
        private Label btnValorTotalPendente;
        /// <summary>
        /// Unlike the six Label fields before it, this is an actual Button.
        /// </summary>
        private Button btnGerarPLAR;
        private LinkLabel lblApuracao;
        private ListView dgApuracao;
        
        private TabPage cpoTabExportacao;
        private Label lblEmbarqueUF;
        /// <summary>
        /// The boarding state lookup. componEmbarqueUF is a BrabevexUserObject, while the boarding
        /// place after it is plain BrabevexText.
        /// </summary>
        private TextBox cpoEmbarqueUF;
        private Button btnEmbarqueUF;
        private Label lblEmbarqueUFPF;
        private Label lblEmbarqueLocal;
        private TextBox cpoEmbarqueLocal;
        private Label lblLoteExportacaoNota;
        private TextBox cpoLoteExportacaoNota;
        /// <summary>
        /// The export lot lookup, matching componLoteExportacaoNota, a BrabevexUserObject.
        /// </summary>
        private Button btnLoteExportacaoNota;
        private Label lblLoteExportacaoNotaPF;
        private Label lblRegistroExportacao;
        private TextBox cpoRegistroExportacao;
        private Label lblDeclaracaoExportacao;
        private TextBox cpoDeclaracaoExportacao;      
        private Label lblAtoConcessiorioDrawback;
        private TextBox cpoAtoConcessiorioDrawback;
        private Label lblNaturezaExportacao;
        /// <summary>
        /// A ComboBox matching componNaturezaExportacao, a BrabevexAppObject; the other export
        /// fields on this page are text.
        /// </summary>
        private ComboBox cpoNaturezaExportacao;
        private Label lblChaveAcessoNFeExportIndireta;
        private TextBox cpoChaveAcessoNFeExportIndireta;

        /// <summary>
        /// The contractor page. A lookup, six numeric fields, a date and two further lookups, for
        /// the account and result center, are declared after it.
        /// </summary>
        private TabPage cpoTabControleEmpreiteiros;
        private Label lblEmpreiteiro;
        private TextBox cpoEmpreiteiro;
        private Button btnEmpreiteiro;
        private Label lblEmpreiteiroPF;
        private Label lblEmpreiteiroVolumeDescarregado;
        private TextBox cpoEmpreiteiroVolumeDescarregado;
        private Label lblEmpreiteiroValorUnitarioVolume;
        private TextBox cpoEmpreiteiroValorUnitarioVolume;
        private Label lblEmpreiteiroPesoDescarregado;
        private TextBox cpoEmpreiteiroPesoDescarregado;
        private Label lblEmpreiteiroValorUnitarioPeso;
        private TextBox cpoEmpreiteiroValorUnitarioPeso;
        private Label lblEmpreiteiroValorTotal;
        /// <summary>
        /// Declared as a BrabevexNum like the volume, weight and unit-value fields before it; these
        /// declarations hold no formula that links them.
        /// </summary>
        private TextBox cpoEmpreiteiroValorTotal;
        private Label lblEmpreiteiroValorCTRC;
        private TextBox cpoEmpreiteiroValorCTRC;
        private Label lblEmpreiteiroData;
        private TextBox cpoEmpreiteiroData;
        private Label lblEmpreiteiroContaApuracao;
        private TextBox cpoEmpreiteiroContaApuracao;
        private Button btnEmpreiteiroContaApuracao;
        private Label lblEmpreiteiroContaApuracaoPF;
        private Label lblEmpreiteiroCentroResultado;
        private TextBox cpoEmpreiteiroCentroResultado;
        private Button btnEmpreiteiroCentroResultado;
        private Label lblEmpreiteiroCentroResultadoPF;

        /// <summary>
        /// The page with a single lookup group, for Romaneio, matching componRomaneio, a
        /// BrabevexUserObject.
        /// </summary>
        private TabPage cpoTabSilvicultura;
        private Label lblRomaneio;
        private TextBox cpoRomaneio;
        private Button btnRomaneio;
        private Label lblRomaneioPF;

        /// <summary>
        /// The drawback page, holding only a caption and a grid whose component has four columns.
        /// </summary>
        private TabPage cpoTabDrawback;
        private LinkLabel lblProcessosReferenciadosDrawback;
        private ListView dgProcessosReferenciadosDrawback;

        private TabPage cpoTabAlternativa;
        /// <summary>
        /// A page with the access key text, a check box and the ICMS calculation base. Of the three
        /// base-of-calculation components, only componBaseCalculoICMS has a control with the same
        /// suffix.
        /// </summary>
        private Label lblChaveAcessoNFe;
        private TextBox cpoChaveAcessoNFe;
        /// <summary>
        /// A CheckBox matching componAlteracaoAfetaContasReceber, a BrabevexBoolean.
        /// </summary>
        private CheckBox cpoAlteracaoAfetaContasReceber;
        private Label lblBaseCalculoICMS;
        private TextBox cpoBaseCalculoICMS;
        #endregion Panel and Grid Items

        #region Criação dos Componentes
        /// <summary>
        /// Scalar invoice fields use a BrabevexUserObject for references to other records,
        /// BrabevexAppObject for fixed choice lists, BrabevexNum for amounts and BrabevexDate for dates.
        /// </summary>
        private BrabevexUserObject componEmpresaNota;
        /// <summary>
        /// componEmpresaNota above and this BrabevexAutoNum have no control with the same suffix
        /// among those declared.
        /// </summary>
        private BrabevexAutoNum componAutoId;
        private BrabevexNum componNumero;
        private BrabevexAppObject componSerie;
        private BrabevexDate componDataEmissao;
        private BrabevexDate componDataSaida;
        /// <summary>
        /// The exit time is kept in a numeric component, not a date component.
        /// </summary>
        private BrabevexNum componHoraSaida;
        private BrabevexDate componDataFaturamento;
        private BrabevexUserObject componTipoOperacaoNota;
        private BrabevexUserObject componModeloDocumento;
        private BrabevexAppObject componFinalidadeEmissao;

        private BrabevexUserObject componAgenteComercialNota;
        /// <summary>
        /// The grid's columns are declared just before their BrabevexGrid, so each column and its grid
        /// stay together.
        /// </summary>
        private BrabevexUserObjectColumn componDgPedidosNFS;
        /// <summary>
        /// The first of three column fields for componDgPedidos. Here the auto-number column is
        /// declared last; in most other grids it comes first.
        /// </summary>
        private BrabevexUserObjectColumn componDgPedidosPedidoFaturado;
        private BrabevexAutoNumColumn componDgPedidosAutoID;
        private BrabevexGrid componDgPedidos;

        //Devolucão
        private BrabevexUserObject componNotaFiscalEntradaNota;
        private BrabevexUserObject componFornecedorNFE;
        
        //Transferência
        private BrabevexUserObject componEmpresaDestino;
        private BrabevexUserObject componAlmoxarifadoDestino;

        //Remessa
        private BrabevexUserObject componNotaMae;

        private BrabevexUserObject componClienteNota;

        private BrabevexUserObject componNatureza;

        private BrabevexUserObject componCfopNota;
        private BrabevexText componDescricaoCFOP;

        private BrabevexUserObject componCondicaoPagamentoNota;

        private BrabevexUserObject componMeioPagamentoNota;
        private BrabevexNum componValorTotalNota;
        private BrabevexNum componValorTotalICMS;
        private BrabevexNum componValorTotalIPI;
        private BrabevexNum componValorTotalISS;
        /// <summary>
        /// A numeric component between the totals. No control with the same suffix is declared, and
        /// the same holds for componComissaoCoordenador.
        /// </summary>
        private BrabevexNum componComissaoAgenteComercial;
        private BrabevexNum componValorTotalPIS;
        private BrabevexNum componValorTotalCOFINS;
        private BrabevexNum componComissaoCoordenador;

        private BrabevexAppObject componSituacaoFiscal;
        private BrabevexBoolean componCancelada;

        private BrabevexUserObject componTransportadorNota;
        private BrabevexText componTransportadorNome;
        private BrabevexText componPlaca;
        private BrabevexText componUFPlacaTransportador;
        private BrabevexUserObject componMunicipioPlaca;
        private BrabevexUserObject componMotoristaTransporte;

        private BrabevexUserObject componTipoEquipamentoTransporte;
        /// <summary>
        /// A BrabevexAppObject behind the cpoResponsavelFrete ComboBox.
        /// </summary>
        private BrabevexAppObject componResponsavelFrete;
        private BrabevexNum componValorFrete;
        private BrabevexNum componBaseCalculoICMSFrete;
        /// <summary>
        /// Rates use BrabevexPercent, while bases and values use BrabevexNum.
        /// </summary>
        private BrabevexPercent componAliquotaICMSFrete;
        private BrabevexNum componValorICMSFrete;
        private BrabevexText componMarca;
        private BrabevexNum componPesoBruto;
        private BrabevexNum componPesoLiquido;
        /// <summary>
        /// The volume quantity and volume numbering are text components, so they are not limited to
        /// numbers.
        /// </summary>
        private BrabevexText componQuantidadeVolumes;
        private BrabevexText componNumeroVolumes;
        private BrabevexText componEspecie;

        private BrabevexUserObject componEnderecoEntrega;
        private BrabevexNum componFreteValorST;
        private BrabevexNum componFreteBaseCalculoICMSST;
        private BrabevexPercent componFreteAliquotaICMSST;
        private BrabevexNum componFreteValorICMSST;
        private BrabevexText componOrdemCompraCliente;
        private BrabevexNum componValorTotalDescontoComercial;
        private BrabevexNum componDespesas;
        private BrabevexNum componValorSeguro;
        private BrabevexNum componValorEmbalagem;

        private BrabevexUserObject componAreaNegocioNota;
        private BrabevexNum componBaseCalculoSubstituicao;
        private BrabevexNum componValorICMSSubstituicao;
        private BrabevexNum componValorTotalICMSDesoneracao;

        private BrabevexNum componValorTotalFcpDestino;
        private BrabevexNum componValorTotalIcmsDestino;
        private BrabevexNum componValorTotalIcmsRemetente;

        /// <summary>
        /// Every grid in this class has exactly one BrabevexAutoNumColumn. In componDgProdutos it
        /// is the first of the thirteen columns.
        /// </summary>
        private BrabevexAutoNumColumn componDgProdutosAutoID;
        private BrabevexTextColumn componDgProdutosDescricaoMaterial;
        private BrabevexNumColumn componDgProdutosQuantidade;
        private BrabevexUserObjectColumn componDgProdutosUnidadeItem;
        private BrabevexNumColumn componDgProdutosValorUnitario;
        private BrabevexNumColumn componDgProdutosValorTotal;
        /// <summary>
        /// The last of the first group of product columns, after which the ICMS and IPI columns and
        /// the delivery date column follow.
        /// </summary>
        private BrabevexUserObjectColumn componDgProdutosNFSItem;

        private BrabevexNumColumn componDgProdutosBaseCalculoICMS;
        private BrabevexPercentColumn componDgProdutosAliquotaICMS;
        private BrabevexNumColumn componDgProdutosValorICMS;
        private BrabevexPercentColumn componDgProdutosAliquotaIPI;
        private BrabevexNumColumn componDgProdutosValorIPI;
        private BrabevexDateColumn componDgProdutosDataEntrega;
        private BrabevexGrid componDgProdutos;

        private BrabevexUserObject componMunicipioPrestacaoServico;
        private BrabevexDate componDataExecucaoServico;
        /// <summary>
        /// The first of the seven service grid columns, which repeat the product grid's quantity,
        /// unit, value and item pattern without tax columns.
        /// </summary>
        private BrabevexAutoNumColumn componDgServicosAutoID;
        private BrabevexUserObjectColumn componDgServicosServicoItem;
        private BrabevexNumColumn componDgServicosQuantidade;
        private BrabevexUserObjectColumn componDgServicosUnidadeItem;
        private BrabevexNumColumn componDgServicosValorUnitario;
        private BrabevexNumColumn componDgServicosValorTotal;
        private BrabevexUserObjectColumn componDgServicosNFSItem;
        private BrabevexGrid componDgServicos;

        private BrabevexUserObject componObservacaoGeralNota;
        private BrabevexText componObservacoes;
        private BrabevexUserObject componObservacao2;
        private BrabevexText componObservacaoNotasFilhas;

        /// <summary>
        /// The ticket grid has three columns: the auto-number and two user-object columns.
        /// </summary>
        private BrabevexAutoNumColumn componDgListaTicketsAutoId;
        private BrabevexUserObjectColumn componDgListaTicketsNFS;
        private BrabevexUserObjectColumn componDgListaTicketsTicketPA;
        private BrabevexGrid componDgListaTickets;

        private BrabevexAutoNumColumn componDgImpostosAutoID;
        private BrabevexUserObjectColumn componDgImpostosNFSOrigem;
        private BrabevexUserObjectColumn componDgImpostosImpostoNota;
        /// <summary>
        /// The two percent columns come before the two numeric columns of the withheld tax grid.
        /// </summary>
        private BrabevexPercentColumn componDgImpostosPercentual;
        private BrabevexPercentColumn componDgImpostosPercentualBaseCalculo;
        private BrabevexNumColumn componDgImpostosValorBaseCalculo;
        private BrabevexNumColumn componDgImpostosValor;
        private BrabevexGrid componDgImpostos;

        private BrabevexUserObject componRemetente;
        private BrabevexUserObject componDestinatario;
        private BrabevexUserObject componRedespacho;
        private BrabevexUserObject componExpedidorCarga;
        private BrabevexUserObject componRecebedorCarga;
        private BrabevexText componNaturezaCarga;
        private BrabevexAppObject componTipoServicoTransporteNota;
        private BrabevexAppObject componFormaPagamento;
        private BrabevexUserObject componColeta;
        private BrabevexUserObject componEntrega;
        private BrabevexUserObject componLocalEntrega;
        private BrabevexBoolean componRedespachoFretePago;
        private BrabevexBoolean componCosignatarioFretePago;

        private BrabevexText componCaracteristicaAdicionalTranspo;
        private BrabevexText componCaracteristicaAdicionalServico;
        private BrabevexAppObject componTipoDataProgramadaEntrega;
        private BrabevexDate componDataProgramadaEntrega;
        private BrabevexDate componDataFinalProgramadaEntrega;
        private BrabevexAppObject componTipoHoraProgramadaEntrega;
        /// <summary>
        /// The scheduled start and end delivery hours are numeric components, like the exit time.
        /// </summary>
        private BrabevexNum componHoraProgramadaEntrega;
        private BrabevexNum componHoraFinalProgramadaEntrega;
        private BrabevexUserObject componMunicipioOrigemCalculoFrete;
        private BrabevexUserObject componMunicipioDestinoCalculoFrete;
        private BrabevexText componObservacaoCTe;
        private BrabevexText componCodigoOrigemTransporte;
        
        /// <summary>
        /// Five column fields come before componDgPontosPassagem: an auto-number, a CTe reference
        /// and three text columns.
        /// </summary>
        private BrabevexAutoNumColumn componDgPontosPassagemAutoId;
        private BrabevexUserObjectColumn componDgPontosPassagemCTe;
        private BrabevexTextColumn componDgPontosPassagemCodigoPassagem;
        private BrabevexTextColumn componDgPontosPassagemCodigoDestino;
        private BrabevexTextColumn componDgPontosPassagemCodigoRotaEntrega;

        /// <summary>
        /// BrabevexGrid for the waypoints. Its columns are the four declared directly above it.
        /// </summary>
        private BrabevexGrid componDgPontosPassagem;

        /// <summary>
        /// The first of three column fields for componDgVeiculos, two of them user-object columns.
        /// </summary>
        private BrabevexAutoNumColumn componDgVeiculosAutoId;        
        private BrabevexUserObjectColumn componDgVeiculosVeiculoAssociado;
        private BrabevexUserObjectColumn componDgVeiculosCTe;                    
        
        /// <summary>
        /// BrabevexGrid for the vehicles, holding the three columns above.
        /// </summary>
        private BrabevexGrid componDgVeiculos;

        private BrabevexUserObject componProdutoPredominanteTransporte;
        private BrabevexText componOutrasCaracteristicasCarga;

        /// <summary>
        /// Five column fields for componDgDocumentosOriginarios, starting with the auto-number.
        /// </summary>
        private BrabevexAutoNumColumn componDgDocumentosOriginariosAutoId;        
        private BrabevexUserObjectColumn componDgDocumentosOriginariosCTe;
        private BrabevexAppObjectColumn componDgDocumentosOriginariosTipoDocumentoOriginario;
        private BrabevexTextColumn componDgDocumentosOriginariosNumero;
        private BrabevexTextColumn componDgDocumentosOriginariosChaveAcessoNFe;

        /// <summary>
        /// BrabevexGrid for the source documents. The document type column is a choice list; the
        /// number and access key columns are free text.
        /// </summary>
        private BrabevexGrid componDgDocumentosOriginarios;

        private BrabevexText componRNTRC;
        private BrabevexDate componDataPrevistaEntregaTransporte;
        private BrabevexText componCTRB;
        private BrabevexText componSerieCTRB;
        private BrabevexBoolean componLotacao;
        private BrabevexBoolean componRetirada;
        private BrabevexText componDetalhesRetirada;

        /// <summary>
        /// Five column fields for componDgSegurosCarga, starting with the auto-number and a CTe
        /// reference.
        /// </summary>
        private BrabevexAutoNumColumn componDgSegurosCargaAutoId;
        private BrabevexUserObjectColumn componDgSegurosCargaCTe;
        private BrabevexAppObjectColumn componDgSegurosCargaResponsavel;
        private BrabevexTextColumn componDgSegurosCargaSeguradora;
        private BrabevexTextColumn componDgSegurosCargaApolice;

        /// <summary>
        /// BrabevexGrid for the cargo insurance. The responsible party column is a choice list; the
        /// insurer and policy columns are text.
        /// </summary>
        private BrabevexGrid componDgSegurosCarga;

        private BrabevexNum componValorDespacho;
        private BrabevexNum componValorOutros;
        private BrabevexNum componValorPedagio;
        private BrabevexNum componValorSECCAT;

        /// <summary>
        /// The auto-number and two user-object columns of the NFS reference grid; the NFE grid
        /// after it has the same shape.
        /// </summary>
        private BrabevexAutoNumColumn componDgNFSReferenciadasAutoId;        
        private BrabevexUserObjectColumn componDgNFSReferenciadasNotaFiscalComplementar;
        private BrabevexUserObjectColumn componDgNFSReferenciadasNotaFiscalReferencia;
        
        private BrabevexGrid componDgNFSReferenciadas;

        private BrabevexAutoNumColumn componDgNFEReferenciadasAutoId;
        private BrabevexUserObjectColumn componDgNFEReferenciadasNFSReferenciadora;        
        private BrabevexUserObjectColumn componDgNFEReferenciadasNFEReferenciada;
                
        private BrabevexGrid componDgNFEReferenciadas;

        /// <summary>
        /// Six columns for the pre-entry grid: auto-number, two account references, a numeric
        /// value, a choice-list classification and a source reference.
        /// </summary>
        private BrabevexAutoNumColumn componDgPreLancamentosContabeisAutoId;
        private BrabevexUserObjectColumn componDgPreLancamentosContabeisContaDebito;
        private BrabevexUserObjectColumn componDgPreLancamentosContabeisContaCredito;
        private BrabevexNumColumn componDgPreLancamentosContabeisValor;
        private BrabevexAppObjectColumn componDgPreLancamentosContabeisClassificacao;
        private BrabevexUserObjectColumn componDgPreLancamentosContabeisNFSOrigem;

        /// <summary>
        /// The apportionment columns follow this grid declaration, so the order differs from the
        /// other grids.
        /// </summary>
        private BrabevexGrid componDgPreLancamentosContabeis;
        /// <summary>
        /// Seven columns for componDgApuracao: four user-object columns, one numeric value, one
        /// text history and the auto-number last.
        /// </summary>
        private BrabevexUserObjectColumn componDgApuracaoContaApuracao;
        private BrabevexUserObjectColumn componDgApuracaoCentroApuracao;
        private BrabevexUserObjectColumn componDgApuracaoDocumentoApuracao;
        private BrabevexUserObjectColumn componDgApuracaoProjeto;
        private BrabevexNumColumn componDgApuracaoValor;
        private BrabevexTextColumn componDgApuracaoHistorico;
        private BrabevexAutoNumColumn componDgApuracaoAutoId;

        private BrabevexGrid componDgApuracao;

        /// <summary>
        /// The boarding state is a BrabevexUserObject here, unlike componUFPlacaTransportador,
        /// which is text.
        /// </summary>
        private BrabevexUserObject componEmbarqueUF;
        private BrabevexText componEmbarqueLocal;
        private BrabevexUserObject componLoteExportacaoNota;
        private BrabevexText componRegistroExportacao;
        private BrabevexText componDeclaracaoExportacao;
        private BrabevexText componAtoConcessiorioDrawback;
        private BrabevexAppObject componNaturezaExportacao;
        private BrabevexText componChaveAcessoNFeExportIndireta;

        /// <summary>
        /// The contractor reference. The six BrabevexNum fields and the date that follow are the
        /// values entered for it.
        /// </summary>
        private BrabevexUserObject componEmpreiteiro;
        private BrabevexNum componEmpreiteiroVolumeDescarregado;
        private BrabevexNum componEmpreiteiroValorUnitarioVolume;
        private BrabevexNum componEmpreiteiroPesoDescarregado;
        private BrabevexNum componEmpreiteiroValorUnitarioPeso;
        private BrabevexNum componEmpreiteiroValorTotal;
        private BrabevexNum componEmpreiteiroValorCTRC;
        private BrabevexDate componEmpreiteiroData;
        private BrabevexUserObject componEmpreiteiroContaApuracao;
        private BrabevexUserObject componEmpreiteiroCentroResultado;

        private BrabevexUserObject componRomaneio;

        /// <summary>
        /// The four columns of the drawback grid: auto-number, an invoice reference, a text number
        /// and a choice-list origin.
        /// </summary>
        private BrabevexAutoNumColumn componDgProcessosReferenciadosDrawbackAutoId;
        private BrabevexUserObjectColumn componDgProcessosReferenciadosDrawbackNotaFiscal;        
        private BrabevexTextColumn componDgProcessosReferenciadosDrawbackNumero;
        private BrabevexAppObjectColumn componDgProcessosReferenciadosDrawbackOrigem;

        private BrabevexGrid componDgProcessosReferenciadosDrawback;
        /// <summary>
        /// componValorTotalProdutos and componValorTotalServicos are numeric totals with no control
        /// of the same suffix among those declared.
        /// </summary>
        private BrabevexNum componValorTotalProdutos;
        private BrabevexNum componValorTotalServicos;
        private BrabevexText componChaveAcessoNFe;
        /// <summary>
        /// The cancellation reason text and the cancellation responsible reference sit next to
        /// componCancelada in purpose, but have no control with the same suffix.
        /// </summary>
        private BrabevexText componMotivoCancelamento;
        private BrabevexUserObject componResponsavelCancelamento;
        private BrabevexBoolean componAlteracaoAfetaContasReceber;
        /// <summary>
        /// The COFINS and PIS bases have no control of the same suffix; only the ICMS base,
        /// declared after them, matches cpoBaseCalculoICMS.
        /// </summary>
        private BrabevexNum componBaseCalculoCOFINS;
        private BrabevexNum componBaseCalculoPIS;
        private BrabevexNum componBaseCalculoICMS;
        #endregion Criação dos Componentes

        /// <summary>
        /// The entry form component that hosts the data components above.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;
        /// <summary>
        /// Starts as true, so the form treats the invoice as new until this flag is cleared.
        /// </summary>
        private bool flagNovaNota = true;
        /// <summary>
        /// Created in IniciarMecanismosInterfaceComOutrosModulos (the controller needs the form's grid and tabs).
        /// </summary>
        private ControleContabilNFS ctrlContabil;        

        /// <summary>
        /// Holds the initial parameters of the note, typed as the nested ParametrosNfsDto of
        /// NotaFiscalSaida.
        /// </summary>
        private ParametrosNfsDto _infoInicial;
        /// <summary>
        /// Has no initializer, so it starts as false, unlike flagNovaNota, which starts as true.
        /// </summary>
        private bool modoEmissaoPedidoTicket;
        /// <summary>
        /// A DataTable declared for the order import log. It is not initialized here, so it is null
        /// until assigned.
        /// </summary>
        private DataTable _logImportacaoPedidos;
    }
}
