/*
 * Declares a contract data-entry form built on FrmBrabevexDataEntry. Its Windows Forms controls
 * sit on tab pages: lookup fields, dates and flags for the contract, financial data, and one
 * ListView list per related record set. Each control is paired with a Brabevex component that
 * supplies its typed value. The constructor creates the entry-form helper, runs
 * InitializeComponent, applies the size and skin from the thread's presentation settings and then
 * calls ConfigureComponentHandler, in that order. Dispose releases the helper, the designer
 * container and the base form in turn.
 */
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;


namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira {
	public partial class FrmContrato: FrmBrabevexDataEntry {
		#region Definitions

		#region Private Definitions
		/// <summary>
		/// A const is fixed when compiled and shared by every instance, unlike FORM_VERSION below.
		/// </summary>
		private const string PACOTE_ERROS = "Contrato";
		/// <summary>
		/// An instance field set once in the constructor; it is not readonly, so code in the class
		/// could reassign it later.
		/// </summary>
		private string FORM_VERSION;
		#endregion

		#endregion

		#region Components 

		#region Private Components
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Each lookup field below follows one pattern: a Label, a TextBox, a Button and a second
		/// Label ending in PF, all with the same suffix.
		/// </summary>
		private System.Windows.Forms.TabControl cpotbsPrincipal;
		private System.Windows.Forms.TabPage cpotbGeral;
		private System.Windows.Forms.TabControl cpoTbsInformacoes;
		private System.Windows.Forms.TabPage cpotbInformacaoContrato;
		private System.Windows.Forms.GroupBox cpoInfcontrato;
		private System.Windows.Forms.Label lblAutoID;
		private System.Windows.Forms.TextBox cpoAutoID;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.TextBox cpoCliente;
		private System.Windows.Forms.Button btnCliente;
		private System.Windows.Forms.Label lblClientePF;
		private System.Windows.Forms.Label lblTipoContrato;
		private System.Windows.Forms.TextBox cpoTipoContrato;
		private System.Windows.Forms.Button btnTipoContrato;
		private System.Windows.Forms.Label lblTipoContratoPF;
		private System.Windows.Forms.Label lblOperadora;
		private System.Windows.Forms.TextBox cpoOperadora;
		private System.Windows.Forms.Button btnOperadora;
		private System.Windows.Forms.Label lblOperadoraPF;
		private System.Windows.Forms.Label lblDataInicio;
		private System.Windows.Forms.TextBox cpoDataInicio;
		private System.Windows.Forms.Label lblDataTermino;
		private System.Windows.Forms.TextBox cpoDataTermino;
		private System.Windows.Forms.Label lblPrevisaoAtendimento;
		private System.Windows.Forms.TextBox cpoPrevisaoAtendimento;
		private System.Windows.Forms.Label lblDataIncorporacao;
		private System.Windows.Forms.TextBox cpoDataIncorporacao;
		private System.Windows.Forms.Label lblTipoEstabelecimento;
		private System.Windows.Forms.TextBox cpoTipoEstabelecimento;
		private System.Windows.Forms.Button btnTipoEstabelecimento;
		private System.Windows.Forms.Label lblTipoEstabelecimentoPF;
		private System.Windows.Forms.Label lblDataInstalacao;
		private System.Windows.Forms.TextBox cpoDataInstalacao;
		/// <summary>
		/// These two check boxes are the plain controls behind componAtivo and componEspecial,
		/// which read them as booleans.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoAtivo;
		private System.Windows.Forms.CheckBox cpoEspecial;
		private System.Windows.Forms.TabControl cpotbsOutrasInformacoes;
		private System.Windows.Forms.TabPage cpotbInformacoesFinanceiras;
		private System.Windows.Forms.Label lblDiaVencimento;
		private System.Windows.Forms.TextBox cpoDiaVencimento;
		private System.Windows.Forms.Label lblDataCarencia;
		private System.Windows.Forms.TextBox cpoDataCarencia;
		private System.Windows.Forms.Label lblCentroResultadoContrato;
		private System.Windows.Forms.TextBox cpoCentroResultadoContrato;
		private System.Windows.Forms.Button btnCentroResultadoContrato;
		private System.Windows.Forms.Label lblCentroResultadoContratoPF;
		private System.Windows.Forms.Label lblPercentualImpostos;
		private System.Windows.Forms.TextBox cpoPercentualImpostos;
		private System.Windows.Forms.Label lblIndiceReajuste;
		private System.Windows.Forms.TextBox cpoIndiceReajuste;
		private System.Windows.Forms.Button btnIndiceReajuste;
		private System.Windows.Forms.Label lblIndiceReajustePF;
		private System.Windows.Forms.Label lblPeriodoReajuste;
		private System.Windows.Forms.TextBox cpoPeriodoReajuste;

		/// <summary>
		/// From here on, each tab page holds a LinkLabel and a ListView, and each ListView pairs
		/// with a BrabevexGrid declared with its column components further down.
		/// </summary>
		private System.Windows.Forms.TabPage cpoReponsaveis;
		private System.Windows.Forms.LinkLabel lblListaResponsavel;
		private System.Windows.Forms.ListView dgListaResponsavel;

		private System.Windows.Forms.TabPage cpotbOutrasInformacoes;
		private System.Windows.Forms.Label lblSenha;
		/// <summary>
		/// The password and counter-password are held in plain TextBox controls wrapped by
		/// BrabevexText.
		/// </summary>
		private System.Windows.Forms.TextBox cpoSenha;
		private System.Windows.Forms.Label lblContraSenha;
		private System.Windows.Forms.TextBox cpoContraSenha;

		private System.Windows.Forms.TabPage cpotbRecisao;
		private System.Windows.Forms.LinkLabel lblRecisao;
		private System.Windows.Forms.ListView dgRecisao;

		private System.Windows.Forms.TabPage cpotbObservacao;
		private System.Windows.Forms.Label lblObservacoes;
		private System.Windows.Forms.TextBox cpoObservacoes;

		private System.Windows.Forms.TabPage cpotbImpostos;
		private System.Windows.Forms.LinkLabel lblImpostos;
		private System.Windows.Forms.ListView dgImpostos;

		private System.Windows.Forms.TabPage cpoTaxas;
		private System.Windows.Forms.LinkLabel lblTaxasContrato;
		private System.Windows.Forms.ListView dgTaxasContrato;

		private System.Windows.Forms.TabPage cpotbAjustes;
		private System.Windows.Forms.LinkLabel lblAjustes;
		private System.Windows.Forms.ListView dgAjustes;

		private System.Windows.Forms.TabPage cpotbEquipamentos;
		private System.Windows.Forms.LinkLabel lblListaEquipamentos;
		private System.Windows.Forms.ListView dgListaEquipamentos;

		#region Component Definition
		/// <summary>
		/// Each Brabevex component here wraps one of the plain controls above and pairs with the
		/// TextBox or CheckBox of the same suffix. The Brabevex component supplies the typed value:
		/// auto number, date, number, percent, boolean or lookup object.
		/// </summary>
		private BrabevexAutoNum componAutoID;
		private BrabevexUserObject componCliente;
		private BrabevexUserObject componTipoContrato;
		private BrabevexUserObject componOperadora;
		private BrabevexDate componDataInicio;
		private BrabevexDate componDataTermino;
		private BrabevexNum componPrevisaoAtendimento;
		private BrabevexDate componDataIncorporacao;
		private BrabevexUserObject componTipoEstabelecimento;
		private BrabevexDate componDataInstalacao;
		private BrabevexBoolean componAtivo;
		private BrabevexBoolean componEspecial;
		private BrabevexNum componDiaVencimento;
		private BrabevexDate componDataCarencia;
		private BrabevexUserObject componCentroResultadoContrato;
		private BrabevexPercent componPercentualImpostos;
		private BrabevexUserObject componIndiceReajuste;
		private BrabevexNum componPeriodoReajuste;
		/// <summary>
		/// Each of the six grids declares an auto-number column and a Contrato user-object column
		/// before its own columns, and the grid itself after its columns.
		/// </summary>
		private BrabevexAutoNumColumn componDgListaResponsavelAutoID;
		private BrabevexUserObjectColumn componDgListaResponsavelContrato;
		private BrabevexUserObjectColumn componDgListaResponsavelResponsavel;
		private BrabevexUserObjectColumn componDgListaResponsavelCargo;
		private BrabevexGrid componDgListaResponsavel;
		private BrabevexText componSenha;
		private BrabevexText componContraSenha;
		private BrabevexAutoNumColumn componDgRecisaoAutoID;
		private BrabevexUserObjectColumn componDgRecisaoContrato;
		private BrabevexDateColumn componDgRecisaoData;
		private BrabevexTextColumn componDgRecisaoTermo;
		private BrabevexGrid componDgRecisao;
		private BrabevexText componObservacoes;
		private BrabevexAutoNumColumn componDgImpostosAutoID;
		private BrabevexUserObjectColumn componDgImpostosContrato;
		private BrabevexUserObjectColumn componDgImpostosImposto;
		private BrabevexPercentColumn componDgImpostosValor;
		private BrabevexGrid componDgImpostos;
		private BrabevexAutoNumColumn componDgTaxasContratoAutoId;
		private BrabevexUserObjectColumn componDgTaxasContratoContrato;
		private BrabevexUserObjectColumn componDgTaxasContratoTaxa;
		private BrabevexGrid componDgTaxasContrato;
		private BrabevexAutoNumColumn componDgAjustesAutoID;
		private BrabevexUserObjectColumn componDgAjustesContrato;
		private BrabevexDateColumn componDgAjustesData;
		private BrabevexDateColumn componDgAjustesDataFinal;
		/// <summary>
		/// This is the only application-object column; every other lookup column in these grids is
		/// a user-object column.
		/// </summary>
		private BrabevexAppObjectColumn componDgAjustesTipoAjuste;
		private BrabevexTextColumn componDgAjustesObservacoes;
		private BrabevexUserObjectColumn componDgAjustesIndiceReajuste;
		private BrabevexPercentColumn componDgAjustesPercReajusteAcumulado;
		private BrabevexPercentColumn componDgAjustesPercentualReajusteAplicado;
		private BrabevexGrid componDgAjustes;
		private BrabevexAutoNumColumn componDgListaEquipamentosAutoID;
		private BrabevexUserObjectColumn componDgListaEquipamentosContrato;
		private BrabevexTextColumn componDgListaEquipamentosCodigo;
		private BrabevexTextColumn componDgListaEquipamentosDescricao;
		private BrabevexGrid componDgListaEquipamentos;
		
		/// <summary>
		/// Unlike the other Brabevex fields, this one has no TextBox or CheckBox of the same suffix
		/// among the controls declared here.
		/// </summary>
		private BrabevexUserObject componFiltroEmpresa;
		#endregion

		/// <summary>
		/// Created in the constructor before InitializeComponent and released first in Dispose.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		#endregion

		#endregion

		#region Constructors 

		/// <summary>
		/// Releases the entry-form helper first, then the designer container, then the base form.
		/// Setting componBrabevexFrm to null makes a second Dispose call skip it instead of disposing
		/// it twice.
		/// </summary>
		public override void Dispose() {
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// components starts as null in its declaration, so this check keeps Dispose from
			// throwing when nothing was assigned to it.
			if (components != null) {
				components.Dispose();
			}
			// The base form is disposed last, after the helper and container it owns have been
			// released.
			base.Dispose();
		}

		/// <summary>
		/// thread is passed to the base constructor and is read again through thread.Presentation
		/// below, so a null context would throw there.
		/// </summary>
		public FrmContrato(BrabevexThreadContext thread): base(thread) {
			// A fixed text value is assigned to each new instance; the form carries it unchanged.
			this.FORM_VERSION = "4b5ce254-bcd6-424a-80b1-e3ad3ba43a97"; 
			// The entry-form helper is created before InitializeComponent. Anything that runs
			// during InitializeComponent can therefore already reach componBrabevexFrm, and moving
			// this line later would leave it null for that call.
			componBrabevexFrm = new BrabevexEntryForm(this.Thread);
			// Runs after the helper exists and before sizing, skinning and handler setup, which
			// all need the created controls.
			InitializeComponent();
			// Because this runs after InitializeComponent, the width and height from the
			// presentation settings replace any size set while the components were built.
			base.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Called once the controls exist, so the skin is applied to a form that already holds
			// its full control tree.
			thread.Presentation.SetSkin(this);			
			// Runs last, after the controls are created, sized and skinned.
			this.ConfigureComponentHandler();
		}
		#endregion

		#region Private Components 

		/// <summary>
		/// Dispose checks this for null before releasing it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Component Designer generated code

		/// <summary>
		/// Field initializers run before the base constructor and before the constructor body, so
		/// this manager already exists when InitializeComponent runs.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmContrato));

		#endregion
		#endregion
	}
}
