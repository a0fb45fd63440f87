/*
 * A Windows Forms report window built on FrmBrabevexReport: it declares the labels, text boxes,
 * combo boxes, check boxes, list views and link labels of a filter screen split across four tab
 * pages, plus a parallel set of Brabevex component fields that match those controls by name
 * suffix. The constructor creates the report form component from the thread context, calls
 * InitializeComponent, applies the thread's presentation size and skin, and only then calls
 * ConfigureComponentHandler. Dispose releases the report form component before handing off to
 * Dispose(true).
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelsaZa;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios
{
	public partial class RptEntradaDiaria : FrmBrabevexReport
	{
		#region Form Metadata
		
		/// <summary>
		/// Unlike FORM_VERSION this is a const, so its value is fixed at compile time and cannot
		/// differ between instances.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "RptEntradaDiariaCl";

		/// <summary>
		/// An ordinary instance field rather than a const, so each form object holds its own copy
		/// and the value could be reassigned at run time; the identifier is used exactly as
		/// written.
		/// </summary>
		private string FORM_VERSION = "50cfafe5-172b-47e6-a161-8d910d5ea0c1";

		/// <summary>
		/// ResourceManager(Type) looks up resources by the full type name in its assembly, so
		/// renaming the class or moving its namespace changes which resources are found.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptEntradaDiaria));

		#region Visual Attributes

		/// <summary>
		/// Starts as null, like any reference field, until something assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The four TabPage fields cpoTab1 to cpoTab4 are each declared ahead of the controls that
		/// follow them in this list.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTab1;
		private System.Windows.Forms.Label lblVisao;
		/// <summary>
		/// Each input control has a label whose name carries the same suffix after the lbl prefix,
		/// so renaming one without the other breaks the pairing by name.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoVisao;
		private System.Windows.Forms.Label lblDataBase;
		private System.Windows.Forms.ComboBox cpoDataBase;
		private System.Windows.Forms.Label lblListarTickets;
		private System.Windows.Forms.ComboBox cpoListarTickets;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblHoraInicial;
		private System.Windows.Forms.TextBox cpoHoraInicial;
		private System.Windows.Forms.Label lblHoraFinal;
		private System.Windows.Forms.TextBox cpoHoraFinal;

		/// <summary>
		/// Lookup filters such as this one come as four controls: a label, a text box for the
		/// value, a button, and a second label with the PF suffix.
		/// </summary>
		private System.Windows.Forms.Label lblVeiculo;
		private System.Windows.Forms.TextBox cpoVeiculo;
		private System.Windows.Forms.Button btnVeiculo;
		private System.Windows.Forms.Label lblVeiculoPF;

		private System.Windows.Forms.Label lblMotorista;
		private System.Windows.Forms.TextBox cpoMotorista;
		private System.Windows.Forms.Button btnMotorista;
		private System.Windows.Forms.Label lblMotoristaPF;

		private System.Windows.Forms.Label lblTransportador;
		private System.Windows.Forms.TextBox cpoTransportador;
		private System.Windows.Forms.Button btnTransportador;
		private System.Windows.Forms.Label lblTransportadorPF;

		private System.Windows.Forms.Label lblClasseCarvao;
		private System.Windows.Forms.TextBox cpoClasseCarvao;
		private System.Windows.Forms.Button btnClasseCarvao;
		private System.Windows.Forms.Label lblClasseCarvaoPF;

		private System.Windows.Forms.Label lblProprioTerceiros;
		private System.Windows.Forms.ComboBox cpoProprioTerceiros;

		private System.Windows.Forms.Label lblFazenda;
		private System.Windows.Forms.TextBox cpoFazenda;
		private System.Windows.Forms.Button btnFazenda;
		private System.Windows.Forms.Label lblFazendaPF;

		private System.Windows.Forms.Label lblProcessoDesmate;
		private System.Windows.Forms.TextBox cpoProcessoDesmate;

		private System.Windows.Forms.Label lblAPEF;
		private System.Windows.Forms.TextBox cpoAPEF;

		private System.Windows.Forms.Label lblContrato;
		private System.Windows.Forms.TextBox cpoContrato;
		private System.Windows.Forms.Button btnContrato;
		private System.Windows.Forms.Label lblContratoPF;

		private System.Windows.Forms.Label lblUF;
		private System.Windows.Forms.TextBox cpoUF;
		private System.Windows.Forms.Button btnUF;
		private System.Windows.Forms.Label lblUFPF;

		private System.Windows.Forms.Label lblMunicipio;
		private System.Windows.Forms.TextBox cpoMunicipio;
		private System.Windows.Forms.Button btnMunicipio;
		private System.Windows.Forms.Label lblMunicipioPF;

		private System.Windows.Forms.Label lblTipoOrdenacao;
		private System.Windows.Forms.ComboBox cpoTipoOrdenacao;

		/// <summary>
		/// The only two CheckBox controls in the form; they line up with the only two
		/// BrabevexBoolean fields, componAgrupar and componSintetico.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoAgrupar;
		private System.Windows.Forms.CheckBox cpoSintetico;

		private System.Windows.Forms.TabPage cpoTab2;
		private System.Windows.Forms.Label lblIncluirExcluirFornecedores;
		private System.Windows.Forms.ComboBox cpoIncluirExcluirFornecedores;
		private System.Windows.Forms.LinkLabel lblFornecedores;
		/// <summary>
		/// Declared as a plain ListView; the grid behaviour comes from the separate
		/// componDgFornecedores BrabevexGrid and its two column fields.
		/// </summary>
		private System.Windows.Forms.ListView dgFornecedores;

		private System.Windows.Forms.TabPage cpoTab3;
		private System.Windows.Forms.Label lblIncluirExcluirCotistas;
		private System.Windows.Forms.ComboBox cpoIncluirExcluirCotistas;
		private System.Windows.Forms.LinkLabel lblCotistas;
		/// <summary>
		/// Same LinkLabel, combo box and ListView arrangement as the fornecedores tab, with
		/// componDgCotistas as its matching grid component.
		/// </summary>
		private System.Windows.Forms.ListView dgCotistas;

		private System.Windows.Forms.TabPage cpoTab4;
		/// <summary>
		/// btnDensidadeSeca and btnDensidadeUmida are declared as Labels, not Buttons, despite
		/// their prefix.
		/// </summary>
		private System.Windows.Forms.Label btnDensidadeSeca;
		private System.Windows.Forms.Label lblLimiteInferiorDensidadeSeca;
		private System.Windows.Forms.TextBox cpoLimiteInferiorDensidadeSeca;
		private System.Windows.Forms.Label lblLimiteSuperiorDensidadeSeca;
		private System.Windows.Forms.TextBox cpoLimiteSuperiorDensidadeSeca;
		private System.Windows.Forms.Label btnDensidadeUmida;
		private System.Windows.Forms.Label lblLimiteInferiorDensidadeUmida;
		private System.Windows.Forms.TextBox cpoLimiteInferiorDensidadeUmida;
		private System.Windows.Forms.Label lblLimiteSuperiorDensidadeUmida;
		private System.Windows.Forms.TextBox cpoLimiteSuperiorDensidadeUmida;
		/// <summary>
		/// The four action links are LinkLabels, not Buttons, and share the btnBrabevex prefix
		/// rather than the cpo or lbl prefixes used by the filter fields.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
		#endregion

		#region Brabevex Form Attributes

		/// <summary>
		/// A numeric component with no same-named control among the visual fields above.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;

		/// <summary>
		/// Component types follow the kind of control they mirror: BrabevexAppObject for every
		/// ComboBox, BrabevexDate for the two date boxes, BrabevexNum for the hour and density
		/// limit boxes, BrabevexUserObject for every text box that has a lookup button,
		/// BrabevexText for the two text boxes without one, and BrabevexBoolean for the two check
		/// boxes.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componVisao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componDataBase;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componListarTickets;
		/// <summary>
		/// Dates are typed as BrabevexDate, while the hour boxes below use BrabevexNum, so hours
		/// are handled as numbers rather than as time values.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataInicial;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataFinal;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHoraInicial;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHoraFinal;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componVeiculo;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMotorista;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTransportador;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componClasseCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componProprioTerceiros;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFazenda;
		private Brabevex.Client.Component.Atomics.BrabevexText componProcessoDesmate;
		private Brabevex.Client.Component.Atomics.BrabevexText componAPEF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContrato;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componUF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipio;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoOrdenacao;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componAgrupar;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componSintetico;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componIncluirExcluirFornecedores;

		/// <summary>
		/// The fornecedores grid is built from a numeric key column and a user-object column
		/// followed by the grid itself; the cotistas grid repeats that same three-part shape.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgFornecedoresBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgFornecedoresFornecedor;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgFornecedores;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componIncluirExcluirCotistas;

		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgCotistasBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgCotistasCotista;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgCotistas;

		/// <summary>
		/// Four numeric limits, a lower and an upper one for each of the two density kinds,
		/// matching the four limit text boxes on the last tab.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componLimiteInferiorDensidadeSeca;
		private Brabevex.Client.Component.Atomics.BrabevexNum componLimiteSuperiorDensidadeSeca;
		private Brabevex.Client.Component.Atomics.BrabevexNum componLimiteInferiorDensidadeUmida;
		private Brabevex.Client.Component.Atomics.BrabevexNum componLimiteSuperiorDensidadeUmida;
		/// <summary>
		/// Holds the report form component; it is assigned in the constructor before
		/// InitializeComponent and set back to null by Dispose.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm;
		#endregion

		#region Constructor

		/// <summary>
		/// Takes the thread context that feeds the base report form, the report form component, and
		/// the size and skin applied below.
		/// </summary>
		public RptEntradaDiaria(Brabevex.Client.Context.BrabevexThreadContext thread)
			                         : base(thread)
		{
			// Built from this.Thread before InitializeComponent runs; Dispose releases this object
			// and clears the field.
			this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm(this.Thread);

			InitializeComponent();

			// Set after InitializeComponent so the width and height from the thread's presentation
			// settings replace any size the designer code assigns.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Skinning also comes after InitializeComponent, so it is applied to the form once its
			// controls have been created.
			thread.Presentation.SetSkin(this);

			// Runs last, once the controls exist and the form already has its final size and skin.
			this.ConfigureComponentHandler();
		}

		#endregion

		#endregion

		#region Visual Attributes Handler

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// The null check and the reset below make a repeated Dispose call skip the report form
			// instead of disposing it twice.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Passing true marks this as an explicit dispose rather than finalization, so managed
			// resources may be released here.
			Dispose(true);
		}

		#endregion
	}
}
