/*
 * A data-entry form, built on FrmBrabevexDataEntry, that holds two parallel sets of fields:
 * Brabevex component objects (the compon fields) and plain Windows Forms controls (panel, tabs,
 * labels, text boxes, buttons, list views). The constructor runs a fixed sequence: it creates the
 * entry form, calls InitializeComponent, sizes the window from the thread's presentation settings,
 * applies the skin, and then calls ConfigureComponentHandler. Dispose undoes the first of those
 * steps, releasing componBrabevexFrm before the form's own disposal.
 */
namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	using System.Resources;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using Brabevex.Client;
	using Brabevex.Exceptions;
	using Brabevex.Client.Context;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;

	public partial class FrmItemOrdemCompra: FrmBrabevexDataEntry
	{
		#region Definitions
		#region ComponentDefinitions
		/// <summary>
		/// The compon fields are the framework's typed components, one per kind of value: AutoNum,
		/// Num, Percent, Date, Text, and UserObject for values that refer to other records.
		/// </summary>
		private BrabevexAutoNum				componAutoId;
		private BrabevexNum					componCodigo;
		private BrabevexUserObject				componOrdemCompra;
		private BrabevexUserObject				componAdicionarItemPedido;
		private BrabevexUserObject				componMaterial;
		/// <summary>
		/// These five column fields come just before the grid field componDgItensPedidos. Their
		/// types match the grid's column kinds: an auto number, two object references and two
		/// numbers.
		/// </summary>
		private BrabevexAutoNumColumn			componDgItensPedidosAutoId;
		private BrabevexUserObjectColumn		componDgItensPedidosItemOrdem;
		private BrabevexUserObjectColumn		componDgItensPedidosItemPedido;
		private BrabevexNumColumn				componDgItensPedidosQuantidade;
		private BrabevexNumColumn				componDgItensPedidosQuantidadeCancelada;
		private BrabevexGrid					componDgItensPedidos;
		private BrabevexNum					componQuantidadeOrdenada;
		private BrabevexNum					componQuantidadeCancelada;
		private BrabevexNum					componQuantidadeRecebida;
		private BrabevexNum					componQuantidadePendente;
		private BrabevexUserObject				componUnidade;
		private BrabevexNum					componPrecoUnitario;
		private BrabevexNum					componValorTotal;
		private BrabevexPercent				componIPI;
		private BrabevexPercent				componICMS;
		private BrabevexNum					componSubstituicaoTributaria;
		private BrabevexPercent				componDesconto;
		private BrabevexNum					componDescontoAbsoluto;
		private BrabevexNum					componValorFinal;
		private BrabevexNum					componAcrescimo;
		private BrabevexUserObject				componNaturezaAplicacaoItem;
		private BrabevexUserObject				componAlmoxarifadoReferencia;
		private BrabevexDate					componPrevisaoEntrega;
		private BrabevexNum					componValorFrete;
		private BrabevexUserObject				componMoedaCompra;
		private BrabevexUserObject				componTransportador;
		private BrabevexDate					componDataAtendimento;
		private BrabevexText					componObservacao;
		/// <summary>
		/// A second group of column fields, listed ahead of the grid field componDgFaixas. It holds
		/// an AppObject column as well as UserObject and Num columns.
		/// </summary>
		private BrabevexAutoNumColumn			componDgFaixasAutoId;
		private BrabevexUserObjectColumn		componDgFaixasItemEspecificado;
		private BrabevexAppObjectColumn		componDgFaixasElemento;
		private BrabevexNumColumn				componDgFaixasMinimo;
		private BrabevexNumColumn				componDgFaixasMaximo;
		private BrabevexGrid					componDgFaixas;
		private BrabevexNum					componQuantidadePendenteItemPedido;
		/// <summary>
		/// Assigned in the constructor and set back to null by Dispose. After disposal this field
		/// is null, so any code that runs later must check it before use.
		/// </summary>
		private BrabevexEntryForm				componBrabevexFrm;
		#endregion

		#region NonComponentDefinitions
		/// <summary>
		/// Starts as null. The Dispose override shown here never reads it.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// These are plain Windows Forms controls: a root panel and a tab control with two pages.
		/// The lbl, cpo and btn fields are labels, text boxes and buttons, and dgItensPedidos and
		/// dgFaixas are ListViews.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTab1;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblAdicionarItemPedido;
		private System.Windows.Forms.TextBox cpoAdicionarItemPedido;
		private System.Windows.Forms.Button btnAdicionarItemPedido;
		private System.Windows.Forms.Label lblAdicionarItemPedidoPF;
		private System.Windows.Forms.Label lblMaterial;
		private System.Windows.Forms.TextBox cpoMaterial;
		private System.Windows.Forms.Button btnMaterial;
		private System.Windows.Forms.Label lblMaterialPF;
		private System.Windows.Forms.LinkLabel lblItensPedidos;
		private System.Windows.Forms.ListView dgItensPedidos;
		private System.Windows.Forms.Label lblQuantidadeOrdenada;
		private System.Windows.Forms.TextBox cpoQuantidadeOrdenada;
		private System.Windows.Forms.Label lblQuantidadeCancelada;
		private System.Windows.Forms.TextBox cpoQuantidadeCancelada;
		private System.Windows.Forms.Label lblQuantidadeRecebida;
		private System.Windows.Forms.TextBox cpoQuantidadeRecebida;
		private System.Windows.Forms.Label lblQuantidadePendente;
		private System.Windows.Forms.TextBox cpoQuantidadePendente;
		private System.Windows.Forms.Label lblUnidade;
		private System.Windows.Forms.TextBox cpoUnidade;
		private System.Windows.Forms.Button btnUnidade;
		private System.Windows.Forms.Label lblUnidadePF;
		private System.Windows.Forms.Label lblPrecoUnitario;
		private System.Windows.Forms.TextBox cpoPrecoUnitario;
		private System.Windows.Forms.Label lblValorTotal;
		private System.Windows.Forms.TextBox cpoValorTotal;
		private System.Windows.Forms.Label lblIPI;
		private System.Windows.Forms.TextBox cpoIPI;
		private System.Windows.Forms.Label lblICMS;
		private System.Windows.Forms.TextBox cpoICMS;
		private System.Windows.Forms.Label lblSubstituicaoTributaria;
		private System.Windows.Forms.TextBox cpoSubstituicaoTributaria;
		private System.Windows.Forms.Label lblDesconto;
		private System.Windows.Forms.TextBox cpoDesconto;
		private System.Windows.Forms.Label lblDescontoAbsoluto;
		private System.Windows.Forms.TextBox cpoDescontoAbsoluto;
		private System.Windows.Forms.Label lblValorFinal;
		private System.Windows.Forms.TextBox cpoValorFinal;
		private System.Windows.Forms.Label lblAcrescimo;
		private System.Windows.Forms.TextBox cpoAcrescimo;
		private System.Windows.Forms.Label lblNaturezaAplicacaoItem;
		private System.Windows.Forms.TextBox cpoNaturezaAplicacaoItem;
		private System.Windows.Forms.Button btnNaturezaAplicacaoItem;
		private System.Windows.Forms.Label lblNaturezaAplicacaoItemPF;
		private System.Windows.Forms.Label lblAlmoxarifadoReferencia;
		private System.Windows.Forms.TextBox cpoAlmoxarifadoReferencia;
		private System.Windows.Forms.Button btnAlmoxarifadoReferencia;
		private System.Windows.Forms.Label lblAlmoxarifadoReferenciaPF;
		private System.Windows.Forms.Label lblPrevisaoEntrega;
		private System.Windows.Forms.TextBox cpoPrevisaoEntrega;
		private System.Windows.Forms.Label lblValorFrete;
		private System.Windows.Forms.TextBox cpoValorFrete;
		private System.Windows.Forms.Label lblMoedaCompra;
		private System.Windows.Forms.TextBox cpoMoedaCompra;
		private System.Windows.Forms.Button btnMoedaCompra;
		private System.Windows.Forms.Label lblMoedaCompraPF;
		private System.Windows.Forms.Label lblTransportador;
		private System.Windows.Forms.TextBox cpoTransportador;
		private System.Windows.Forms.Button btnTransportador;
		private System.Windows.Forms.Label lblTransportadorPF;
		private System.Windows.Forms.Label lblDataAtendimento;
		private System.Windows.Forms.TextBox cpoDataAtendimento;
		private System.Windows.Forms.Label lblObservacao;
		private System.Windows.Forms.TextBox cpoObservacao;
		private System.Windows.Forms.TabPage cpoTab2;
		private System.Windows.Forms.LinkLabel lblFaixas;
		private System.Windows.Forms.ListView dgFaixas;
		#endregion
		#endregion

		#region Constructors
		/// <summary>
		/// A per-instance string field, neither const nor readonly. Like every field initializer in
		/// C#, it is assigned before the base constructor runs.
		/// </summary>
		private string FORM_VERSION = "6607fcc0-45e9-440d-b9b9-8ccf47465dd1";

		/// <summary>
		/// Resources are looked up by this form's type, so they resolve against the type's full
		/// name in its own assembly. The field is initialized before base(thread) runs.
		/// </summary>
		private ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmItemOrdemCompra));

		/// <summary>
		/// The thread reaches the base first. The entry form is then built from the inherited
		/// Thread property, not from the thread parameter directly.
		/// </summary>
		public FrmItemOrdemCompra(BrabevexThreadContext thread): base(thread)
		{
			// Created before InitializeComponent so the entry form already exists when that method
			// runs. Moving this line after it leaves componBrabevexFrm null during control setup.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			InitializeComponent();

			// This runs after InitializeComponent, so any size set there is overwritten. For
			// example, a FormWidth of 800 and a FormHeight of 600 give an 800 by 600 window.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Called only after the controls exist and the size is final, so it sees the form in
			// its finished layout.
			thread.Presentation.SetSkin(this);

			// This is the constructor's last step, so it runs with the entry form, the controls,
			// the size and the skin already in place.
			ConfigureComponentHandler();
		}
		#endregion

		#region Init
		/// <summary>
		/// Disposes componBrabevexFrm and then the form itself. Nulling the field makes a repeated
		/// call skip the entry form, so it is disposed at most once, while Dispose(true) still
		/// runs on every call.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// The base disposal runs whether or not componBrabevexFrm was still present, so it
			// also runs when the entry form was already released by an earlier call.
			Dispose(true);
		}
		#endregion
	}
}
