/*
 * Defines a data-entry form built on FrmBrabevexDataEntry, with fields for vehicle, supplier,
 * driver, charcoal class, destination lot, route and arrival. It holds a Brabevex component for
 * each data field next to the WinForms labels, text boxes, combo boxes and lookup buttons that
 * show it, spread over a root panel and three tabs. The constructor creates the Brabevex entry
 * form from the thread context and builds the controls. It then sizes and skins the form from the
 * thread's presentation settings and wires the component handlers last. Dispose releases the entry
 * form before the standard disposal runs.
 */
using System.Windows.Forms;
using System.Drawing;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class FrmTicketPortariaEntrada : FrmBrabevexDataEntry
    {
        /// <summary>
        /// These are Brabevex components, one per data field. Each shares its name suffix with
        /// WinForms controls declared below that carry a cpo, lbl or btn prefix.
        /// </summary>
        private BrabevexNum componNumero;
        private BrabevexAppObject componSituacao;
        private BrabevexUserObject componPlacaVeiculo;
        private BrabevexUserObject componTipoVeiculoPresente;
        private BrabevexUserObject componFornecedorCarvao;
        private BrabevexText componNomeFornecedor;
        private BrabevexNum componDDDCelularMotorista;
        private BrabevexText componCelularMotorista;
        private BrabevexUserObject componMotoristaVeiculo;
        private BrabevexAppObject componProprioTerceiros;
        private BrabevexUserObject componClasseCarvaoRecebido;
        private BrabevexUserObject componLoteDestino;
        private BrabevexText componObservacaoPortaria;
        private BrabevexUserObject componTransportadorCarvao;
        private BrabevexUserObject componMunicipioDesmate;
        /// <summary>
        /// These are the three column components of the grid componDgCrachas, which is declared
        /// right after them.
        /// </summary>
        private BrabevexAutoNumColumn componDgCrachasAutoId;
        private BrabevexUserObjectColumn componDgCrachasTicketCarvao;
        private BrabevexTextColumn componDgCrachasNumeroCracha;
        private BrabevexGrid componDgCrachas;
        private BrabevexNum componDistanciaConsumidoraEstimada;
        private BrabevexText componRoteiroTransporte;
        private BrabevexDateTime componBrabevexRgDt;
        private BrabevexDate componDataEntrada;
        private BrabevexNum componHoraEntrada;
        private BrabevexUserObject componPorteiroEntrada;
        private BrabevexText componInscricaoProdutorRural;
        private BrabevexUserObject componEnderecoOrigem;
        private BrabevexAutoNum componAutoId;
        private BrabevexUserObject componEmpresaTicket;
        /// <summary>
        /// This field is created in the constructor before InitializeComponent and released in
        /// Dispose. It is the only member that the shown Dispose releases by name.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;
        private System.ComponentModel.IContainer components;
        private Panel cpoBrabevexRoot;
        private Label lblNumero;
        private TextBox cpoNumero;
        private Label lblSituacao;
        private ComboBox cpoSituacao;
        private Label lblPlacaVeiculo;
        private TextBox cpoPlacaVeiculo;
        private Button btnPlacaVeiculo;
        private Label lblPlacaVeiculoPF;
        private Label lblTipoVeiculoPresente;
        private TextBox cpoTipoVeiculoPresente;
        private Button btnTipoVeiculoPresente;
        private Label lblTipoVeiculoPresentePF;
        private Label lblFornecedorCarvao;
        private TextBox cpoFornecedorCarvao;
        private Button btnFornecedorCarvao;
        private Label lblFornecedorCarvaoPF;
        private Label lblNomeFornecedor;
        private TextBox cpoNomeFornecedor;
        private Label lblDDDCelularMotorista;
        private TextBox cpoDDDCelularMotorista;
        private Label lblCelularMotorista;
        private TextBox cpoCelularMotorista;
        private Label lblMotoristaVeiculo;
        private TextBox cpoMotoristaVeiculo;
        private Button btnMotoristaVeiculo;
        private Label lblMotoristaVeiculoPF;
        private Label lblProprioTerceiros;
        private ComboBox cpoProprioTerceiros;
        private Label lblClasseCarvaoRecebido;
        private TextBox cpoClasseCarvaoRecebido;
        private Button btnClasseCarvaoRecebido;
        private Label lblClasseCarvaoRecebidoPF;
        private Label lblLoteDestino;
        private TextBox cpoLoteDestino;
        private Button btnLoteDestino;
        private Label lblLoteDestinoPF;
        private Label lblObservacaoPortaria;
        private TextBox cpoObservacaoPortaria;
        private Label lblTransportadorCarvao;
        private TextBox cpoTransportadorCarvao;
        private Button btnTransportadorCarvao;
        private Label lblTransportadorCarvaoPF;
        private Label lblMunicipioDesmate;
        private TextBox cpoMunicipioDesmate;
        private Button btnMunicipioDesmate;
        private Label lblMunicipioDesmatePF;
        /// <summary>
        /// The tab control has three pages: Crachas, which holds the dgCrachas list view, then Rota
        /// and Chegada.
        /// </summary>
        private TabControl cpoTabs;
        private TabPage cpoTabCrachas;
        private LinkLabel lblCrachas;
        private ListView dgCrachas;
        private TabPage cpoTabRota;
        /// <summary>
        /// cpoInscricoesProdutorRural is a combo box with no compon field of the same name.
        /// componInscricaoProdutorRural instead shares its suffix with the text box
        /// cpoInscricaoProdutorRural further down.
        /// </summary>
        private Label lblInscricoesProdutorRural;
        private ComboBox cpoInscricoesProdutorRural;
        private Label lblDistanciaConsumidoraEstimada;
        private TextBox cpoDistanciaConsumidoraEstimada;
        private Label lblRoteiroTransporte;
        private TextBox cpoRoteiroTransporte;
        private TabPage cpoTabChegada;
        private Label lblBrabevexRgDt;
        private TextBox cpoBrabevexRgDt;
        private Label lblDataEntrada;
        private TextBox cpoDataEntrada;
        private Label lblHoraEntrada;
        private TextBox cpoHoraEntrada;
        private Label lblPorteiroEntrada;
        private TextBox cpoPorteiroEntrada;
        private Button btnPorteiroEntrada;
        private Label lblPorteiroEntradaPF;
        private Label lblInscricaoProdutorRural;
        private TextBox cpoInscricaoProdutorRural;
        private Label lblEnderecoOrigem;
        private TextBox cpoEnderecoOrigem;
        private Button btnEnderecoOrigem;
        private Label lblEnderecoOrigemPF;

        /// <summary>
        /// As an instance field initializer, this value is assigned before the base(thread)
        /// constructor runs.
        /// </summary>
        private string FORM_VERSION = "b4788011-db7c-45cc-8686-21a139923565";


        public FrmTicketPortariaEntrada(BrabevexThreadContext thread)
            : base(thread)
        {
            // The entry form is created before InitializeComponent, so it already exists while the
            // controls are built. It takes the inherited Thread property rather than the thread
            // parameter.
            componBrabevexFrm = new BrabevexEntryForm(Thread);
            //
            // O construtor é necessário para um Windows Form
            //
            InitializeComponent();

            // The size is set after InitializeComponent, so the presentation's size replaces any
            // size the control setup gave. For example, FormWidth 1024 and FormHeight 768 yield a
            // 1024 by 768 form.
            Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

            // The skin is applied only after the controls exist and the final size is set.
            thread.Presentation.SetSkin(this);

            // Handler wiring runs last, after the controls are built, sized and skinned.
            this.ConfigureComponentHandler();
        }

        public override void Dispose()
        {
            // Setting the field to null makes a repeated Dispose call skip the entry form.
            // Dispose(true) then runs the standard disposal.
            if (componBrabevexFrm != null) { componBrabevexFrm.Dispose(); componBrabevexFrm = null; }
            Dispose(true);
        }

        /// <summary>
        /// Field initializers run before the base constructor, so this manager already exists when
        /// base(thread) runs. It looks up resources by this form's type.
        /// </summary>
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmTicketPortariaEntrada));
    }
}
